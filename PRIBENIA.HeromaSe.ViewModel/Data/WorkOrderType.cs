/*
 * Plain id and name pair for a work order type, with no change notification.
 */
namespace PRIBENIA.HeromaSe.ViewModel.Data
{
    public class WorkOrderType
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
