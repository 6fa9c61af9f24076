#pragma warning disable 1591

namespace PRIBENIA.HeromaSe.Model.HeromaSeServiceClient {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReturnStatus", Namespace="http://schemas.datacontract.org/2004/07/PRIBENIA.HeromaSe.Data")]
    public enum ReturnStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HeromaSe", ConfigurationName="HeromaSeServiceClient.IHeromaSeService")]
    public interface IHeromaSeService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://HeromaSe/IHeromaSeService/SaveWorkItem", ReplyAction="http://HeromaSe/IHeromaSeService/SaveWorkItemResponse")]
        System.IAsyncResult BeginSaveWorkItem(PRIBENIA.HeromaSe.Model.HeromaSeServiceClient.TfsWorkItem workItem, System.AsyncCallback callback, object asyncState);
        
        PRIBENIA.HeromaSe.Model.HeromaSeServiceClient.MethodResultOfint EndSaveWorkItem(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://HeromaSe/IHeromaSeService/GetWorkItems", ReplyAction="http://HeromaSe/IHeromaSeService/GetWorkItemsResponse")]
        System.IAsyncResult BeginGetWorkItems(string tfsQuery, System.AsyncCallback callback, object asyncState);
        
        PRIBENIA.HeromaSe.Model.HeromaSeServiceClient.MethodResultOfArrayOfTfsWorkItemjyxH4lEI EndGetWorkItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://HeromaSe/IHeromaSeService/GetAreaPath", ReplyAction="http://HeromaSe/IHeromaSeService/GetAreaPathResponse")]
        System.IAsyncResult BeginGetAreaPath(System.AsyncCallback callback, object asyncState);
        
        PRIBENIA.HeromaSe.Model.HeromaSeServiceClient.MethodResultOfAreaPathjyxH4lEI EndGetAreaPath(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
