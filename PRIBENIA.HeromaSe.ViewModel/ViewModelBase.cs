/*
 * Base for the view models. It implements INotifyPropertyChanged with a lock-free handler field
 * and gives each instance its own EventSet for the custom events that derived classes declare.
 * Derived setters call RaisePropertyChanged with the property name after storing a new value.
 */
using System;
using System.ComponentModel;
using System.Threading;
using PRIBENIA.HeromaSe.ViewModel.Helper;

namespace PRIBENIA.HeromaSe.ViewModel
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        private PropertyChangedEventHandler _mNotifyPropertyChangedEventHandler;

        protected EventSet EventSet
        {
            get { return _mEventSet; }
        }

        /// <summary>
        /// Reads the handler field once, so a concurrent removal cannot turn it null between the
        /// check and the call.
        /// </summary>
        protected void RaisePropertyChanged(string property)
        {
            var copy = _mNotifyPropertyChangedEventHandler;
            copy?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Retries until no other thread has replaced the field between reading it and swapping
            // in the combined delegate. CompareExchange returns the value it found, and the loop
            // ends when that value equals the one the new delegate was built from.
            add
            {
                var copy = _mNotifyPropertyChangedEventHandler;
                PropertyChangedEventHandler comparand;
                do
                {
                    comparand = copy;
                    var newHandler = (PropertyChangedEventHandler) Delegate.Combine(comparand, value);
                    // ReSharper disable once PossibleNullReferenceException
                    copy = Interlocked.CompareExchange(
                        ref _mNotifyPropertyChangedEventHandler, newHandler, comparand);
                }
                while (copy != comparand);
            }

            // The same retry loop as add, built with Delegate.Remove.
            remove
            {
                var copy = _mNotifyPropertyChangedEventHandler;
                PropertyChangedEventHandler comparand;
                do
                {
                    comparand = copy;
                    var newHandler = (PropertyChangedEventHandler) Delegate.Remove(comparand, value);
                    // ReSharper disable once PossibleNullReferenceException
                    copy = Interlocked.CompareExchange(
                        ref _mNotifyPropertyChangedEventHandler, newHandler, comparand);
                }
                while (copy != comparand);
            }
        }

        /// <summary>
        /// Created for each instance, while the event keys are static for each class.
        /// </summary>
        private readonly EventSet _mEventSet = new EventSet();
    }
}
