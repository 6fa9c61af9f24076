/*
 * Serializable work item record carrying an id, title, area path, creation date, a string-keyed
 * field map and a list of attachments, and implementing IValidate. The constructor creates empty
 * Fields and Attachments collections. IsValid checks Title and AreaPath and writes every failure
 * message into Error, so Error reflects the latest IsValid call only.
 */
namespace PRIBENIA.HeromaSe.Data
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class TfsWorkItem : IValidate
    {
        private int id;
        private string title;
        private string areaPath;
        private DateTime createdDate;
        /// <summary>
        /// Values are typed object, so readers must cast them to use them.
        /// </summary>
        private Dictionary<string, object> fields;
        private List<TfsAttachment> attachments;

        // Gets populated by the IsValid function
        private string error;

        public TfsWorkItem()
        {
            // The data contract serializer skips constructors, so these empty defaults hold only
            // for objects built with new.
            this.Fields = new Dictionary<string, object>();
            this.Attachments = new List<TfsAttachment>();
        }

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
        public string Title
        {
            get
            {
                return this.title;
            }

            set
            {
                this.title = value;
            }
        }

        [DataMember]
        public string AreaPath
        {
            get
            {
                return this.areaPath;
            }

            set
            {
                this.areaPath = value;
            }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue until set; IsValid does not check it.
        /// </summary>
        [DataMember]
        public DateTime CreatedDate
        {
            get
            {
                return this.createdDate;
            }

            set
            {
                this.createdDate = value;
            }
        }

        [DataMember]
        public Dictionary<string, object> Fields
        {
            get
            {
                return this.fields;
            }

            set
            {
                this.fields = value;
            }
        }

        [DataMember]
        public List<TfsAttachment> Attachments
        {
            get
            {
                return this.attachments;
            }

            set
            {
                this.attachments = value;
            }
        }

        /// <summary>
        /// Not a DataMember, so it is left out of serialization; it stays null until IsValid runs.
        /// </summary>
        public string Error
        {
            get
            {
                return this.error;
            }

            private set
            {
                this.error = value;
            }
        }

        /// <summary>
        /// Validates this instance
        /// </summary>
        /// <returns>
        /// Return true if the WorkItem populated is valid
        /// </returns>
        public bool IsValid()
        {
            // Gathers every failure rather than stopping at the first, one line each.
            StringBuilder errorList = new StringBuilder();
            bool isValid = true;

            // Make sure Title is not null or empty string
            if (string.IsNullOrWhiteSpace(this.Title))
            {
                // A title of only spaces fails too.
                errorList.AppendLine("Title should not be empty");
                isValid = false;
            }

            // Make sure AreaPath is not null or empty string
            if (string.IsNullOrWhiteSpace(this.AreaPath))
            {
                errorList.AppendLine("AreaPath should not be empty");
                isValid = false;
            }

            // Overwritten on each call: both fields blank gives two lines, a valid item gives an
            // empty string.
            this.Error = errorList.ToString();

            return isValid;
        }
    }
}
