namespace PRIBENIA.HeromaSe.Repository
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.Linq;

    using PRIBENIA.HeromaSe.Data;

    #endregion

    /// <summary>
    ///   Repository which will query TFS for details.
    /// </summary>
    public class HeromaSeTfsRepository : IHeromaSeTfsRepository
    {
        #region Implements IHeromaSeTfsRepository

        /// <summary>
        /// Returns the Tfs work item details after executing the query
        /// </summary>
        /// <param name="query">
        /// The query to execute against Tfs
        /// </param>
        /// <returns>
        ///  System.Collections.Generic.List.
        /// </returns>
        public List<TfsWorkItem> GetWorkItems(String query)
        {
            // The filter and attachment list are built but never reach the returned items, and the
            // query argument is not read.
            var filter = new Dictionary<string, object> { { "AssignedTo", "Alex Sample" } };

            var AttachmentDetails = new List<TfsAttachment>(){new TfsAttachment(){ Name = "Atta 1"}};

            // A new Random per call gives a different list each time, so callers must not expect
            // repeatable ids or order.
            Random rnd = new Random();
            var workItems = new List<TfsWorkItem>();
            for (int i = 1; i <= 100; i++)
            {

                // Next(1, 100) returns 1 to 99, so ids repeat across the hundred items and dates
                // fall from yesterday back 99 days.
                var id = rnd.Next(1, 100);
                workItems.Add(new TfsWorkItem
                               {
                                   Id = id, 
                                   AreaPath = "Heroma",
                                   Title = "Test" + id,
                                   CreatedDate = DateTime.Today.AddDays(-id),
                               });
            }

            // Sorting by CreatedDate puts the smallest id first, because a smaller id means a
            // later date (today minus id days); equal ids sort in no set order.
            return workItems.OrderByDescending(w=>w.CreatedDate).ToList();
        }

        /// <summary>
        /// Saves the work item details
        /// </summary>
        /// <param name="workItem">
        /// Object containing the work Item details
        /// </param>
        /// <returns>
        /// The work item Id
        /// </returns>
        public int SaveWorkItem(TfsWorkItem workItem)
        {
            // Returns 1 for every item, so callers cannot tell saved items apart by id.
            return 1;
        }

        /// <summary>
        /// Returns the values collected in the Tfs Custom form
        /// </summary>
        /// <returns>
        /// PRIBENIA.HeromaSe.Data.AreaPath object containing the field values
        /// </returns>
        public AreaPath GetAreaPath()
        {
            return new AreaPath();
        }

        #endregion
    }
}
