/*
 * Contract for objects that check their own state and report failures.
 */
namespace PRIBENIA.HeromaSe.Data
{
    public interface IValidate
    {
        bool IsValid();

        string Error { get; }
    }
}
