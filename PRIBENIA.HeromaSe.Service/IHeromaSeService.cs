#region Usings

using System.Collections.Generic;
using System.ServiceModel;
using PRIBENIA.HeromaSe.Data;

#endregion

namespace PRIBENIA.HeromaSe.Contract
{
  /// <summary>
  /// WCF contract of the HeromaSe back end; the client contract in the model talks to it.
  /// </summary>
  [ServiceContract(Namespace = "http://HeromaSe")]
  public interface IHeromaSeService
  {
    [OperationContract]
    MethodResult<int> SaveWorkItem(TfsWorkItem workItem);

    [OperationContract]
    MethodResult<List<TfsWorkItem>> GetWorkItems(string tfsQuery);

    [OperationContract]
    MethodResult<AreaPath> GetAreaPath();
  }
}
