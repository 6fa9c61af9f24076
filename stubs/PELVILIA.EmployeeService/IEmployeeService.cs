// Stand-in for the PELVILIA employee service, which is not part of this code: the operations that
// the generated client in PELVILIA.Model calls.
using System.Collections.Generic;
using System.ServiceModel;
using PELVILIA.Data;

namespace PELVILIA.Service
{
    [ServiceContract(Namespace = "http://PELVILIA")]
    public interface IEmployeeService
    {
        [OperationContract]
        MethodResult<List<Employee>> GetEmployees();

        [OperationContract]
        MethodResult<Employee> GetEmployee(int employeeId);

        [OperationContract]
        MethodResult<int> SaveEmployee(Employee employee);
    }
}
