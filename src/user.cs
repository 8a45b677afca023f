/*
 * The user entity. password holds the output of Cryptography.Encrypt, and pin may be null.
 */
namespace ValdaNo
{
    using System;
    
    public partial class user
    {
        public int id_user { get; set; }
        public string name { get; set; }
        public string login { get; set; }
        public string password { get; set; }
        public Nullable<int> pin { get; set; }
    }
}
