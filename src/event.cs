/*
 * Event with a name, optional start and end times and an image string, owning the locations,
 * products and product groups linked by id_event.
 */
namespace ValdaNo
{
    using System;
    using System.Collections.Generic;
    
    public partial class @event
    {
        public @event()
        {
            this.locations = new HashSet<location>();
            this.products = new HashSet<product>();
            this.products_group = new HashSet<products_group>();
        }
    
        public int id_events { get; set; }
        public string name { get; set; }
        /// <summary>
        /// A plain text field, separate from the locations collection of location entities.
        /// </summary>
        public string location { get; set; }
        public Nullable<System.DateTime> event_start { get; set; }
        public Nullable<System.DateTime> event_end { get; set; }
        public string image { get; set; }
    
        public virtual ICollection<location> locations { get; set; }
        public virtual ICollection<product> products { get; set; }
        public virtual ICollection<products_group> products_group { get; set; }
    }
}
