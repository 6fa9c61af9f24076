/*
 * Hosts the navigation frame and link bar. On load it hands its BusyLoader to AppHelper, and after
 * each navigation it marks the matching link active. Failed navigations show a page-not-found
 * window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using PELVILIA.Views;

namespace PELVILIA
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();

            // AppHelper.BusyIndicator stays unset until Loaded runs, so the busy calls made by
            // pages depend on this assignment.
            this.Loaded += (s,e) => AppHelper.BusyIndicator = BusyLoader;
        }

        private void ContentFrame_Navigated(object sender, NavigationEventArgs e)
        {
            foreach (UIElement child in LinksStackPanel.Children)
            {
                HyperlinkButton hb = child as HyperlinkButton;
                if (hb != null && hb.NavigateUri != null)
                {
                    // The match is on the whole URI text, so a link to /Employee stays inactive
                    // after navigating to /Employee?id=3.
                    if (hb.NavigateUri.ToString().Equals(e.Uri.ToString()))
                    {
                        VisualStateManager.GoToState(hb, "ActiveLink", true);
                    }
                    else
                    {
                        VisualStateManager.GoToState(hb, "InactiveLink", true);
                    }
                }
            }
        }

        public static void ShowBusy() {
           
        }

        private void ContentFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            e.Handled = true;
            ErrorWindow window = new ErrorWindow(e.Uri);
            window.Show();
        }
    }
}
