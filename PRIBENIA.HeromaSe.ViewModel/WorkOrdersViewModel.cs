/*
 * Loads the list of work orders through IWorkOrderService and passes on the outcome. The service
 * reports back through its GetWorkOrdersCompleted and ServiceError events. This class turns those
 * into a WorkOrderBasic collection plus LoadWorkOrderSuccess, or into LoadWorkOrderFailed with the
 * reason text. Both custom events live in the inherited EventSet.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using PRIBENIA.HeromaSe.Model;
using PRIBENIA.HeromaSe.Model.HeromaSeServiceClient;
using PRIBENIA.HeromaSe.ViewModel.Data;
using PRIBENIA.HeromaSe.ViewModel.DataTransfer;
using PRIBENIA.HeromaSe.ViewModel.Helper;

namespace PRIBENIA.HeromaSe.ViewModel
{
    public class WorkOrdersViewModel : ViewModelBase
    {
        private static readonly EventKey LoadWorkOrderFailedEventKey = new EventKey();
        private static readonly EventKey LoadWorkOrderSuccessEventKey = new EventKey();
        private readonly IWorkOrderService _service;

        public WorkOrdersViewModel(IWorkOrderService workOrderService)
        {
            _service = workOrderService;

            // Handlers are attached in the constructor, before LoadWorkOrders can be called, so
            // the first result reaches them.
            _service.ServiceError += OnLoadWorkOrderFailed;
            _service.GetWorkOrdersCompleted += GetWorkOrdersCompleted;
        }

        /// <summary>
        /// Converts the items in order, assigns WorkOrders, then raises success. WorkOrders raises
        /// no PropertyChanged, so listeners should read it in the success handler.
        /// </summary>
        private void GetWorkOrdersCompleted(ObservableCollection<TfsWorkItem> workOrders)
        {
            var workOrderBasics = new ObservableCollection<WorkOrderBasic>(); 

            foreach (var tfsWorkItem in workOrders)
            {
                workOrderBasics.Add(tfsWorkItem.AsWorkOrderBasic());
            }

            WorkOrders = workOrderBasics;
            OnLoadWorkOrderSuccess();
        }

        public WorkOrdersViewModel() : this( new WorkOrderService())
        {
            
        }

        public event Action<string> LoadWorkOrderFailed
        {
            add { EventSet.Add(LoadWorkOrderFailedEventKey, value); }
            remove { EventSet.Remove(LoadWorkOrderFailedEventKey, value); }
        }

        private void OnLoadWorkOrderFailed(string failReason)
        {
            // A one-element array, matching Action<string>.
            EventSet.Raise(LoadWorkOrderFailedEventKey, new object[] {failReason});
        }

        public event Action LoadWorkOrderSuccess
        {
            add { EventSet.Add(LoadWorkOrderSuccessEventKey, value); }
            remove { EventSet.Remove(LoadWorkOrderSuccessEventKey, value); }
        }

        private void OnLoadWorkOrderSuccess()
        {
            EventSet.Raise(LoadWorkOrderSuccessEventKey);
        }

        public ObservableCollection<WorkOrderBasic> WorkOrders { get; set; }

        /// <summary>
        /// Only starts the request; results and errors come back through the service events
        /// subscribed in the constructor.
        /// </summary>
        public void LoadWorkOrders()
        {
            _service.GetWorkOrders(string.Empty);
        }
    }
}
