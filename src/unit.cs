/*
 * The entity for a unit: its key and a code such as ks.
 */
namespace ValdaNo
{
    public partial class unit
    {
        public int id_unit { get; set; }
        public string code { get; set; }
    }
}
