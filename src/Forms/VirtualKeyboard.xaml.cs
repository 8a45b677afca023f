/*
 * An on-screen keyboard window for logging in. Button_Click switches on the clicked button's
 * CommandParameter: command keys shift case, confirm, log in, close or delete a character, and any
 * other key appends its label to the user box or the password box, depending on which one last got
 * focus. The two GotFocus handlers set the focus flag that makes this choice. The change handlers
 * copy both boxes into UserResult and PassResult, which raise PropertyChanged. On a match, Enter
 * stores the user id in GlobalVariables.IdUser, closes this window and MainWindow, and opens Menu.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;

namespace ValdaNo.Forms
{
    public partial class VirtualKeyboard : Window, INotifyPropertyChanged
    {
        private bool _showNumericKeyboard;
        private string _user;
        private string _pass;
        public bool ShowNumericKeyboard
        {
            get { return _showNumericKeyboard; }
            set
            {
                _showNumericKeyboard = value;
                OnPropertyChanged("ShowNumericKeyboard");
            }
        }
        public string UserResult
        {
            get { return _user;}
            // The setter is private, so only the change handlers below update it and outside code
            // can only read it.
            private set
            {
                _user = value;
                OnPropertyChanged("UserResult");
            }
        }
        public string PassResult
        {
            get { return _pass;}
            private set
            {
                _pass = value;
                OnPropertyChanged("PassResult");
            }
        }
        /// <summary>
        /// When true, keys go to UserTextBox, and when false, to PassTextBox. It starts true to
        /// match the constructor focusing UserTextBox.
        /// </summary>
        bool focus = true;
        public VirtualKeyboard()
        {
            InitializeComponent();
            // The window is its own DataContext, so XAML bindings resolve against
            // ShowNumericKeyboard, UserResult and PassResult.
            this.DataContext = this;
            UserTextBox.Focus();
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button button)
            {
                // Every button wired to this handler needs a CommandParameter, because its
                // ToString is called without a null check.
                switch (button.CommandParameter.ToString())
                {
                    // LSHIFT toggles the case of every one-character button in the grids inside
                    // AlfaKeyboard. For example, "Ř" becomes "ř" and "ř" becomes "Ř", while digits
                    // and longer labels stay unchanged.
                    case "LSHIFT": 
                        Regex upp = new Regex("[A-ZĚŠČŘŽÝÁÍÉ]");
                        Regex low = new Regex("[a-zěščřžýáíé]");
                        foreach (var child in AlfaKeyboard.Children)
                        {
                            if (child is Grid grid)
                            {
                                foreach (var child1 in grid.Children)
                                {
                                    if (child1 is Button btn)
                                    {
                                        if (btn.Content.ToString().Length == 1)
                                        {
                                            if (upp.Match(btn.Content.ToString()).Success)
                                                btn.Content = btn.Content.ToString().ToLower();
                                            else
                                                if (low.Match(btn.Content.ToString()).Success)
                                                btn.Content = btn.Content.ToString().ToUpper();
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "RETURN":
                        // Setting DialogResult closes a window shown with ShowDialog and returns
                        // true to its caller.
                        this.DialogResult = true;
                        break;
                    case "Enter":
                        using (var context = new ValdaNoEntities())
                        {
                            // The stored password column must hold the same Cryptography.Encrypt
                            // output for the comparison to match.
                            string pass = Cryptography.Encrypt(PassTextBox.Password);
                            // Matches the login exactly and the password against the stored output
                            // of Cryptography.Encrypt. SingleOrDefault throws if two users match;
                            // with no match the window stays open.
                            var entities = context.users.Where(user => user.login == UserTextBox.Text && user.password == pass);
                            if (entities.SingleOrDefault() != null)
                            {
                                // This second SingleOrDefault runs the query again to read
                                // id_user.
                                Class.GlobalVariables.IdUser = entities.SingleOrDefault().id_user;
                                // MainWindow is found before the windows change. Menu is shown
                                // before MainWindow closes, so the application never runs without
                                // an open window.
                                var parent = Application.Current.Windows.OfType<MainWindow>().FirstOrDefault();
                                Close();
                                Menu menu = new Menu();
                                menu.Show();
                                parent.Close();
                            }
                        }
                        break;
                    // Closing without setting DialogResult makes ShowDialog return false.
                    case "ESC":
                        this.Close();
                        break;
                    case "BACK":
                        // BACK removes the last character from whichever box has focus, so "abc"
                        // becomes "ab". An empty box stays unchanged.
                        if (focus)
                        {
                            if (UserTextBox.Text.Length > 0)
                            {
                                UserTextBox.Text = UserTextBox.Text.Substring(0, UserTextBox.Text.Length - 1);
                            }
                        }
                        else
                        {
                            if (PassTextBox.Password.Length > 0)
                            {
                                PassTextBox.Password = PassTextBox.Password.Substring(0, PassTextBox.Password.Length - 1);
                            }
                        }
                        break;
                    default:
                        // The button's current Content is appended, so letter keys follow the case
                        // last set by LSHIFT.
                        if (focus)
                            UserTextBox.Text += button.Content.ToString();
                        else
                            PassTextBox.Password += button.Content.ToString();
                        break;
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Edits made by Button_Click also go through the Text property and reach this handler, so
        /// UserResult follows both physical and on-screen typing.
        /// </summary>
        private void UserTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            UserResult = UserTextBox.Text;
        }

        private void UserTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            focus = true;
        }
        private void PassTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            focus = false;
        }

        private void PassTextBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            PassResult = PassTextBox.Password;
        }
    }
}
