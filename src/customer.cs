/*
 * An entity with only its key, id_customer.
 */
namespace ValdaNo
{
    public partial class customer
    {
        public int id_customer { get; set; }
    }
}
