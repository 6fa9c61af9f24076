using System;
using System.Linq;
using System.Threading;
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
        }

        private static void LoadWorkOrders()
        {
            var done = new ManualResetEvent(false);
            var viewModel = new WorkOrdersViewModel();
            viewModel.LoadWorkOrderSuccess += () =>
            {
                Console.WriteLine("{0} work orders loaded", viewModel.WorkOrders.Count);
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
            PrintCanSave(viewModel);

            var workOrder = viewModel.CurrentWorkOrder;
            workOrder.Title = "Example work order";
            workOrder.AreaPath = "Heroma";
            workOrder.SelectedWorkOrderType = workOrder.WorkOrderTypes[0];
            workOrder.OfferInfo.Offers[0].Selected = true;
            PrintCanSave(viewModel);

            viewModel.SaveWorkOrderCommand.Execute(null);
            Wait(done);
        }

        private static void PrintCanSave(WorkOrderViewModel viewModel)
        {
            Console.WriteLine(viewModel.SaveWorkOrderCommand.CanExecute(null) ? "can save" : "cannot save");
        }

        private static void Wait(WaitHandle done)
        {
            if (!done.WaitOne(TimeSpan.FromSeconds(30))) Console.WriteLine("No answer within 30 seconds");
        }
    }
}
