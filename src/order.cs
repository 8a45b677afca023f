/*
 * Order record with a nullable date, customer link, integer cardamount and a nullable bool status,
 * navigable to its customer.
 */
namespace ValdaNo
{
    using System;
    
    public partial class order
    {
        public int id_order { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public Nullable<int> id_customer { get; set; }
        public Nullable<int> cardamount { get; set; }
        public Nullable<bool> status { get; set; }
    
        public virtual customer customer { get; set; }
    }
}
