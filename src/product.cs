/*
 * Sellable item with a name, code, text and two decimal values, each nullable, optionally linked
 * to a dph, product group, unit and event; buttons and bills_order lines point back to it.
 */
namespace ValdaNo
{
    using System;
    using System.Collections.Generic;
    
    public partial class product
    {
        /// <summary>
        /// Both collections begin empty, not null, on a freshly built product.
        /// </summary>
        public product()
        {
            this.buttons = new HashSet<button>();
            this.bills_order = new HashSet<bills_order>();
        }
    
        /// <summary>
        /// Key referenced as id_products by button and as id_product by bills_order.
        /// </summary>
        public int id_products { get; set; }
        public string name { get; set; }
        public Nullable<decimal> value_w_vat { get; set; }
        public Nullable<decimal> value_n_vat { get; set; }
        public string text { get; set; }
        public Nullable<int> id_dph { get; set; }
        public Nullable<int> id_productsgroup { get; set; }
        public string code { get; set; }
        public Nullable<int> id_unit { get; set; }
        public Nullable<int> id_event { get; set; }
    
        public virtual dph dph { get; set; }
        public virtual products_group products_group { get; set; }
        public virtual unit unit { get; set; }
        public virtual ICollection<button> buttons { get; set; }
        public virtual @event @event { get; set; }
        public virtual ICollection<bills_order> bills_order { get; set; }
    }
}
