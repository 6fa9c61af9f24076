#pragma warning disable 1591

namespace PRIBENIA.HeromaSe.Model.HeromaSeServiceClient {
    using System;
    using System.Diagnostics;
    using System.Net;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TfsWorkItem", Namespace="http://schemas.datacontract.org/2004/07/PRIBENIA.HeromaSe.Data")]
    public partial class TfsWorkItem : object {
        
        private string AreaPathField;
        
        private System.DateTime CreatedDateField;
        
        private int IdField;
        
        private string TitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AreaPath {
            get {
                return this.AreaPathField;
            }
            set {
                this.AreaPathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedDate {
            get {
                return this.CreatedDateField;
            }
            set {
                this.CreatedDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MethodResultOfint", Namespace="http://schemas.datacontract.org/2004/07/PRIBENIA.HeromaSe.Data")]
    public partial class MethodResultOfint : object {
        
        private int DataField;
        
        private string ErrorMessageField;
        
        private PRIBENIA.HeromaSe.Model.HeromaSeServiceClient.ReturnStatus StatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Data {
            get {
                return this.DataField;
            }
            set {
                this.DataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRIBENIA.HeromaSe.Model.HeromaSeServiceClient.ReturnStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MethodResultOfArrayOfTfsWorkItemjyxH4lEI", Namespace="http://schemas.datacontract.org/2004/07/PRIBENIA.HeromaSe.Data")]
    public partial class MethodResultOfArrayOfTfsWorkItemjyxH4lEI : object {
        
        private System.Collections.ObjectModel.ObservableCollection<PRIBENIA.HeromaSe.Model.HeromaSeServiceClient.TfsWorkItem> DataField;
        
        private string ErrorMessageField;
        
        private PRIBENIA.HeromaSe.Model.HeromaSeServiceClient.ReturnStatus StatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<PRIBENIA.HeromaSe.Model.HeromaSeServiceClient.TfsWorkItem> Data {
            get {
                return this.DataField;
            }
            set {
                this.DataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRIBENIA.HeromaSe.Model.HeromaSeServiceClient.ReturnStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MethodResultOfAreaPathjyxH4lEI", Namespace="http://schemas.datacontract.org/2004/07/PRIBENIA.HeromaSe.Data")]
    public partial class MethodResultOfAreaPathjyxH4lEI : object {
    }
    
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveWorkItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveWorkItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public PRIBENIA.HeromaSe.Model.HeromaSeServiceClient.MethodResultOfint Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((PRIBENIA.HeromaSe.Model.HeromaSeServiceClient.MethodResultOfint)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetWorkItemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetWorkItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public PRIBENIA.HeromaSe.Model.HeromaSeServiceClient.MethodResultOfArrayOfTfsWorkItemjyxH4lEI Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((PRIBENIA.HeromaSe.Model.HeromaSeServiceClient.MethodResultOfArrayOfTfsWorkItemjyxH4lEI)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class HeromaSeServiceClient : System.ServiceModel.ClientBase<IHeromaSeService>, IHeromaSeService {
        
        private System.ServiceModel.ClientBase<IHeromaSeService>.BeginOperationDelegate onBeginSaveWorkItemDelegate;
        
        private System.ServiceModel.ClientBase<IHeromaSeService>.EndOperationDelegate onEndSaveWorkItemDelegate;
        
        private System.Threading.SendOrPostCallback onSaveWorkItemCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHeromaSeService>.BeginOperationDelegate onBeginGetWorkItemsDelegate;
        
        private System.ServiceModel.ClientBase<IHeromaSeService>.EndOperationDelegate onEndGetWorkItemsDelegate;
        
        private System.Threading.SendOrPostCallback onGetWorkItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHeromaSeService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IHeromaSeService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHeromaSeService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IHeromaSeService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public HeromaSeServiceClient() {
        }
        
        public HeromaSeServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HeromaSeServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HeromaSeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HeromaSeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Provides access to the inner cookie container allowing 
        /// access to cookies returned from Silverlight applications.
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<SaveWorkItemCompletedEventArgs> SaveWorkItemCompleted;
        
        public event System.EventHandler<GetWorkItemsCompletedEventArgs> GetWorkItemsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHeromaSeService.BeginSaveWorkItem(TfsWorkItem workItem, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveWorkItem(workItem, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MethodResultOfint IHeromaSeService.EndSaveWorkItem(System.IAsyncResult result) {
            return base.Channel.EndSaveWorkItem(result);
        }
        
        private System.IAsyncResult OnBeginSaveWorkItem(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TfsWorkItem workItem = ((TfsWorkItem)(inValues[0]));
            return ((IHeromaSeService)(this)).BeginSaveWorkItem(workItem, callback, asyncState);
        }
        
        private object[] OnEndSaveWorkItem(System.IAsyncResult result) {
            MethodResultOfint retVal = ((IHeromaSeService)(this)).EndSaveWorkItem(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveWorkItemCompleted(object state) {
            if ((this.SaveWorkItemCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveWorkItemCompleted(this, new SaveWorkItemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveWorkItemAsync(TfsWorkItem workItem) {
            this.SaveWorkItemAsync(workItem, null);
        }
        
        public void SaveWorkItemAsync(TfsWorkItem workItem, object userState) {
            if ((this.onBeginSaveWorkItemDelegate == null)) {
                this.onBeginSaveWorkItemDelegate = new System.ServiceModel.ClientBase<IHeromaSeService>.BeginOperationDelegate(this.OnBeginSaveWorkItem);
            }
            if ((this.onEndSaveWorkItemDelegate == null)) {
                this.onEndSaveWorkItemDelegate = new System.ServiceModel.ClientBase<IHeromaSeService>.EndOperationDelegate(this.OnEndSaveWorkItem);
            }
            if ((this.onSaveWorkItemCompletedDelegate == null)) {
                this.onSaveWorkItemCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveWorkItemCompleted);
            }
            base.InvokeAsync(this.onBeginSaveWorkItemDelegate, new object[] {
                        workItem}, this.onEndSaveWorkItemDelegate, this.onSaveWorkItemCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHeromaSeService.BeginGetWorkItems(string tfsQuery, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWorkItems(tfsQuery, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MethodResultOfArrayOfTfsWorkItemjyxH4lEI IHeromaSeService.EndGetWorkItems(System.IAsyncResult result) {
            return base.Channel.EndGetWorkItems(result);
        }
        
        private System.IAsyncResult OnBeginGetWorkItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string tfsQuery = ((string)(inValues[0]));
            return ((IHeromaSeService)(this)).BeginGetWorkItems(tfsQuery, callback, asyncState);
        }
        
        private object[] OnEndGetWorkItems(System.IAsyncResult result) {
            MethodResultOfArrayOfTfsWorkItemjyxH4lEI retVal = ((IHeromaSeService)(this)).EndGetWorkItems(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWorkItemsCompleted(object state) {
            if ((this.GetWorkItemsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWorkItemsCompleted(this, new GetWorkItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWorkItemsAsync(string tfsQuery) {
            this.GetWorkItemsAsync(tfsQuery, null);
        }
        
        public void GetWorkItemsAsync(string tfsQuery, object userState) {
            if ((this.onBeginGetWorkItemsDelegate == null)) {
                this.onBeginGetWorkItemsDelegate = new System.ServiceModel.ClientBase<IHeromaSeService>.BeginOperationDelegate(this.OnBeginGetWorkItems);
            }
            if ((this.onEndGetWorkItemsDelegate == null)) {
                this.onEndGetWorkItemsDelegate = new System.ServiceModel.ClientBase<IHeromaSeService>.EndOperationDelegate(this.OnEndGetWorkItems);
            }
            if ((this.onGetWorkItemsCompletedDelegate == null)) {
                this.onGetWorkItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWorkItemsCompleted);
            }
            base.InvokeAsync(this.onBeginGetWorkItemsDelegate, new object[] {
                        tfsQuery}, this.onEndGetWorkItemsDelegate, this.onGetWorkItemsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHeromaSeService.BeginGetAreaPath(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAreaPath(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MethodResultOfAreaPathjyxH4lEI IHeromaSeService.EndGetAreaPath(System.IAsyncResult result) {
            return base.Channel.EndGetAreaPath(result);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IHeromaSeService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IHeromaSeService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IHeromaSeService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IHeromaSeService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IHeromaSeService CreateChannel() {
            return new HeromaSeServiceClientChannel(this);
        }
        
        private class HeromaSeServiceClientChannel : System.ServiceModel.ClientBase<IHeromaSeService>.ChannelBase<IHeromaSeService>, IHeromaSeService {
            
            public HeromaSeServiceClientChannel(System.ServiceModel.ClientBase<IHeromaSeService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSaveWorkItem(TfsWorkItem workItem, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = workItem;
                System.IAsyncResult _result = base.BeginInvoke("SaveWorkItem", _args, callback, asyncState);
                return _result;
            }
            
            public MethodResultOfint EndSaveWorkItem(System.IAsyncResult result) {
                object[] _args = new object[0];
                MethodResultOfint _result = ((MethodResultOfint)(base.EndInvoke("SaveWorkItem", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetWorkItems(string tfsQuery, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = tfsQuery;
                System.IAsyncResult _result = base.BeginInvoke("GetWorkItems", _args, callback, asyncState);
                return _result;
            }
            
            public MethodResultOfArrayOfTfsWorkItemjyxH4lEI EndGetWorkItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                MethodResultOfArrayOfTfsWorkItemjyxH4lEI _result = ((MethodResultOfArrayOfTfsWorkItemjyxH4lEI)(base.EndInvoke("GetWorkItems", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAreaPath(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAreaPath", _args, callback, asyncState);
                return _result;
            }
            
            public MethodResultOfAreaPathjyxH4lEI EndGetAreaPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                MethodResultOfAreaPathjyxH4lEI _result = ((MethodResultOfAreaPathjyxH4lEI)(base.EndInvoke("GetAreaPath", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning restore 1591
