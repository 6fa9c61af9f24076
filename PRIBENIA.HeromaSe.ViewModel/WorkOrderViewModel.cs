/*
 * Drives the edit form for one work order and its save command. Setting CurrentWorkOrder
 * subscribes to the order, its delivery info and its offer info. Any property change there makes
 * the command requery CanSaveWorkOrder, which calls WorkOrder.IsValid. When the offer list is
 * replaced, OfferChanged attaches the same handler to each new Offer, so ticking an offer also
 * triggers a requery.
 */
using System.ComponentModel;
using PRIBENIA.HeromaSe.Model;
using PRIBENIA.HeromaSe.ViewModel.Data;
using PRIBENIA.HeromaSe.ViewModel.DataTransfer;

namespace PRIBENIA.HeromaSe.ViewModel
{
    public class WorkOrderViewModel : ViewModelBase
    {
        private readonly IWorkOrderService _service;
        private readonly ViewModelCommand _saveCommand;
        private WorkOrder _currentWorkOrder;

        public string ButtonCaption
        {
            get { return "Save from"; }
        }

        /// <summary>
        /// Uses a newly created WorkOrderService.
        /// </summary>
        public WorkOrderViewModel() : this(new WorkOrderService())
        {
        }

        public WorkOrderViewModel(IWorkOrderService workOrderService)
        {
            _service = workOrderService;

            // Both lambdas ignore the command parameter.
            _saveCommand = new ViewModelCommand(a => SaveWorkOrder(), a => CanSaveWorkOrder());
        }

        public ViewModelCommand SaveWorkOrderCommand
        {
            get { return _saveCommand; }
        }

        public WorkOrder CurrentWorkOrder
        {
            get { return _currentWorkOrder; }
            set
            {
                if (value == _currentWorkOrder) return;
                // The previous order is unhooked first, so it no longer requeries the command.
                if (_currentWorkOrder != null)
                {
                    _currentWorkOrder.PropertyChanged -= CurrentWorkOrderPropertyChanged;
                    _currentWorkOrder.DeliveryInfo.PropertyChanged -= CurrentWorkOrderPropertyChanged;
                    _currentWorkOrder.OfferInfo.OfferChanged -= CurrentWorkOrderOfferChanged;
                    _currentWorkOrder.OfferInfo.Offers.ForEach(o => o.PropertyChanged -= CurrentWorkOrderPropertyChanged);
                }
                // OfferInfo's own PropertyChanged is not watched; swaps of the offer list arrive
                // through OfferChanged instead.
                _currentWorkOrder = value;
                _currentWorkOrder.PropertyChanged += CurrentWorkOrderPropertyChanged;
                _currentWorkOrder.DeliveryInfo.PropertyChanged += CurrentWorkOrderPropertyChanged;
                _currentWorkOrder.OfferInfo.OfferChanged += CurrentWorkOrderOfferChanged;
            }
        }

        private void CurrentWorkOrderOfferChanged()
        {
            // Runs after each Offers replacement, before OfferInfo raises PropertyChanged for
            // Offers.
            _currentWorkOrder.OfferInfo.Offers.ForEach(o => o.PropertyChanged += CurrentWorkOrderPropertyChanged);
        }

        private void CurrentWorkOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SaveWorkOrderCommand.OnCanExecuteChanged();
        }

        private void SaveWorkOrder()
        {
            // Sends only the fields that AsTfsWorkItem copies.
            _service.SaveWorkOrder(CurrentWorkOrder.AsTfsWorkItem());
        }

        private bool CanSaveWorkOrder()
        {
            // With no current order, the command is unavailable.
            return (CurrentWorkOrder != null) && CurrentWorkOrder.IsValid();
        }

        public void CreateWorkOrder(int workOrderId)
        {
            // A new order has Id 0, so its type list holds only types 1 and 2.
            CurrentWorkOrder = new WorkOrder();
        }
    }
}
