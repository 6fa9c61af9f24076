/*
 * Hosts HeromaSeService in this process over basic HTTP for the whole test class, then drives
 * WorkOrdersViewModel and WorkOrderViewModel through WorkOrderService. Each asynchronous outcome
 * is awaited with a ManualResetEvent that a view model or service event sets, and the wait has a
 * time limit, so a callback that never arrives fails the test instead of hanging it. The expected
 * counts and ids depend on the data that HeromaSeService returns.
 */
using System;
using System.ServiceModel;
using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PRIBENIA.HeromaSe.Model;
using PRIBENIA.HeromaSe.Model.HeromaSeServiceClient;
using PRIBENIA.HeromaSe.Service;

namespace PRIBENIA.HeromaSe.ViewModel.Test
{
    /// <summary>
    /// Runs the view models through WorkOrderService and the generated client against
    /// HeromaSeService hosted in this process at the address of App.config.
    /// </summary>
    [TestClass]
    public class WorkOrderViewModelTest
    {
        /// <summary>
        /// This is the upper bound on every wait. WaitOne returns false when the time runs out, and
        /// the asserts turn that into a failure.
        /// </summary>
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);
        private static ServiceHost _host;

        [ClassInitialize]
        public static void StartService(TestContext context)
        {
            _host = new ServiceHost(typeof(HeromaSeService), new Uri("http://localhost:8741/HeromaSeService"));
            // Contract resolves to PRIBENIA.HeromaSe.Contract through the enclosing namespaces.
            // The empty relative address puts the endpoint at the base address itself.
            _host.AddServiceEndpoint(typeof(Contract.IHeromaSeService), new BasicHttpBinding(), string.Empty);
            _host.Open();
        }

        [ClassCleanup]
        public static void StopService()
        {
            // Closing the host releases the port after all tests in the class have run.
            _host.Close();
        }

        [TestMethod]
        public void LoadWorkOrders_LoadsTheServiceWorkItems()
        {
            var viewModel = new WorkOrdersViewModel();
            var loaded = new ManualResetEvent(false);
            viewModel.LoadWorkOrderSuccess += () => loaded.Set();

            viewModel.LoadWorkOrders();

            Assert.IsTrue(loaded.WaitOne(Wait));
            Assert.AreEqual(100, viewModel.WorkOrders.Count);
        }

        [TestMethod]
        public void SaveWorkOrderCommand_ValidOrder_SavedWithTheServiceId()
        {
            var service = new WorkOrderService();
            var savedId = 0;
            var saved = new ManualResetEvent(false);
            service.SaveCompleted += id =>
            {
                savedId = id;
                saved.Set();
            };
            var viewModel = new WorkOrderViewModel(service);
            viewModel.CreateWorkOrder(0);
            var workOrder = viewModel.CurrentWorkOrder;
            workOrder.Title = "Title";
            workOrder.AreaPath = "Heroma";
            workOrder.SelectedWorkOrderType = workOrder.WorkOrderTypes[0];
            workOrder.OfferInfo.Offers[0].Selected = true;

            viewModel.SaveWorkOrderCommand.Execute(null);

            Assert.IsTrue(saved.WaitOne(Wait));
            Assert.AreEqual(1, savedId);
        }

        [TestMethod]
        public void SaveWorkOrderCommand_CanExecuteOnlyForAValidOrder()
        {
            var viewModel = new WorkOrderViewModel(new WorkOrderService());
            var command = viewModel.SaveWorkOrderCommand;
            // With no current order, the command cannot run.
            Assert.IsFalse(command.CanExecute(null));

            viewModel.CreateWorkOrder(0);
            var changes = 0;
            command.CanExecuteChanged += (sender, e) => changes++;
            var workOrder = viewModel.CurrentWorkOrder;
            workOrder.Title = "Title";
            workOrder.AreaPath = "Heroma";
            Assert.IsFalse(command.CanExecute(null));

            workOrder.SelectedWorkOrderType = workOrder.WorkOrderTypes[0];
            // The first type brings two offers, but with none selected the order is still invalid.
            Assert.AreEqual(2, workOrder.OfferInfo.Offers.Count);
            Assert.IsFalse(command.CanExecute(null));

            changes = 0;
            workOrder.OfferInfo.Offers[1].Selected = true;
            // Selecting one offer raises CanExecuteChanged exactly once. With a title, an area
            // path, a type and a selected offer, the order becomes valid.
            Assert.AreEqual(1, changes);
            Assert.IsTrue(command.CanExecute(null));

            // Choosing another type swaps the offers, and the earlier selection goes with them.
            workOrder.SelectedWorkOrderType = workOrder.WorkOrderTypes[1];
            Assert.AreEqual(3, workOrder.OfferInfo.Offers.Count);
            Assert.IsFalse(command.CanExecute(null));

            workOrder.OfferInfo.Offers[2].Selected = true;
            // An area path made only of whitespace invalidates the order, even with an offer
            // selected.
            workOrder.AreaPath = " ";
            Assert.IsFalse(command.CanExecute(null));
        }

        [TestMethod]
        public void ServiceError_ReachesLoadWorkOrderFailed()
        {
            var service = new WorkOrderService();
            // The list view model shares the service used for saving, so a failed save surfaces as
            // its LoadWorkOrderFailed.
            var viewModel = new WorkOrdersViewModel(service);
            string reason = null;
            var failed = new ManualResetEvent(false);
            viewModel.LoadWorkOrderFailed += failReason =>
            {
                reason = failReason;
                failed.Set();
            };

            // The service rejects a work item with no title, and the expected message comes from
            // that reply.
            service.SaveWorkOrder(new TfsWorkItem { AreaPath = "Heroma" });

            Assert.IsTrue(failed.WaitOne(Wait));
            StringAssert.Contains(reason, "Title should not be empty");
        }
    }
}
