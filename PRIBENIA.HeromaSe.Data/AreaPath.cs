namespace PRIBENIA.HeromaSe.Data
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Class to hold the AreaItem of an area path
    /// </summary>
    [DataContract]
    public class AreaPath
    {
        /// <summary>
        /// Holds at most one item; a second call to Add replaces the first rather than appending.
        /// </summary>
        private AreaItem areaItem;

        /// <summary>
        /// Gets or sets AreaItem for the area path
        /// </summary>
        [DataMember]
        public AreaItem AreaItem
        {
            get
            {
                return this.areaItem;
            }

            set
            {
                this.areaItem = value;
            }
        }

        /// <summary>
        /// Sets the areaItem
        /// </summary>
        /// <param name="areaItem">AreaItem to add</param>
        /// <returns>Return the added AreaItem</returns>
        public AreaItem Add(AreaItem areaItem)
        {
            this.AreaItem = areaItem;
            return this.AreaItem;
        }
    }
}
