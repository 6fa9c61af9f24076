/*
 * Serializable record of one attachment, held in the Attachments list of TfsWorkItem. Each of its
 * four values is a DataMember property backed by a private field with no checks.
 */
namespace PRIBENIA.HeromaSe.Data
{
    using System.Runtime.Serialization;

    [DataContract]
    public class TfsAttachment
    {
        private int id;
        private string name;
        /// <summary>
        /// Stored as long, so values beyond the int range fit without overflow.
        /// </summary>
        private long length;
        /// <summary>
        /// Free text; no format is enforced here.
        /// </summary>
        private string change;

        [DataMember]
        public int Id
        {
            get
            {
                return this.id;
            }

            set
            {
                this.id = value;
            }
        }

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

        [DataMember]
        public long Length
        {
            get
            {
                return this.length;
            }

            set
            {
                this.length = value;
            }
        }

        [DataMember]
        public string Change
        {
            get
            {
                return this.change;
            }

            set
            {
                this.change = value;
            }
        }
    }
}
