/*
 * One line of a bill: amount and price_w_vat for a product, both nullable floats, unlike the
 * decimal values kept on product.
 */
namespace ValdaNo
{
    using System;
    
    public partial class bills_order
    {
        public int id_billorder { get; set; }
        public Nullable<int> id_bill { get; set; }
        public Nullable<int> id_product { get; set; }
        public Nullable<float> amount { get; set; }
        public Nullable<float> price_w_vat { get; set; }
    
        public virtual bill bill { get; set; }
        public virtual product product { get; set; }
    }
}
