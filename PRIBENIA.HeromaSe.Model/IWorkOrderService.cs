/*
 * Declares a work-order service that returns from its save and query calls at once and reports
 * starts, results and failures only through events.
 */
using System;
using System.Collections.ObjectModel;
using PRIBENIA.HeromaSe.Model.HeromaSeServiceClient;

namespace PRIBENIA.HeromaSe.Model
{
    public interface IWorkOrderService
    {
        // Save
        void SaveWorkOrder(TfsWorkItem tfsWorkItem);
        event Action SaveStarted;
        /// <summary>
        /// Carries the integer Data of the save reply.
        /// </summary>
        event Action<int> SaveCompleted;

        // Get
        void GetWorkOrders(string query);
        event Action GetWorkOrdersStarted;
        event Action<ObservableCollection<TfsWorkItem>> GetWorkOrdersCompleted;

        // Shared
        event Action<string> ServiceError;
    }
}
