/*
 * Builds the application shell: on startup a MainPage becomes the root visual. Any exception that
 * no code caught is shown in an ErrorWindow instead of ending the app, but only when no debugger
 * is attached.
 */
using System.Windows;
using System.Windows.Controls;
using PELVILIA.Views;

namespace PELVILIA
{
    public partial class App : Application {
        MainPage _mainPage;

        public App()
        {
            this.Startup += this.Application_Startup;
            this.UnhandledException += this.Application_UnhandledException;
            
            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this._mainPage = new MainPage();
            this.RootVisual = this._mainPage;
        }

        public void ShowBusy() {
        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // With a debugger attached, the exception is left unhandled so the debugger can break
            // on it.
            if (!System.Diagnostics.Debugger.IsAttached)
            {

                // ApplicationUnhandledExceptionEventArgs.ExceptionObject is the unhandled exception 
                e.Handled = true;

                // Open a child window with a TextBox showing the error message and the stack trace
                var errorChildWindow = new ErrorWindow(e.ExceptionObject);
                errorChildWindow.Show();
            }
        }
    }
}
