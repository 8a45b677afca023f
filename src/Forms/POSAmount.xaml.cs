/*
 * Shows a keypad dialog for typing a whole-number amount into AmountTXT, and each button's
 * CommandParameter decides what it does. On RETURN a text that parses as an int is stored in
 * POSItems.Amount before the dialog closes with true, so the caller reads the value from there.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using ValdaNo.Forms.Class;

namespace ValdaNo.Forms
{
    /// <summary>
    /// Interaction logic for POSAmount.xaml
    /// </summary>
    public partial class POSAmount : Window ,INotifyPropertyChanged
    {
        public POSAmount()
        {
            InitializeComponent();
            DataContext = this;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button b = sender as Button;
            switch (b.CommandParameter.ToString())
            {
                case "ESC":
                    DialogResult = false;
                    break;
                case "RETURN":
                    int amount;
                    // An empty or non-numeric entry, or one past int range, leaves the dialog open
                    // with its text unchanged.
                    if (!int.TryParse(AmountTXT.Text, out amount))
                        break;
                    //backup data in the static class
                    POSItems.Amount = amount;
                    DialogResult = true;
                    break;
                case "BACK":
                    // The length check keeps Substring from getting a negative length on empty
                    // text.
                    if (AmountTXT.Text.Length > 0)
                        AmountTXT.Text = AmountTXT.Text.Substring(0, AmountTXT.Text.Length - 1);
                    break;
                default:
                    // Any other parameter appends the button's caption, so "1" then "5" gives
                    // "15".
                    AmountTXT.Text += b.Content.ToString();
                    break;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }
    }
}
