/*
 * Holds the two address lines of a work order as bindable properties. Each setter ignores an
 * unchanged value; otherwise it stores the value and raises PropertyChanged with the property's
 * name.
 */
namespace PRIBENIA.HeromaSe.ViewModel.Data
{
    public class DeliveryInfo : ViewModelBase
    {
        private string _address1;
        private string _address2;

        public string Address1
        {
            get { return _address1; }
            set
            {
                if (value == _address1) return;
                _address1 = value;
                RaisePropertyChanged("Address1");
            }
        }

        public string Address2
        {
            get { return _address2; }
            set
            {
                if (value == _address2) return;
                _address2 = value;
                RaisePropertyChanged("Address2");
            }
        }
    }
}
