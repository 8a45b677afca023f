/*
 * Named decimal value with the products that reference it through id_dph; the constructor gives a
 * new instance an empty products collection.
 */
namespace ValdaNo
{
    using System;
    using System.Collections.Generic;
    
    public partial class dph
    {
        public dph()
        {
            this.products = new HashSet<product>();
        }
    
        public int id_dph { get; set; }
        public string name { get; set; }
        public Nullable<decimal> value { get; set; }
    
        public virtual ICollection<product> products { get; set; }
    }
}
