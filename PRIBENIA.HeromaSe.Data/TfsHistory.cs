/*
 * Empty data contract with no members, so it serializes no values.
 */
namespace PRIBENIA.HeromaSe.Data
{
    using System.Runtime.Serialization;

    [DataContract]
    public class TfsHistory
    {
    }
}
