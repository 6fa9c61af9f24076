/*
 * Abstract page base that gives subclasses busy toggling and message display; unlike AppHelper,
 * each instance creates its own BusyIndicator with "Loading..." content.
 */
using System.Windows.Controls;
using PELVILIA.Views;

namespace PELVILIA
{
   public abstract class ViewBase : Page
    {
        private readonly BusyIndicator _busyIndicator;

        protected virtual void ShowBusy()
        {
            _busyIndicator.IsBusy = true;
        }

        protected virtual void StopBusy()
        {
            _busyIndicator.IsBusy = false;
        }

        protected virtual void ShowMessage(string message)
        {
            // The single text is passed as both message and details, so it appears twice in the
            // window.
            var window = new ErrorWindow(message, message);
            window.Show();
        }

        protected ViewBase()
        {
            _busyIndicator = new BusyIndicator
                                 {
                                     Content = "Loading..."
                                 };
        }
    }

}
