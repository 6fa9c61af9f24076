/*
 * Abstract base giving each subclass instance its own EventSet, created with the object and
 * reachable only by subclasses.
 */
namespace PELVILIA.SL.Util
{
    public abstract class EventManager
    {
        #region Properties

        protected EventSet EventSet
        {
            get { return _eventSet; }
        }

        #endregion

        #region Fields

        private readonly EventSet _eventSet = new EventSet();

        #endregion
    }
}
