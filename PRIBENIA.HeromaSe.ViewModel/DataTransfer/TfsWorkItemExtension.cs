/*
 * Maps a TfsWorkItem from the service client into a WorkOrderBasic by copying Id, Title, AreaPath
 * and CreatedDate, the same four fields WorkOrder.AsTfsWorkItem writes back.
 */
using PRIBENIA.HeromaSe.Model.HeromaSeServiceClient;
using PRIBENIA.HeromaSe.ViewModel.Data;

namespace PRIBENIA.HeromaSe.ViewModel.DataTransfer
{
    public static class TfsWorkItemExtension
    {
        public static WorkOrderBasic AsWorkOrderBasic(this TfsWorkItem tfsWorkItem)
        {
            var workOrderBasic = new WorkOrderBasic
            {
                Id = tfsWorkItem.Id,
                Title = tfsWorkItem.Title,
                AreaPath = tfsWorkItem.AreaPath,
                CreatedDate = tfsWorkItem.CreatedDate
            };
            return workOrderBasic;
        }
    }
}
