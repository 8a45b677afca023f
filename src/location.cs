/*
 * Named location, optionally tied to an event by id_event, with its bills; @event escapes the
 * keyword event as a property name.
 */
namespace ValdaNo
{
    using System;
    using System.Collections.Generic;
    
    public partial class location
    {
        public location()
        {
            this.bills = new HashSet<bill>();
        }
    
        public int id_location { get; set; }
        public string name { get; set; }
        public Nullable<int> id_event { get; set; }
    
        public virtual @event @event { get; set; }
        public virtual ICollection<bill> bills { get; set; }
    }
}
