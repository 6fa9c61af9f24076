/*
 * Fetches employees through the generated service client and reports the outcome through three
 * events. LoadEmployees raises LoadEmployeesStarted and starts the asynchronous call. The
 * completion handler wired in the constructor then raises either LoadEmployeesFailed with a
 * message or LoadEmployeesSuccess with EmployeeBasic copies of the returned employees. Handlers
 * are registered in the inherited EventSet under one static key per event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELVILIA.Model.EmployeeServiceClient;
using PELVILIA.SL.Util;
using PELVILIA.ViewModel.Data;

namespace PELVILIA.ViewModel
{
    /// <summary>
    /// Loads the employee list for the Employees page and reports the outcome through its events.
    /// </summary>
    public class EmployeesViewModel : EventManager
    {
        #region Fields

        /// <summary>
        /// Each event has its own key, and Add, Remove and Raise must use the same key for a
        /// handler to be reached.
        /// </summary>
        private static readonly EventKey LoadEmployeesStartedEventKey = new EventKey();
        private static readonly EventKey LoadEmployeesSuccessEventKey = new EventKey();
        private static readonly EventKey LoadEmployeesFailedEventKey = new EventKey();

        private readonly EmployeeServiceClient _serviceClient = new EmployeeServiceClient();

        #endregion

        public EmployeesViewModel()
        {
            // The handler is subscribed once per instance, so calling LoadEmployees again starts
            // another request without adding another handler.
            _serviceClient.GetEmployeesCompleted += GetEmployeesCompleted;
        }

        #region Events

        public event Action LoadEmployeesStarted
        {
            add { EventSet.Add(LoadEmployeesStartedEventKey, value); }
            remove { EventSet.Remove(LoadEmployeesStartedEventKey, value); }
        }

        public event Action<List<EmployeeBasic>> LoadEmployeesSuccess
        {
            add { EventSet.Add(LoadEmployeesSuccessEventKey, value); }
            remove { EventSet.Remove(LoadEmployeesSuccessEventKey, value); }
        }

        public event Action<string> LoadEmployeesFailed
        {
            add { EventSet.Add(LoadEmployeesFailedEventKey, value); }
            remove { EventSet.Remove(LoadEmployeesFailedEventKey, value); }
        }

        #endregion

        #region Public Methods

        public void LoadEmployees()
        {
            // Asynchronous: the outcome comes back through LoadEmployeesSuccess or LoadEmployeesFailed.
            EventSet.Raise(LoadEmployeesStartedEventKey);
            _serviceClient.GetEmployeesAsync();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// A reply can fail in two ways: the call itself failed and Error is set, or the service
        /// answered with Status Error. Error is checked first because Result is only read once the
        /// call is known to have succeeded.
        /// </summary>
        private void GetEmployeesCompleted(object sender, GetEmployeesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                EventSet.Raise(LoadEmployeesFailedEventKey, e.Error.Message);
                return;
            }

            if (e.Result.Status == ReturnStatus.Error)
            {
                EventSet.Raise(LoadEmployeesFailedEventKey, e.Result.ErrorMessage);
                return;
            }

            // Each returned employee becomes one EmployeeBasic, in the same order, so three
            // employees from the service give a three-item list. ToList builds the list before the
            // success event hands it on.
            var employees = e.Result.Data.Select(employee => new EmployeeBasic
            {
                Id = employee.Id,
                Name = employee.Name,
                Email = employee.Email,
                Address = employee.Address
            }).ToList();
            EventSet.Raise(LoadEmployeesSuccessEventKey, employees);
        }

        #endregion
    }
}
