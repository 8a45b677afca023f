/*
 * Card with a uid string, nullable decimal credit and an active flag, linked to a user by id_user
 * and listing the bills that reference it; no key property for its customer link appears here.
 */
namespace ValdaNo
{
    using System;
    using System.Collections.Generic;
    
    public partial class card
    {
        public card()
        {
            this.bills = new HashSet<bill>();
        }
    
        public int id_card { get; set; }
        public string uid { get; set; }
        public Nullable<decimal> credit { get; set; }
        public Nullable<int> id_user { get; set; }
        public Nullable<bool> active { get; set; }
    
        public virtual user user { get; set; }
        public virtual customer customer { get; set; }
        public virtual ICollection<bill> bills { get; set; }
    }
}
