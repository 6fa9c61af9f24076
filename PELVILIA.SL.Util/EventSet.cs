/*
 * Keeps one multicast delegate per EventKey: Add combines handlers into it, Remove takes them out
 * and drops emptied keys, and Raise invokes it. Each method locks the dictionary while touching
 * it.
 */
using System;
using System.Collections.Generic;

namespace PELVILIA.SL.Util
{
    public sealed class EventSet
    {
        #region Fields

        private readonly Dictionary<EventKey, Delegate> _mEvents = new Dictionary<EventKey, Delegate>();

        #endregion

        #region Public Methods

        public void Add(EventKey eventKey, Delegate handler)
        {
            System.Threading.Monitor.Enter(_mEvents);
            try
            {
                Delegate d;
                // An absent key leaves d null, and Delegate.Combine(null, handler) yields handler,
                // so the first Add stores it alone.
                _mEvents.TryGetValue(eventKey, out d);
                _mEvents[eventKey] = Delegate.Combine(d, handler);
            }
            finally
            {
                System.Threading.Monitor.Exit(_mEvents);
            }
        }

        public void Remove(EventKey eventKey, Delegate handler)
        {
            System.Threading.Monitor.Enter(_mEvents);
            try
            {
                Delegate d;
                if (_mEvents.TryGetValue(eventKey, out d))
                {
                    d = Delegate.Remove(d, handler);
                    // Delegate.Remove returns null once the last handler is gone, so the key is
                    // deleted rather than left mapped to null.
                    if (d != null)
                        _mEvents[eventKey] = d;
                    else
                        _mEvents.Remove(eventKey);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(_mEvents);
            }
        }

        public void Raise(EventKey eventKey, params object[] values)
        {
            Delegate d;

            System.Threading.Monitor.Enter(_mEvents);
            try
            {
                _mEvents.TryGetValue(eventKey, out d);
            }
            finally
            {
                System.Threading.Monitor.Exit(_mEvents);
            }

            // Invoked outside the lock; the fetched delegate is immutable, so concurrent Add or
            // Remove cannot alter this call.
            if (d != null)
            {
                d.DynamicInvoke(values);
            }
        }

        #endregion
    }
}
