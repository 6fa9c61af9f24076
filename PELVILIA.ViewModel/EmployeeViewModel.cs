/*
 * Holds one service Employee that Name, Email and Address read and write directly. GetEmployee
 * replaces it with a blank one for id 0 or with the service's answer, and SaveCommand sends the
 * one currently held. Started events are raised at once, while Success and Failed are raised from
 * the client's completion handlers that the constructor attaches. Each failure carries a message:
 * the transport error's message, or ErrorMessage when the result's Status is Error. Events are
 * stored in the inherited EventSet, one static key per event.
 */
using System;
using System.Windows.Input;
using PELVILIA.Model.EmployeeServiceClient;
using PELVILIA.SL.Util;
using PRIBENIA.HeromaSe.ViewModel;

namespace PELVILIA.ViewModel
{
    /// <summary>
    /// The employee shown on the Employee page: reads it from the service, holds the fields the
    /// form edits and saves it back through SaveCommand.
    /// </summary>
    public class EmployeeViewModel : EventManager
    {
        #region Fields

        /// <summary>
        /// Static, so every instance uses the same key for a given event.
        /// </summary>
        private static readonly EventKey GetEmployeeStartedEventKey = new EventKey();
        private static readonly EventKey GetEmployeeSuccessEventKey = new EventKey();
        private static readonly EventKey GetEmployeeFailedEventKey = new EventKey();
        private static readonly EventKey SaveEmployeeStartedEventKey = new EventKey();
        private static readonly EventKey SaveEmployeeSuccessEventKey = new EventKey();
        private static readonly EventKey SaveEmployeeFailedEventKey = new EventKey();

        /// <summary>
        /// One client per view model. Its completion handlers are attached once, in the
        /// constructor.
        /// </summary>
        private readonly EmployeeServiceClient _serviceClient = new EmployeeServiceClient();
        private readonly ViewModelCommand _saveCommand;
        /// <summary>
        /// Starts blank, so the properties return null instead of throwing before any GetEmployee.
        /// </summary>
        private Employee _employee = new Employee();

        #endregion

        public EmployeeViewModel()
        {
            _serviceClient.GetEmployeeCompleted += GetEmployeeCompleted;
            _serviceClient.SaveEmployeeCompleted += SaveEmployeeCompleted;
            // The command parameter is ignored, and executing the command always saves the
            // employee currently held.
            _saveCommand = new ViewModelCommand(a => SaveEmployee(), null);
        }

        #region Properties

        /// <summary>
        /// Edits go straight into _employee, so the next save sends them. A later GetEmployee
        /// replaces _employee, and earlier edits are dropped.
        /// </summary>
        public string Name
        {
            get { return _employee.Name; }
            set { _employee.Name = value; }
        }

        public string Email
        {
            get { return _employee.Email; }
            set { _employee.Email = value; }
        }

        public string Address
        {
            get { return _employee.Address; }
            set { _employee.Address = value; }
        }

        public ICommand SaveCommand
        {
            get { return _saveCommand; }
        }

        #endregion

        #region Events

        public event Action GetEmployeeStarted
        {
            add { EventSet.Add(GetEmployeeStartedEventKey, value); }
            remove { EventSet.Remove(GetEmployeeStartedEventKey, value); }
        }

        public event Action GetEmployeeSuccess
        {
            add { EventSet.Add(GetEmployeeSuccessEventKey, value); }
            remove { EventSet.Remove(GetEmployeeSuccessEventKey, value); }
        }

        public event Action<string> GetEmployeeFailed
        {
            add { EventSet.Add(GetEmployeeFailedEventKey, value); }
            remove { EventSet.Remove(GetEmployeeFailedEventKey, value); }
        }

        public event Action SaveEmployeeStarted
        {
            add { EventSet.Add(SaveEmployeeStartedEventKey, value); }
            remove { EventSet.Remove(SaveEmployeeStartedEventKey, value); }
        }

        public event Action<int> SaveEmployeeSuccess
        {
            add { EventSet.Add(SaveEmployeeSuccessEventKey, value); }
            remove { EventSet.Remove(SaveEmployeeSuccessEventKey, value); }
        }

        public event Action<string> SaveEmployeeFailed
        {
            add { EventSet.Add(SaveEmployeeFailedEventKey, value); }
            remove { EventSet.Remove(SaveEmployeeFailedEventKey, value); }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Id 0 (no id in the address) opens an empty form for a new employee without asking the
        /// service; any other id is read from the service.
        /// </summary>
        public void GetEmployee(int employeeId)
        {
            // Raised before the branch, so both paths report the start first.
            EventSet.Raise(GetEmployeeStartedEventKey);
            if (employeeId == 0)
            {
                // The blank Employee has Id 0. Success is raised before this method returns, so
                // handlers run during the call itself.
                _employee = new Employee();
                EventSet.Raise(GetEmployeeSuccessEventKey);
                return;
            }

            // Any nonzero id, negative ones included, is sent to the service, and the answer
            // arrives in GetEmployeeCompleted.
            _serviceClient.GetEmployeeAsync(employeeId);
        }

        #endregion

        #region Private Methods

        private void SaveEmployee()
        {
            // A new employee goes out with Id 0, so the service adds it and answers its new id.
            EventSet.Raise(SaveEmployeeStartedEventKey);
            _serviceClient.SaveEmployeeAsync(_employee);
        }

        private void GetEmployeeCompleted(object sender, GetEmployeeCompletedEventArgs e)
        {
            // The error is checked first because reading e.Result when there is an error rethrows
            // it through RaiseExceptionIfNecessary.
            if (e.Error != null)
            {
                EventSet.Raise(GetEmployeeFailedEventKey, e.Error.Message);
                return;
            }

            // The call reached the service but the service reported an error, so ErrorMessage is
            // passed on.
            if (e.Result.Status == ReturnStatus.Error)
            {
                EventSet.Raise(GetEmployeeFailedEventKey, e.Result.ErrorMessage);
                return;
            }

            // The returned employee, with its Id, becomes the one the properties edit and the next
            // save sends.
            _employee = e.Result.Data;
            EventSet.Raise(GetEmployeeSuccessEventKey);
        }

        private void SaveEmployeeCompleted(object sender, SaveEmployeeCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                EventSet.Raise(SaveEmployeeFailedEventKey, e.Error.Message);
                return;
            }

            // Same order as the read: transport error first, then the service's Status.
            if (e.Result.Status == ReturnStatus.Error)
            {
                EventSet.Raise(SaveEmployeeFailedEventKey, e.Result.ErrorMessage);
                return;
            }

            // Data is the id the service answered for the saved employee.
            EventSet.Raise(SaveEmployeeSuccessEventKey, e.Result.Data);
        }

        #endregion
    }
}
