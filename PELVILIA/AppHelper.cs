/*
 * Holds one busy indicator in a static field so any page can toggle it and show messages in an
 * ErrorWindow without a reference to the shell.
 */
using System.Windows.Controls;
using PELVILIA.Views;

namespace PELVILIA
{
    public class AppHelper : Page
    {
        private static BusyIndicator _busyIndicator;

        public static BusyIndicator BusyIndicator
        {
            get { return _busyIndicator; }
            set { _busyIndicator = value; }
        }

        public static void ShowBusy() {
            // BusyIndicator must be set first; MainPage assigns it when it loads.
            BusyIndicator.IsBusy = true;
        }

        public static void StopBusy()
        {
            BusyIndicator.IsBusy = false;
        }

        public static void ShowMessage(string message, string detail)
        {
            var window = new ErrorWindow(message, detail);
            window.Show();
        }
    }
}
