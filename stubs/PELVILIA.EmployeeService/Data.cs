// Stand-in for the PELVILIA employee service, which is not part of this code: the data contracts
// that the generated client in PELVILIA.Model reads.
using System.Runtime.Serialization;

namespace PELVILIA.Data
{
    public enum ReturnStatus
    {
        Success = 0,
        Error = 1
    }

    [DataContract]
    public class MethodResult<T>
    {
        [DataMember]
        public ReturnStatus Status { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public T Data { get; set; }
    }

    [DataContract]
    public class Employee
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Address { get; set; }
    }
}
