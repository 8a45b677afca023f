/*
 * Builds a connection string from the form fields and tests it by opening an Npgsql connection. On
 * success it writes the string into the ValdaNoEntities entry of the executable's config, wrapped
 * as an Entity Framework connection string, and into the ValdaNoConnectionString1 setting, then
 * colours the button green. On failure the button turns red and nothing is saved.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ValdaNo.Forms
{
    /// <summary>
    /// Interakční logika pro DBSetting.xaml
    /// </summary>
    public partial class DBSetting : Window
    {
        public DBSetting()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The same plain string is used for the test connection and for both stored copies.
            string connectionstring = string.Format("Server={0};Port={1};Database={2};User Id={3};Password={4}",
                HostTXT.Text, PortTXT.Text, DatabaseTXT.Text, UserTXT.Text, PassTXT.Password);
            // The outer catch silences exceptions from creating the connection, leaving the button
            // as it was.
            try
            {
                using (Npgsql.NpgsqlConnection conn = new Npgsql.NpgsqlConnection(connectionstring))
                {
                    try
                    {

                        conn.Open();
                        // Places the tested string as the provider connection string, e.g. host h
                        // and port 5432 give provider connection string="Server=h;Port=5432;...;"
                        // after the metadata part.
                        string namemodel = @"metadata = res://*/ModelValdaNo.csdl|res://*/ModelValdaNo.ssdl|res://*/ModelValdaNo.msl;provider=Npgsql;;provider connection string=""{0}""";
                        string connectionstringEF = connectionstring + ";";

                        // Rewrites the ValdaNoEntities entry in the executable's config file.
                        // RefreshSection drops the cached section so later reads in this process
                        // see the new string.
                        var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                        var connectionStrings = (System.Configuration.ConnectionStringsSection)config.GetSection("connectionStrings");
                        connectionStrings.ConnectionStrings["ValdaNoEntities"].ConnectionString = string.Format(namemodel, connectionstringEF);
                        config.Save();
                        System.Configuration.ConfigurationManager.RefreshSection("connectionStrings");


                        // A second copy of the plain string is kept under this settings key and
                        // saved.
                        ValdaNo.Properties.Settings.Default["ValdaNoConnectionString1"] = connectionstring;
                        ValdaNo.Properties.Settings.Default.Save();


                        ConnectBTN.Content = "Připojeno";
                        ConnectBTN.Background = Brushes.Green;

                    }
                    catch
                    {
                        // Any failure in Open or in the config and settings writes lands here, so
                        // the button turns red.
                        ConnectBTN.Content = "Nelze se připojit";
                        ConnectBTN.Background = Brushes.Red;
                    }
                }
            }
            catch
            {

            }
        }
    }
}
