/*
 * Gives each bound table an adapter that runs a fixed SELECT through Npgsql, using the connection
 * string from settings. The base class holds the query text. Fill empties the target table before
 * loading, so repeated fills replace rows instead of appending them. The subclasses only choose
 * the query and the table type.
 */
using System.Data;
using Npgsql;

namespace ValdaNo.ValdaNoDataSetTableAdapters
{
    /// <summary>
    /// Fills one table of ValdaNoDataSet from one SELECT, connecting like the other table adapters.
    /// </summary>
    public abstract class SelectTableAdapter<TTable> : System.ComponentModel.Component where TTable : DataTable
    {
        private readonly string selectCommandText;

        protected SelectTableAdapter(string selectCommandText)
        {
            this.selectCommandText = selectCommandText;
        }

        /// <summary>
        /// Returns the number of rows loaded. The data adapter opens and closes its own connection.
        /// </summary>
        public virtual int Fill(TTable dataTable)
        {
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(selectCommandText, Properties.Settings.Default.ValdaNoConnectionString1))
            {
                dataTable.Clear();
                return adapter.Fill(dataTable);
            }
        }
    }

    public class buttons_listTableAdapter : SelectTableAdapter<ValdaNoDataSet.buttons_listDataTable>
    {
        public buttons_listTableAdapter() : base("SELECT id_buttons_list, name FROM buttons_list") { }
    }

    /// <summary>
    /// Left joins, so a product saved with 0 for an unselected VAT rate, unit or group is still listed.
    /// </summary>
    public class productsTableAdapter : SelectTableAdapter<ValdaNoDataSet.productsDataTable>
    {
        /// <summary>
        /// A product whose id_dph, id_unit or id_productsgroup matches no row gets NULL in
        /// dph_name, unit_code or group_name. The aliases are the column names the grid sees.
        /// </summary>
        public productsTableAdapter() : base(@"SELECT products.id_products, products.code, products.name, products.value_n_vat, products.value_w_vat,
    dph.name AS dph_name, unit.code AS unit_code, products_group.name AS group_name, products.text
FROM products
    LEFT JOIN dph ON products.id_dph = dph.id_dph
    LEFT JOIN unit ON products.id_unit = unit.id_unit
    LEFT JOIN products_group ON products.id_productsgroup = products_group.id_productsgroup") { }
    }

    public class unitTableAdapter : SelectTableAdapter<ValdaNoDataSet.unitDataTable>
    {
        public unitTableAdapter() : base("SELECT id_unit, code FROM unit") { }
    }

    public class products_groupTableAdapter : SelectTableAdapter<ValdaNoDataSet.products_groupDataTable>
    {
        public products_groupTableAdapter() : base("SELECT id_productsgroup, name FROM products_group") { }
    }

    public class dphTableAdapter : SelectTableAdapter<ValdaNoDataSet.dphDataTable>
    {
        public dphTableAdapter() : base("SELECT id_dph, name, value FROM dph") { }
    }

    public class usersTableAdapter : SelectTableAdapter<ValdaNoDataSet.usersDataTable>
    {
        /// <summary>
        /// The users grid gets no password or pin column from this query.
        /// </summary>
        public usersTableAdapter() : base("SELECT id_user, login, email, phone FROM users") { }
    }
}
