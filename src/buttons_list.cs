/*
 * Named set of buttons; the constructor starts the buttons collection empty, so a new list can be
 * filled without a null check.
 */
namespace ValdaNo
{
    using System.Collections.Generic;
    
    public partial class buttons_list
    {
        public buttons_list()
        {
            this.buttons = new HashSet<button>();
        }
    
        public int id_buttons_list { get; set; }
        public string name { get; set; }
    
        public virtual ICollection<button> buttons { get; set; }
    }
}
