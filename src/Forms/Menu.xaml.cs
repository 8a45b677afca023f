using System.Windows;

namespace ValdaNo.Forms
{
    /// <summary>
    /// Interakční logika pro Menu.xaml
    /// </summary>
    public partial class Menu : Window
    {
        public Menu()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            LoadEvLoc();
        }

        /// <summary>
        /// Shows the names of the event and the location saved in the settings.
        /// </summary>
        public void LoadEvLoc()
        {
            using (ValdaNoEntities ctx = new ValdaNoEntities())
            {
                EventLabel.Content = ctx.events.Find(Properties.Settings.Default.IdEvent)?.name;
                LocationLabel.Content = ctx.locations.Find(Properties.Settings.Default.IdLocation)?.name;
            }
        }

        /// <summary>
        /// The register opens a new menu when it closes, so this one closes.
        /// </summary>
        private void POSCashBTN_Click(object sender, RoutedEventArgs e)
        {
            POSCash posCash = new POSCash();
            posCash.Show();
            Close();
        }

        private void ProductsBTN_Click(object sender, RoutedEventArgs e)
        {
            Products products = new Products();
            products.ShowDialog();
        }

        private void ButtonsListBTN_Click(object sender, RoutedEventArgs e)
        {
            ButtonsList buttonsList = new ButtonsList();
            buttonsList.ShowDialog();
        }

        private void UserManagerBTN_Click(object sender, RoutedEventArgs e)
        {
            UserManager userManager = new UserManager();
            userManager.ShowDialog();
        }

        private void SettingsBTN_Click(object sender, RoutedEventArgs e)
        {
            Settings settings = new Settings(this);
            settings.ShowDialog();
        }
    }
}
