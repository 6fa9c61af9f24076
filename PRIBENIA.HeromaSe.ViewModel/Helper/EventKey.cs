namespace PRIBENIA.HeromaSe.ViewModel.Helper
{
    /// <summary>
    /// Identity-only key: each static instance names one event in an EventSet, so two keys never
    /// collide.
    /// </summary>
    public sealed class EventKey
    {
        // ReSharper disable once EmptyConstructor
        public EventKey() { }
    }
}
