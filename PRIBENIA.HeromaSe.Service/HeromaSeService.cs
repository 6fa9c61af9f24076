/*
 * Wraps a TFS work item repository so that each call returns its data inside a MethodResult with a
 * status. SaveWorkItem checks the item before the repository sees it. The query and area path
 * calls pass repository output straight through as Success.
 */
#region Usings

using System.Collections.Generic;
using PRIBENIA.HeromaSe.Contract;
using PRIBENIA.HeromaSe.Data;
using PRIBENIA.HeromaSe.Repository;

#endregion

namespace PRIBENIA.HeromaSe.Service
{
  /// <summary>
  /// Every method returns a MethodResult; validation failures come back as an Error status
  /// with a message and are never thrown.
  /// </summary>
  public sealed class HeromaSeService : IHeromaSeService
  {
    private readonly IHeromaSeTfsRepository _tfsRepository;

    public HeromaSeService(IHeromaSeTfsRepository tfsRepository)
    {
      _tfsRepository = tfsRepository;
    }
    /// <summary>
    /// Builds its own HeromaSeTfsRepository; the other constructor accepts any
    /// IHeromaSeTfsRepository.
    /// </summary>
    public HeromaSeService()
      : this(new HeromaSeTfsRepository())
    {
    }

    public MethodResult<int> SaveWorkItem(TfsWorkItem workItem)
    {
      Entry("SaveWorkItem");
      var result = new MethodResult<int>();
      if (workItem == null)
      {
        result.Status = ReturnStatus.Error;
        result.ErrorMessage = "workItem should not be null";
        // Error returns leave before Exit(), so only successful saves reach it.
        return result;
      }
      //Validate the work item object.
      if(workItem.IsValid() == false )
      {
        result.Status = ReturnStatus.Error;
        result.ErrorMessage = workItem.Error;
        return result;
      }
      // No exception from the repository is caught here, so it reaches the caller instead of
      // becoming an Error status.
      result.Data = _tfsRepository.SaveWorkItem(workItem);
      result.Status = ReturnStatus.Success;
      Exit();
      return result;
    }

    public MethodResult<List<TfsWorkItem>> GetWorkItems(string tfsQuery)
    {
      Entry("GetWorkItems");
      // tfsQuery is passed on unchecked, so null or empty queries are left to the repository.
      var result = new MethodResult<List<TfsWorkItem>> { Status = ReturnStatus.Success, Data = _tfsRepository.GetWorkItems(tfsQuery) };
      Exit();
      return result;
    }

    public MethodResult<AreaPath> GetAreaPath()
    {
      var result = new MethodResult<AreaPath>() { Data = _tfsRepository.GetAreaPath(), Status = ReturnStatus.Success };
      return result;
    }


    private void Exit()
    {
    }

    private void Entry(string methodName)
    {
    }
  }
}
