/*
 * Start window: on load it shows the assembly version and warms up the database on a worker
 * thread, and the PIN button signs a user in and opens the menu.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;

namespace ValdaNo
{
	public partial class MainWindow : Window
	{
		public MainWindow()
		{
			InitializeComponent();
		}

		private void ExitBTN_Click(object sender, RoutedEventArgs e)
		{
			Application.Current.Shutdown();
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			System.Version version = Assembly.GetExecutingAssembly().GetName().Version;
			LabelVersion.Content = string.Format("Verze: {0}", version);
			// Running the warm-up off the UI thread keeps the window responsive while Entity
			// Framework opens its first connection.
			Thread thread = new Thread(new ThreadStart(NewThread));
			thread.Start();
		}

		private void NewThread()
		{
			try
			{
				using (ValdaNoEntities dbcon = new ValdaNoEntities())
				{
					dbcon.users.FirstOrDefault();
				}
			}
			catch
			{
				// Only a warm-up: an unreachable database is reported at sign-in, and Nastavení fixes it.
			}
			Thread.Sleep(2000);
		}


		private void PinButton_Click(object sender, RoutedEventArgs e)
		{
			Forms.PinKeypad pinKeypad = new Forms.PinKeypad();
			// Continues only when the keypad closes with true and its text parses as an int:
			// "1234" gives 1234, while "12a" does nothing.
			if (pinKeypad.ShowDialog() == true && int.TryParse(pinKeypad.Result, out int pin))
			{
				using (ValdaNoEntities dbcon = new ValdaNoEntities())
				{
					user signedIn = dbcon.users.FirstOrDefault(u => u.pin == pin);
					if (signedIn != null)
					{
						// Set before the menu is created; with no matching pin the window stays
						// open.
						Forms.Class.GlobalVariables.IdUser = signedIn.id_user;
						Forms.Menu menu = new Forms.Menu();
						menu.Show();
						Close();
					}
				}
			}
		}

		private void LoginButton_Click(object sender, RoutedEventArgs e)
		{
			Forms.VirtualKeyboard virtualKeyboard = new Forms.VirtualKeyboard();
			virtualKeyboard.ShowDialog();
		}

		private void SettingsButton_Click(object sender, RoutedEventArgs e)
		{
			Forms.DBSetting dbSetting = new Forms.DBSetting();
			dbSetting.ShowDialog();
		}
	}
}
