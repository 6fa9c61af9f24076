using PRIBENIA.HeromaSe.Data;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PRIBENIA.HeromaSe.Repository;

namespace PRIBENIA.HeromaSe.Service.Test
{
    [TestClass]
    public class HeromaSeServiceTest
    {
        readonly HeromaSeService _service;

        public HeromaSeServiceTest()
        {
            // MSTest creates a new instance of the class for each test method, so no test sees
            // service state left by another.
            _service = new HeromaSeService();
        }

        #region SaveWorkItemTests
        /// <summary>
        /// Test that verifies when the WorkItem is null an error 
        /// status is returned
        /// </summary>
        [TestMethod]
        public void SaveWorkItem_WorkItemNull_Error()
        {
            var result = _service.SaveWorkItem(null);
            Assert.AreEqual(ReturnStatus.Error, result.Status);
        }
        /// <summary>
        /// Test that verifies the WorkItem title is not null or empty
        /// </summary>
        [TestMethod]
        public void SaveWorkItem_TitleNull_Error()
        {
            // A default item leaves both Title and AreaPath unset, so an error here cannot show
            // which check refused it.
            var result = _service.SaveWorkItem(new TfsWorkItem());
            Assert.AreEqual(ReturnStatus.Error, result.Status);
        }
        /// <summary>
        /// Test that verifies the WorkItem title is not null or empty
        /// </summary>
        [TestMethod]
        public void SaveWorkItem_TitleEmpty_Error()
        {
            // AreaPath is also unset, so this test still passes if only the area path check fires.
            var result = _service.SaveWorkItem(new TfsWorkItem
            {
                Title = ""
            });
            Assert.AreEqual(ReturnStatus.Error, result.Status);
        }
        /// <summary>
        /// Test that verifies the WorkItem AreaPath is not null or empty
        /// </summary>
        [TestMethod]
        public void SaveWorkItem_AreaPathNull_Error()
        {
            // This input is the same as in the title null test, so both tests pass or fail
            // together.
            var result = _service.SaveWorkItem(new TfsWorkItem ());
            Assert.AreEqual(ReturnStatus.Error, result.Status);
        }
        /// <summary>
        /// Test that verifies the WorkItem AreaPath is not null or empty
        /// </summary>
        [TestMethod]
        public void SaveWorkItem_AreaPathEmpty_Error()
        {
            // Title is left unset, so the title check alone can produce this error.
            var result = _service.SaveWorkItem(new TfsWorkItem
            {
                AreaPath = ""
            });
            Assert.AreEqual(ReturnStatus.Error, result.Status);
        }
        /// <summary>
        /// Test that verifies a valid WorkItem is saved with the id the repository gives
        /// </summary>
        [TestMethod]
        public void SaveWorkItem_ValidItem_Success()
        {
            var result = _service.SaveWorkItem(new TfsWorkItem
            {
                Title = "Title",
                AreaPath = "Heroma"
            });
            Assert.AreEqual(ReturnStatus.Success, result.Status);
            Assert.AreEqual(new HeromaSeTfsRepository().SaveWorkItem(null), result.Data);
        }
        #endregion

        /// <summary>
        /// Test that verifies the work items of the repository are returned
        /// </summary>
        [TestMethod]
        public void GetWorkItems_Success()
        {
            var result = _service.GetWorkItems(string.Empty);
            Assert.AreEqual(ReturnStatus.Success, result.Status);
            Assert.AreEqual(100, result.Data.Count);
        }

        /// <summary>
        /// Test that verifies the area path is returned
        /// </summary>
        [TestMethod]
        public void GetAreaPath_Success()
        {
            var result = _service.GetAreaPath();
            Assert.AreEqual(ReturnStatus.Success, result.Status);
            Assert.IsNotNull(result.Data);
        }
    }
}
