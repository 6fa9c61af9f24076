namespace PRIBENIA.HeromaSe.Data
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Result status for each method
    /// </summary>
    public enum ReturnStatus
    {
        /// <summary>
        /// Method succeeded
        /// </summary>
        Success = 0,

        /// <summary>
        /// Method failed
        /// </summary>
        Error = 1
    }

    /// <summary>
    /// Generic class to carry the results from the TFS api calls
    /// </summary>
    /// <typeparam name="T">Class of the payload</typeparam>
    [DataContract]
    public class MethodResult<T>
    {
        /// <summary>
        /// Defaults to Success because it is the zero value, so a result that is never assigned
        /// reports success.
        /// </summary>
        private ReturnStatus returnStatus;

        /// <summary>
        /// Null or empty on success; callers should read it only when Status is Error.
        /// </summary>
        private string errorMessage;

        /// <summary>
        /// May be the default of T when the call failed, so check Status before using it.
        /// </summary>
        private T data;

        /// <summary>
        /// Gets or sets the Return status
        /// </summary>
        [DataMember]
        public ReturnStatus Status
        {
            get
            {
                return this.returnStatus;
            }

            set
            {
                this.returnStatus = value;
            }
        }

        /// <summary>
        /// Gets or sets the error message, if there is one
        /// </summary>
        [DataMember]
        public string ErrorMessage
        {
            get
            {
                return this.errorMessage;
            }

            set
            {
                this.errorMessage = value;
            }
        }

        /// <summary>
        /// Gets or sets the payload
        /// </summary>
        [DataMember]
        public T Data
        {
            get
            {
                return this.data;
            }

            set
            {
                this.data = value;
            }
        }
    }
}
