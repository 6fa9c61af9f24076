namespace PRIBENIA.HeromaSe.Data
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Class to mimic one level of a TFS node
    /// </summary>
    /// <example>
    /// One level of a node
    /// Name = Area-1
    /// </example>
    [DataContract]
    public class AreaItem
    {
        /// <summary>
        /// Only the name of a single node level is held here, so a full path is built from a
        /// sequence of these items.
        /// </summary>
        private string name;

        [DataMember]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }
    }
}
