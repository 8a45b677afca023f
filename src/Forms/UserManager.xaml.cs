/*
 * Maintains the user list. The users table of the shared ValdaNoDataSet resource is filled on load
 * and again after each add, edit and delete. A single user object is reused for every operation
 * and passed to AddEditDelete, while grid selection sets ID for edit and delete to read. Passwords
 * go through Cryptography.Encrypt before they are stored.
 */
using System.Windows;
using System.Windows.Controls;
using ValdaNo.Forms.Class;

namespace ValdaNo.Forms
{
    /// <summary>
    /// Interakční logika pro UserManager.xaml
    /// </summary>
    public partial class UserManager : Window
    {
        readonly AddEditDelete addeditdelete = new AddEditDelete();
        /// <summary>
        /// Reused by add, edit and delete; fields set by an earlier call remain until they are
        /// overwritten.
        /// </summary>
        readonly user users = new user();
        /// <summary>
        /// Id of the user selected in the grid; 0 before any selection.
        /// </summary>
        private int ID = 0;

        public UserManager()
        {
            InitializeComponent();
        }
        private void Loadusers()
        {
            ValdaNoDataSet valdaNoDataSet = ((ValdaNoDataSet)(this.FindResource("valdaNoDataSet")));
            ValdaNoDataSetTableAdapters.usersTableAdapter usersTableAdapter = new ValdaNoDataSetTableAdapters.usersTableAdapter();
            usersTableAdapter.Fill(valdaNoDataSet.users);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Loadusers();
        }

        private void AddBTN_Click(object sender, RoutedEventArgs e)
        {
            users.name = NameTXT.Text;
            users.login = LoginTXT.Text;
            // The password is assigned only as the output of Cryptography.Encrypt.
            users.password = Cryptography.Encrypt(PasswordTXT.Password);
            // An empty or non-digit PIN is reported and nothing is added; leading zeros are lost:
            // "0042" is stored as 42.
            if (!int.TryParse(PINTXT.Password, out int pin))
            {
                MessageBox.Show("Neplatný PIN");
                return;
            }
            users.pin = pin;
            addeditdelete.Add(users);
            Loadusers();
        }

        private void DeleteBTN_Click(object sender, RoutedEventArgs e)
        {
            // Deletes the last selected user; ID is 0 if none has been selected.
            users.id_user = ID;
            addeditdelete.Delete(users);
            Loadusers();
        }

        private void UsersDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection result converts to 0.
            this.ID = System.Convert.ToInt32(addeditdelete.Selection(sender, "id_user"));
        }

        private void EditBTN_Click(object sender, RoutedEventArgs e)
        {
            users.id_user = ID;
            users.name = NameTXT.Text;
            users.login = LoginTXT.Text;
            // An empty password or PIN box keeps the edited user's stored one.
            using (ValdaNoEntities ctx = new ValdaNoEntities())
            {
                // Find returns null when no user has this ID, for example 0 before any selection;
                // both fields then become null unless the boxes supply new values.
                user stored = ctx.users.Find(ID);
                users.password = stored?.password;
                users.pin = stored?.pin;
            }
            if (PasswordTXT.Password != "") 
            { users.password = Cryptography.Encrypt(PasswordTXT.Password);
            }
            if (PINTXT.Password != "")
            {
                // A filled PIN box must parse as an int; otherwise Edit is never called, so the
                // name and login changes above are not saved either.
                if (!int.TryParse(PINTXT.Password, out int pin))
                {
                    MessageBox.Show("Neplatný PIN");
                    return;
                }
                users.pin = pin;
            }
            addeditdelete.Edit(users);
            Loadusers();
        }
    }
}
