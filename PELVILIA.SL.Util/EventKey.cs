/*
 * Empty class whose instances serve as EventSet keys, compared by reference identity.
 */
namespace PELVILIA.SL.Util
{
    public sealed class EventKey
    {
    }
}
