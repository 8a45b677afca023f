/*
 * Declares the dataset that the windows take as a resource and fill through table adapters. It has
 * nine named tables, created with no columns and registered with the set in its constructor.
 */
namespace ValdaNo
{
    using System.Data;

    /// <summary>
    /// The tables that the windows bind; each table adapter's Fill adds the columns of its SELECT.
    /// </summary>
    public partial class ValdaNoDataSet : DataSet
    {
        public ValdaNoDataSet()
        {
            DataSetName = "ValdaNoDataSet";
            // Property initializers run before this body, so the tables already exist here. The
            // properties are get-only, so every Fill goes into the same table instance.
            Tables.AddRange(new DataTable[] { events, locations, bills, buttons_list, products, unit, products_group, dph, users });
        }

        public eventsDataTable events { get; } = new eventsDataTable();
        public locationsDataTable locations { get; } = new locationsDataTable();
        public billsDataTable bills { get; } = new billsDataTable();
        public buttons_listDataTable buttons_list { get; } = new buttons_listDataTable();
        public productsDataTable products { get; } = new productsDataTable();
        public unitDataTable unit { get; } = new unitDataTable();
        public products_groupDataTable products_group { get; } = new products_groupDataTable();
        public dphDataTable dph { get; } = new dphDataTable();
        public usersDataTable users { get; } = new usersDataTable();

        /// <summary>
        /// Each table class only sets its name. For example, after usersTableAdapter.Fill, users
        /// has id_user, login, email and phone, as the test checks.
        /// </summary>
        public class eventsDataTable : DataTable { public eventsDataTable() : base("events") { } }
        public class locationsDataTable : DataTable { public locationsDataTable() : base("locations") { } }
        public class billsDataTable : DataTable { public billsDataTable() : base("bills") { } }
        public class buttons_listDataTable : DataTable { public buttons_listDataTable() : base("buttons_list") { } }
        public class productsDataTable : DataTable { public productsDataTable() : base("products") { } }
        public class unitDataTable : DataTable { public unitDataTable() : base("unit") { } }
        public class products_groupDataTable : DataTable { public products_groupDataTable() : base("products_group") { } }
        public class dphDataTable : DataTable { public dphDataTable() : base("dph") { } }
        public class usersDataTable : DataTable { public usersDataTable() : base("users") { } }
    }
}
