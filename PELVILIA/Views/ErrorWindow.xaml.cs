/*
 * Child window that shows a text report in ErrorTextBox, built from an exception, a missing page
 * URI, or a message and details joined by a blank line.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace PELVILIA.Views
{
    public partial class ErrorWindow : ChildWindow
    {
        public ErrorWindow(Exception exception)
        {
            InitializeComponent();
            // A null exception leaves the text box as InitializeComponent set it.
            if (exception != null) {
                ErrorTextBox.Text = exception.Message + Environment.NewLine + Environment.NewLine + exception.StackTrace;
            }
        }
        public ErrorWindow(Uri uri)
        {
            InitializeComponent();
            if (uri != null)
            {
                ErrorTextBox.Text = "Page not found: \"" + uri + "\"";
            }
        }

        public ErrorWindow(string message, string details)
        {
            InitializeComponent();
            ErrorTextBox.Text = message + Environment.NewLine + Environment.NewLine + details;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the child window.
            this.DialogResult = true;
        } 
    }
}
