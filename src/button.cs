/*
 * One on-screen button: position, size, background and font colors, the product it stands for and
 * the buttons_list it belongs to.
 */
namespace ValdaNo
{
    using System;
    
    public partial class button
    {
        public int id_buttons { get; set; }
        public Nullable<int> x { get; set; }
        public Nullable<int> y { get; set; }
        public Nullable<int> width { get; set; }
        public Nullable<int> height { get; set; }
        public string color { get; set; }
        /// <summary>
        /// Matches the product key id_products; null leaves the button without a product.
        /// </summary>
        public Nullable<int> id_products { get; set; }
        public Nullable<int> id_buttons_list { get; set; }
        public string fontcolor { get; set; }
    
        public virtual buttons_list buttons_list { get; set; }
        public virtual product product { get; set; }
    }
}
