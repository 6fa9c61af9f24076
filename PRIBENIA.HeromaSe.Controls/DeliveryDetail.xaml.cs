/*
 * WPF user control code-behind whose constructor first builds the content defined in its XAML,
 * then attaches a handler to the control's Loaded event.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace PRIBENIA.HeromaSe.Controls
{
    public partial class DeliveryDetail : UserControl
    {
        public DeliveryDetail()
        {
            InitializeComponent();
            var dataContext = DataContext;
            Loaded += DeliveryDetail_Loaded;
        }

        void DeliveryDetail_Loaded(object sender, RoutedEventArgs e)
        {
            var dataContext = DataContext;
        }
    }
}
