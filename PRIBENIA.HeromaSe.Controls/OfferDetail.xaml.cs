/*
 * WPF user control code-behind: the constructor builds the XAML-defined content before subscribing
 * a handler to the control's Loaded event.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace PRIBENIA.HeromaSe.Controls
{
    public partial class OfferDetail : UserControl
    {
        public OfferDetail()
        {
            InitializeComponent();
            var dataContext = DataContext;
            Loaded += OfferDetail_Loaded;
        }

        void OfferDetail_Loaded(object sender, RoutedEventArgs e)
        {
            var dataContext = DataContext;
        }
    }
}
