/*
 * Runs the view models from a console in a fixed order and prints what each returns. Each step
 * attaches success and failure handlers, starts an asynchronous call, then blocks on a
 * ManualResetEvent that either handler sets, for at most 30 seconds. The id returned by
 * SaveNewEmployee is passed to GetEmployee, and a zero id skips that read. The last read asks for
 * int.MaxValue, which, like any nonzero id, goes through the service, and whichever answer comes
 * back is printed.
 */
using System;
using System.Linq;
using System.Threading;
using PELVILIA.ViewModel;
using PRIBENIA.HeromaSe.Model;
using PRIBENIA.HeromaSe.ViewModel;

namespace Example
{
    /// <summary>
    /// Does the views' part against the running services and prints what they would show.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            LoadWorkOrders();
            SaveWorkOrder();
            LoadEmployees();
            var savedId = SaveNewEmployee();
            // savedId is 0 when the save failed or timed out, because only the success handler
            // assigns it. GetEmployee(0) would open a blank form without asking the service, so
            // the read is skipped.
            if (savedId != 0) GetEmployee(savedId);
            GetEmployee(int.MaxValue);
        }

        private static void LoadWorkOrders()
        {
            // Starts unsignalled. Both handlers set it, so Wait returns on either outcome.
            var done = new ManualResetEvent(false);
            var viewModel = new WorkOrdersViewModel();
            // The handlers are attached before LoadWorkOrders is called, so an answer raised at
            // any point after the call reaches them.
            viewModel.LoadWorkOrderSuccess += () =>
            {
                Console.WriteLine("{0} work orders loaded", viewModel.WorkOrders.Count);
                // Take(3) prints at most three rows, or fewer when fewer were loaded.
                foreach (var workOrder in viewModel.WorkOrders.Take(3))
                    Console.WriteLine("  {0} {1} {2:d}", workOrder.Id, workOrder.Title, workOrder.CreatedDate);
                done.Set();
            };
            viewModel.LoadWorkOrderFailed += reason =>
            {
                Console.WriteLine("Loading work orders failed: {0}", reason);
                done.Set();
            };
            viewModel.LoadWorkOrders();
            Wait(done);
        }

        private static void SaveWorkOrder()
        {
            var done = new ManualResetEvent(false);
            // The service is built here and passed to the view model's constructor, so these
            // handlers are attached to the same instance the view model receives.
            var service = new WorkOrderService();
            service.SaveCompleted += id =>
            {
                Console.WriteLine("Work order saved with id {0}", id);
                done.Set();
            };
            service.ServiceError += error =>
            {
                Console.WriteLine("Saving the work order failed: {0}", error);
                done.Set();
            };
            var viewModel = new WorkOrderViewModel(service);
            viewModel.CreateWorkOrder(0);
            // CanExecute is printed once before any field is filled and again after, to show the
            // difference.
            PrintCanSave(viewModel);

            var workOrder = viewModel.CurrentWorkOrder;
            workOrder.Title = "Example work order";
            workOrder.AreaPath = "Heroma";
            // Indexing [0] here and on the next line expects at least one work order type and one
            // offer. An empty list throws.
            workOrder.SelectedWorkOrderType = workOrder.WorkOrderTypes[0];
            workOrder.OfferInfo.Offers[0].Selected = true;
            PrintCanSave(viewModel);

            // Execute is called whatever CanExecute reported.
            viewModel.SaveWorkOrderCommand.Execute(null);
            Wait(done);
        }

        private static void LoadEmployees()
        {
            var done = new ManualResetEvent(false);
            var viewModel = new EmployeesViewModel();
            viewModel.LoadEmployeesSuccess += employees =>
            {
                Console.WriteLine("{0} employees loaded", employees.Count);
                foreach (var employee in employees)
                    Console.WriteLine("  {0} {1} {2} {3}", employee.Id, employee.Name, employee.Email, employee.Address);
                done.Set();
            };
            viewModel.LoadEmployeesFailed += reason =>
            {
                Console.WriteLine("Loading employees failed: {0}", reason);
                done.Set();
            };
            viewModel.LoadEmployees();
            Wait(done);
        }

        private static int SaveNewEmployee()
        {
            var done = new ManualResetEvent(false);
            // Captured by the success handler. It stays 0 unless that handler runs.
            var savedId = 0;
            var viewModel = new EmployeeViewModel();
            viewModel.SaveEmployeeSuccess += id =>
            {
                savedId = id;
                Console.WriteLine("Employee id '{0}' saved.", id);
                done.Set();
            };
            viewModel.SaveEmployeeFailed += error =>
            {
                Console.WriteLine("Saving the employee failed: {0}", error);
                done.Set();
            };
            // Id 0 resets the view model to a blank Employee without a service call, so the save
            // goes out as a new employee.
            viewModel.GetEmployee(0);
            viewModel.Name = "Example Employee";
            viewModel.Email = "employee@example.org";
            viewModel.Address = "Example Street 1";
            viewModel.SaveCommand.Execute(null);
            Wait(done);
            // After a timeout this returns 0, even if a late success sets savedId afterwards.
            return savedId;
        }

        private static void GetEmployee(int employeeId)
        {
            var done = new ManualResetEvent(false);
            var viewModel = new EmployeeViewModel();
            viewModel.GetEmployeeSuccess += () =>
            {
                // The properties read the employee the view model has just taken from the service
                // answer.
                Console.WriteLine("Employee {0}: {1}, {2}, {3}", employeeId, viewModel.Name, viewModel.Email, viewModel.Address);
                done.Set();
            };
            viewModel.GetEmployeeFailed += error =>
            {
                Console.WriteLine("Getting employee {0} failed: {1}", employeeId, error);
                done.Set();
            };
            viewModel.GetEmployee(employeeId);
            Wait(done);
        }

        private static void PrintCanSave(WorkOrderViewModel viewModel)
        {
            Console.WriteLine(viewModel.SaveWorkOrderCommand.CanExecute(null) ? "can save" : "cannot save");
        }

        private static void Wait(WaitHandle done)
        {
            // WaitOne returns false on timeout. The method then prints a line and returns, and the
            // handlers stay attached.
            if (!done.WaitOne(TimeSpan.FromSeconds(30))) Console.WriteLine("No answer within 30 seconds");
        }
    }
}
