/*
 * Hosts EmployeeService in this process once per test class, over a basic HTTP endpoint, after
 * seeding one employee whose id is kept in _listedId. Each test drives a view model and waits up
 * to 30 seconds on an event that its handler sets, then asserts. All tests talk to the same
 * service object, so employees saved by one test are still there for the others.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PELVILIA.Data;
using PELVILIA.Service;

namespace PELVILIA.ViewModel.Test
{
    /// <summary>
    /// Runs the view models of the Employees and Employee pages through the generated client
    /// against the employee service stand-in hosted in this process at the address of App.config.
    /// </summary>
    [TestClass]
    public class EmployeeViewModelTest
    {
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);
        private static ServiceHost _host;
        private static int _listedId;

        [ClassInitialize]
        public static void StartService(TestContext context)
        {
            var service = new EmployeeService();
            // The object is called directly before the host opens. The new employee has the
            // default Id 0, and the returned Data is kept so the list test can find this row.
            _listedId = service.SaveEmployee(new Employee { Name = "Listed" }).Data;
            _host = new ServiceHost(service, new Uri("http://localhost:8742/EmployeeService"));
            // The empty relative address puts the endpoint at the base URI itself.
            _host.AddServiceEndpoint(typeof(IEmployeeService), new BasicHttpBinding(), string.Empty);
            _host.Open();
        }

        [ClassCleanup]
        public static void StopService()
        {
            _host.Close();
        }

        [TestMethod]
        public void LoadEmployees_HandsTheStoredEmployeesAsRows()
        {
            var viewModel = new EmployeesViewModel();
            var loaded = new ManualResetEvent(false);
            Data.EmployeeBasic listed = null;
            viewModel.LoadEmployeesSuccess += employees =>
            {
                // FirstOrDefault leaves listed null when the seeded id is absent, and the Name
                // check then throws.
                listed = employees.FirstOrDefault(employee => employee.Id == _listedId);
                loaded.Set();
            };

            viewModel.LoadEmployees();

            // A false WaitOne after 30 seconds fails the test instead of letting it hang.
            Assert.IsTrue(loaded.WaitOne(Wait));
            Assert.AreEqual("Listed", listed.Name);
        }

        [TestMethod]
        public void SaveCommand_NewEmployee_SavedWithNewIdAndReadBack()
        {
            var newEmployee = new EmployeeViewModel();
            var savedId = 0;
            var saved = new ManualResetEvent(false);
            newEmployee.SaveEmployeeSuccess += id =>
            {
                savedId = id;
                saved.Set();
            };
            // Id 0 sets up a blank employee without a service call, so the save adds a new record.
            newEmployee.GetEmployee(0);
            newEmployee.Name = "Ann";
            newEmployee.Email = "ann@example.org";
            newEmployee.Address = "Main Street 1";

            newEmployee.SaveCommand.Execute(null);

            Assert.IsTrue(saved.WaitOne(Wait));
            Assert.AreNotEqual(0, savedId);
            // The new id must differ from the seeded one, so the save added a record and did not
            // overwrite the existing one.
            Assert.AreNotEqual(_listedId, savedId);

            // A separate view model, so the asserted values come from a service read and not from
            // the instance that saved them.
            var savedEmployee = new EmployeeViewModel();
            var read = new ManualResetEvent(false);
            savedEmployee.GetEmployeeSuccess += () => read.Set();
            savedEmployee.GetEmployee(savedId);

            Assert.IsTrue(read.WaitOne(Wait));
            Assert.AreEqual("Ann", savedEmployee.Name);
            Assert.AreEqual("ann@example.org", savedEmployee.Email);
            Assert.AreEqual("Main Street 1", savedEmployee.Address);
        }

        [TestMethod]
        public void GetEmployee_UnknownId_ReachesGetEmployeeFailed()
        {
            var viewModel = new EmployeeViewModel();
            string reason = null;
            var failed = new ManualResetEvent(false);
            viewModel.GetEmployeeFailed += error =>
            {
                reason = error;
                failed.Set();
            };

            // A nonzero id goes to the service. The message passed to GetEmployeeFailed, whether
            // from a transport error or from ErrorMessage, must mention the id.
            viewModel.GetEmployee(-1);

            Assert.IsTrue(failed.WaitOne(Wait));
            StringAssert.Contains(reason, "-1");
        }
    }
}
