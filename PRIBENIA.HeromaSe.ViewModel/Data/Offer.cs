/*
 * One offer that can be chosen. Id and Name are plain properties, while Selected raises
 * PropertyChanged when it changes, so listeners see an offer being ticked.
 */
namespace PRIBENIA.HeromaSe.ViewModel.Data
{
    public class Offer : ViewModelBase
    {
        private bool _selected;

        public int Id { get; set; }

        public string Name { get; set; }

        public bool Selected
        {
            get { return _selected; }
            set
            {
                if (value == _selected) return;
                _selected = value;
                RaisePropertyChanged("Selected");
            }
        }
    }
}
