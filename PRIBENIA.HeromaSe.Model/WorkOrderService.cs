/*
 * Wraps the generated asynchronous service client so that callers save or query work items with
 * plain calls and get the outcomes as events. Each public call raises its Started event and then
 * starts the client's async operation. When the client raises its completed event, a handler
 * checks for a transport error, then for a Status of Error. In either case it raises ServiceError
 * with the message; otherwise it raises the matching Completed event with the reply's Data.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using PRIBENIA.HeromaSe.Model.HeromaSeServiceClient;

namespace PRIBENIA.HeromaSe.Model
{
    public sealed class WorkOrderService : IWorkOrderService
    {
        /// <summary>
        /// Created in the constructor and used by both operations; it is never replaced.
        /// </summary>
        private readonly HeromaSeServiceClient.HeromaSeServiceClient _serviceClient;

        public WorkOrderService()
        {
            _serviceClient = new HeromaSeServiceClient.HeromaSeServiceClient();
            _serviceClient.SaveWorkItemCompleted += SaveWorkItemCompleted;
            _serviceClient.GetWorkItemsCompleted +=GetWorkItemsCompleted;
        }

        /// <summary>
        /// Runs only when the garbage collector finalizes this object; it detaches both handlers
        /// and starts a close without waiting for it.
        /// </summary>
        ~WorkOrderService()
        {
            _serviceClient.SaveWorkItemCompleted -= SaveWorkItemCompleted;
            _serviceClient.GetWorkItemsCompleted -= GetWorkItemsCompleted;
            _serviceClient.CloseAsync();
        }

        private void GetWorkItemsCompleted(object sender, GetWorkItemsCompletedEventArgs e)
        {
            // Must come first, because reading e.Result while Error is set throws through
            // RaiseExceptionIfNecessary.
            if (e.Error != null)
            {
                OnServiceError(e.Error.Message);
                return;
            }

            // A reply can arrive without a transport error and still carry Status Error; then only
            // ErrorMessage is reported and Data is dropped.
            if (e.Result.Status == ReturnStatus.Error)
            {
                OnServiceError(e.Result.ErrorMessage);
                return;
            }

            OnGetWorkOrdersCompleted(e.Result.Data);
        }

        private void SaveWorkItemCompleted(object sender, SaveWorkItemCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                OnServiceError(e.Error.Message);
                return;
            }

            if (e.Result.Status == ReturnStatus.Error)
            {
                OnServiceError(e.Result.ErrorMessage);
                return;
            }

            // Passes the save reply's integer Data to SaveCompleted unchanged.
            OnSaveCompleted(e.Result.Data);
        }

        public void SaveWorkOrder(TfsWorkItem tfsWorkItem)
        {
            // Started is raised before the request goes out, so listeners see it ahead of any
            // completion or error.
            OnSaveStarted();
            _serviceClient.SaveWorkItemAsync(tfsWorkItem);
        }

        public event Action SaveStarted;

        public event Action<string> ServiceError;

        public event Action<int> SaveCompleted;

        private void OnSaveStarted()
        {
            // Comparing with null and swapping in null never changes the field; this only reads
            // the current delegate once, so a handler removed meanwhile is not called as null.
            var handler = Interlocked.CompareExchange(ref SaveStarted, null, null);
            if (handler != null)
            {
                handler();
            }
        }

        private void OnSaveCompleted(int result)
        {
            var handler = Interlocked.CompareExchange(ref SaveCompleted, null, null);
            if (handler != null)
            {
                handler(result);
            }
        }

        private void OnServiceError(string error)
        {
            var handler = Interlocked.CompareExchange(ref ServiceError, null, null);
            if (handler != null)
            {
                handler(error);
            }
        }

        public void GetWorkOrders(string query)
        {
            OnGetWorkOrdersStarted();
            _serviceClient.GetWorkItemsAsync(query);
        }

        public event Action GetWorkOrdersStarted;

        public event Action<ObservableCollection<TfsWorkItem>> GetWorkOrdersCompleted;

        private void OnGetWorkOrdersStarted()
        {
            // The local copy gives the same single read as the Interlocked pattern above.
            var handler = GetWorkOrdersStarted;
            if (handler != null)
            {
                handler();
            }
        }

        private void OnGetWorkOrdersCompleted(ObservableCollection<TfsWorkItem> workOrders)
        {
            var handler = GetWorkOrdersCompleted;
            if (handler != null)
            {
                handler(workOrders);
            }
        }
    }
}
