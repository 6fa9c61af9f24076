/*
 * WPF user control code-behind whose constructor only builds the content defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace PRIBENIA.HeromaSe.Controls
{
    public partial class WorkOrderBasic : UserControl
    {
        public WorkOrderBasic()
        {
            InitializeComponent();
        }
    }
}
