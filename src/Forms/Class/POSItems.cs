namespace ValdaNo.Forms.Class
{
    /// <summary>
    /// One line of the cash register's list.
    /// </summary>
    public class POSItems
    {
        /// <summary>
        /// The quantity for the next item added, 1 unless a quantity key or POSAmount set another.
        /// </summary>
        public static int Amount { get; set; } = 1;
        /// <summary>
        /// The total that PayBTN hands on to NFCPay.
        /// </summary>
        public static double sum { get; set; }
        public int IDitems { get; set; }
        public string Name { get; set; }
        public int Quantity { get; set; }
        public double Price { get; set; }
        public double Sum
        {
            get { return Price * Quantity; }
        }
    }
}
