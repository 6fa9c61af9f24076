/*
 * Stores handlers for many events in one dictionary keyed by EventKey instance, with a monitor on
 * that dictionary guarding it. Add combines handlers, Remove drops the key once its last handler
 * is gone, and Raise invokes the stored delegate late-bound.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace PRIBENIA.HeromaSe.ViewModel.Helper
{
    public sealed class EventSet
    {
        private readonly Dictionary<EventKey, Delegate> _mEvents = new Dictionary<EventKey, Delegate>();

        public void Add(EventKey eventKey, Delegate handler)
        {
            Monitor.Enter(_mEvents);
            Delegate d;
            _mEvents.TryGetValue(eventKey, out d);
            // Combining with a missing (null) entry yields the handler itself.
            _mEvents[eventKey] = Delegate.Combine(d, handler);
            Monitor.Exit(_mEvents);
        }

        public void Remove(EventKey eventKey, Delegate handler)
        {
            Monitor.Enter(_mEvents);
            Delegate d;
            if (_mEvents.TryGetValue(eventKey, out d))
            {
                d = Delegate.Remove(d, handler);
                if (d != null)
                    _mEvents[eventKey] = d;
                else
                    _mEvents.Remove(eventKey);
            }
            Monitor.Exit(_mEvents);
        }

        /// <summary>
        /// Raise reads the delegate under the lock but runs it outside, so the lock is not held
        /// while handlers run. The values must match the handler's parameters: none for Action, or
        /// sender and args for EventHandler.
        /// </summary>
        public void Raise(EventKey eventKey, params object[] values)
        {
            Monitor.Enter(_mEvents);
            Delegate d;
            _mEvents.TryGetValue(eventKey, out d);
            Monitor.Exit(_mEvents);

            d?.DynamicInvoke(values);
        }
    }
}
