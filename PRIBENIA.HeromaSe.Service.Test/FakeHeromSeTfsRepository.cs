/*
 * Implements the TFS work item repository interface for tests, but every member throws
 * NotImplementedException, so any code path reaching this repository fails with that exception.
 */
using System;
using System.Collections.Generic;
using PRIBENIA.HeromaSe.Repository;
using PRIBENIA.HeromaSe.Data;

namespace PRIBENIA.HeromaSe.Service.Test
{
    public class FakeHeromSeTfsRepository : IHeromaSeTfsRepository
    {
        public List<TfsWorkItem> GetWorkItems(string query)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns no id for the saved item; a caller gets the exception instead.
        /// </summary>
        public int SaveWorkItem(TfsWorkItem workItem)
        {
            throw new NotImplementedException();
        }

        public AreaPath GetAreaPath()
        {
            throw new NotImplementedException();
        }
    }
}
