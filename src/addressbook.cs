/*
 * Address record with address, city and psc text, linked to the customers and users that reference
 * it.
 */
namespace ValdaNo
{
    using System.Collections.Generic;
    
    public partial class addressbook
    {
        /// <summary>
        /// Collections start empty rather than null, so callers can add to them straight away.
        /// </summary>
        public addressbook()
        {
            this.customers = new HashSet<customer>();
            this.users = new HashSet<user>();
        }
    
        public int id_address { get; set; }
        public string address { get; set; }
        public string city { get; set; }
        public string psc { get; set; }
    
        public virtual ICollection<customer> customers { get; set; }
        public virtual ICollection<user> users { get; set; }
    }
}
