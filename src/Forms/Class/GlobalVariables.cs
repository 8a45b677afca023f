/*
 * Holds static ids shared across windows; the login window sets IdUser after a successful login.
 */
namespace ValdaNo.Forms.Class
{
    internal class GlobalVariables
    {
        public static int IdUser;
        public static int IdButtonsList { get; set; }
        public static int IdProduct { get; set; }
        public static int IdButton { get; set; }
    }
}
