/*
 * Basic work order fields as they come from the service. Title and AreaPath raise PropertyChanged
 * when they change, while Id does not.
 */
using System;

namespace PRIBENIA.HeromaSe.ViewModel.Data
{
    public class WorkOrderBasic : ViewModelBase
    {
        private string _title;
        private string _areaPath;

        public int Id { get; set; }

        public string Title
        {
            get { return _title; }
            set
            {
                if (value == _title) return;
                _title = value;
                RaisePropertyChanged("Title");
            }
        }

        public string AreaPath
        {
            get { return _areaPath; }
            set
            {
                if (value == _areaPath) return;
                _areaPath = value;
                RaisePropertyChanged("AreaPath");
            }
        }

        /// <summary>
        /// Can be set only within this assembly, as the TfsWorkItem conversion does.
        /// </summary>
        public DateTime CreatedDate { get; internal set; }
    }
}
