using System.Windows;

namespace ValdaNo
{
    public partial class App : Application
    {
        /// <summary>
        /// A database error (a failed AddEditDelete save or query) is shown, and the window stays open.
        /// </summary>
        private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            if (e.Exception is System.Data.DataException)
            {
                MessageBox.Show(e.Exception.GetBaseException().Message);
                e.Handled = true;
            }
        }
    }
}
