/*
 * Shows a PIN keypad dialog that keeps the typed characters in Result and a matching run of '*' in
 * PassResult, which is the only property that raises change notification for bindings. After the
 * dialog returns true, the caller reads Result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace ValdaNo.Forms
{
    /// <summary>
    /// Interaction logic for PinKeypad.xaml
    /// </summary>
    public partial class PinKeypad : Window, INotifyPropertyChanged
    {
        private string _result = "";
        public String Result
        {
            get { return _result; }
            private set { _result = value; }
        }

        public String PassResult
        {
            get { return _passResult; }
            private set { _passResult = value; OnPropertyChanged("PassResult"); }
        }

        /// <summary>
        /// Starts null, but appending to null in C# treats it as an empty string.
        /// </summary>
        private string _passResult;
        public PinKeypad()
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
                    // RETURN closes with true even when nothing was typed.
                    DialogResult = true;
                    break;
                case "BACK":
                    // Only Result is checked. Each keypress adds the same length to both strings,
                    // so PassResult is never shorter.
                    if (Result.Length > 0)
                    {
                        Result = Result.Remove(Result.Length - 1);
                        PassResult = (PassResult.Remove(PassResult.Length - 1));
                    }
                    break;
                default:
                    Result += b.Content.ToString();
                    // One star per caption character, so a "12" button adds "**" and both strings
                    // stay the same length.
                    PassResult += new string('*', b.Content.ToString().Length);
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
