/*
 * Shows a live character count and the length limit for a TextBox. When the control loads, it
 * takes its visual parent. It uses that parent if it is a TextBox, or otherwise finds the TextBox
 * named by TargetTextboxName. It then binds two text blocks to that TextBox.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

using System.Windows.Data;

namespace PELVILIA.Controls
{
    public partial class TextCounter : UserControl
    {
        public TextCounter()
        {
            InitializeComponent();
            // Binding waits for Loaded because the visual parent is not yet known when the
            // constructor runs.
            this.Loaded += new RoutedEventHandler(TextCounter_Loaded);
        }

        void TextCounter_Loaded(object sender, RoutedEventArgs e)
        {

            FrameworkElement parentField = VisualTreeHelper.GetParent(this) as FrameworkElement;
            if (parentField == null) return;
            TextBox targetTextBox = parentField as TextBox ?? parentField.FindName(TargetTextboxName) as TextBox;
            // If there is no parent or no TextBox is found, nothing is bound and both text blocks
            // stay as they are.
            if (targetTextBox == null) return;
            // Text.Length updates whenever Text changes, so typing "abc" shows 3.
            Binding bindingCurrent = new Binding("Text.Length") { Source = targetTextBox, Mode = BindingMode.OneWay };
            TextBlockActualLength.SetBinding(TextBlock.TextProperty, bindingCurrent);

            Binding bindingMax = new Binding("MaxLength") { Source = targetTextBox, Mode = BindingMode.OneWay };
            TextBlockMaxLength.SetBinding(TextBlock.TextProperty, bindingMax);
        }

        private string targetTextboxName;

        /// <summary>
        /// This is read only in the Loaded handler, so it must be set before the control loads.
        /// </summary>
        public string TargetTextboxName
        {
            get { return targetTextboxName; }
            set { targetTextboxName = value; }
        }

    }
}
