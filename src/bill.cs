/*
 * A bill ties together its creation time, location, user and card, and holds its line items in
 * bills_order; every foreign key is nullable, so any of these links may be absent.
 */
namespace ValdaNo
{
    using System;
    using System.Collections.Generic;
    
    public partial class bill
    {
        public bill()
        {
            this.bills_order = new HashSet<bills_order>();
        }
    
        public int id_bill { get; set; }
        public Nullable<System.DateTime> created { get; set; }
        public Nullable<int> id_location { get; set; }
        public Nullable<int> id_user { get; set; }
        public Nullable<int> id_card { get; set; }
        /// <summary>
        /// Nullable, so readers must handle null as well as true and false.
        /// </summary>
        public Nullable<bool> storno { get; set; }
    
        public virtual ICollection<bills_order> bills_order { get; set; }
        public virtual location location { get; set; }
        public virtual user user { get; set; }
        public virtual card card { get; set; }
    }
}
