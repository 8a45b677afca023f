/*
 * Named product group, optionally tied to an event by id_event, holding the products whose
 * id_productsgroup points to it; the constructor starts that collection empty.
 */
namespace ValdaNo
{
    using System;
    using System.Collections.Generic;
    
    public partial class products_group
    {
        public products_group()
        {
            this.products = new HashSet<product>();
        }
    
        public int id_productsgroup { get; set; }
        public string name { get; set; }
        public Nullable<int> id_event { get; set; }
    
        public virtual ICollection<product> products { get; set; }
        public virtual @event @event { get; set; }
    }
}
