/*
 * A work order being edited: it adds a type choice, offer info and delivery info to the basic
 * fields, and converts itself into a TfsWorkItem for saving. Choosing a type loads the matching
 * offer list into OfferInfo. IsValid combines the title, area path, type and offer checks.
 */
using System.Collections.Generic;
using PRIBENIA.HeromaSe.Model.HeromaSeServiceClient;

namespace PRIBENIA.HeromaSe.ViewModel.Data
{
    public class WorkOrder : WorkOrderBasic
    {
        private WorkOrderType _selectedWorkOrderType;

        public WorkOrder()
        {
            OfferInfo = new OfferInfo();
            DeliveryInfo = new DeliveryInfo();
        }
        /// <summary>
        /// Builds new WorkOrderType objects on each read, and that type has no equality of its own,
        /// so SelectedWorkOrderType compares by reference. An order with Id 0 gets types 1 and 2; a
        /// positive Id also adds type 3.
        /// </summary>
        public List<WorkOrderType> WorkOrderTypes
        {
            get
            {
                var workOrderTypes = new List<WorkOrderType>
                {
                    new WorkOrderType {Id = 1, Name = "One"},
                    new WorkOrderType {Id = 2, Name = "Two"}
                };

                // For updating a work order type only
                if (Id > 0) workOrderTypes.Add(new WorkOrderType {Id = 3, Name = "Three"});

                return workOrderTypes;
            }
        }

        public WorkOrderType SelectedWorkOrderType
        {
            get { return _selectedWorkOrderType; }
            set
            {
                if (value == _selectedWorkOrderType) return;
                _selectedWorkOrderType = value;
                RaisePropertyChanged("SelectedWorkOrderType");
                // PropertyChanged is raised before the offer list is swapped; a null selection
                // keeps the old list.
                if (value != null) OfferInfo.SetOffer(value.Id);
            }
        }

        public DeliveryInfo DeliveryInfo { get; set; }

        public OfferInfo OfferInfo { get; set; }

        /// <summary>
        /// Only Id, Title, AreaPath and CreatedDate are copied; the type, offers and delivery info
        /// are left out.
        /// </summary>
        internal TfsWorkItem AsTfsWorkItem()
        {
            return new TfsWorkItem
            {
                Id = Id,
                Title = Title,
                AreaPath = AreaPath,
                CreatedDate = CreatedDate
            };
        }

        internal bool IsValid()
        {
            var isOfferSelected = OfferInfo.IsOfferSelected();
            var isValid = !string.IsNullOrWhiteSpace(Title) && !string.IsNullOrWhiteSpace(AreaPath) &&
                          (SelectedWorkOrderType != null) && isOfferSelected;
            return isValid;
        }
    }
}
