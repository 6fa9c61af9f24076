namespace PRIBENIA.HeromaSe.Repository
{
    #region Namespaces

    using System.Collections.Generic;

    using PRIBENIA.HeromaSe.Data;

    #endregion

    /// <summary>
    ///   Contract for HeromaSe Tfs Repository
    ///   which will query the TFS for details.
    /// </summary>
    public interface IHeromaSeTfsRepository
    {
        #region Public Methods

        /// <summary>
        /// Returns the Tfs work item details after executing the query
        /// </summary>
        /// <param name="query">
        /// The query to execute against Tfs
        /// </param>
        /// <returns>
        ///  System.Collections.Generic.List.
        /// </returns>
        List<TfsWorkItem> GetWorkItems(string query);

        /// <summary>
        /// Saves the work item details
        /// </summary>
        /// <param name="workItem">
        /// Object containing the work Item details
        /// </param>
        /// <returns>
        /// The work item Id
        /// </returns>
        int SaveWorkItem(TfsWorkItem workItem);

        /// <summary>
        /// Returns the values collected in the Tfs Custom form
        /// </summary>
        /// <returns>
        /// PRIBENIA.HeromaSe.Data.AreaPath object containing the field values
        /// </returns>
        AreaPath GetAreaPath();

        #endregion
    }
}
