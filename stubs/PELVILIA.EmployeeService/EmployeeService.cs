// Stand-in for the PELVILIA employee service, which is not part of this code: keeps the employees
// in memory for as long as its host runs.
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using PELVILIA.Data;

namespace PELVILIA.Service
{
    /// <summary>
    /// One instance serves every call, one call at a time, so the store needs no lock.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class EmployeeService : IEmployeeService
    {
        private readonly SortedDictionary<int, Employee> _employees = new SortedDictionary<int, Employee>();

        public MethodResult<List<Employee>> GetEmployees()
        {
            return new MethodResult<List<Employee>> { Data = _employees.Values.ToList() };
        }

        public MethodResult<Employee> GetEmployee(int employeeId)
        {
            Employee employee;
            if (_employees.TryGetValue(employeeId, out employee))
                return new MethodResult<Employee> { Data = employee };

            return new MethodResult<Employee>
            {
                Status = ReturnStatus.Error,
                ErrorMessage = string.Format("No employee has id '{0}'.", employeeId)
            };
        }

        /// <summary>
        /// A new employee (Id 0) gets the next id; one with an id replaces what is stored under it.
        /// </summary>
        public MethodResult<int> SaveEmployee(Employee employee)
        {
            if (employee.Id == 0) employee.Id = _employees.Count == 0 ? 1 : _employees.Keys.Last() + 1;
            _employees[employee.Id] = employee;
            return new MethodResult<int> { Data = employee.Id };
        }
    }
}
