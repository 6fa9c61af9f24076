#pragma warning disable 1591

namespace PELVILIA.Model.EmployeeServiceClient {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Employee", Namespace="http://schemas.datacontract.org/2004/07/PELVILIA.Data")]
    public partial class Employee : object {
        
        private string AddressField;
        
        private string EmailField;
        
        private int IdField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                this.AddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                this.EmailField = value;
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
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MethodResultOfArrayOfEmployeecfN6_SyyE", Namespace="http://schemas.datacontract.org/2004/07/PELVILIA.Data")]
    public partial class MethodResultOfArrayOfEmployeecfN6_SyyE : object {
        
        private System.Collections.ObjectModel.ObservableCollection<Employee> DataField;
        
        private string ErrorMessageField;
        
        private ReturnStatus StatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Employee> Data {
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
        public ReturnStatus Status {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MethodResultOfEmployeecfN6_SyyE", Namespace="http://schemas.datacontract.org/2004/07/PELVILIA.Data")]
    public partial class MethodResultOfEmployeecfN6_SyyE : object {
        
        private Employee DataField;
        
        private string ErrorMessageField;
        
        private ReturnStatus StatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Employee Data {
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
        public ReturnStatus Status {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MethodResultOfint", Namespace="http://schemas.datacontract.org/2004/07/PELVILIA.Data")]
    public partial class MethodResultOfint : object {
        
        private int DataField;
        
        private string ErrorMessageField;
        
        private ReturnStatus StatusField;
        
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
        public ReturnStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReturnStatus", Namespace="http://schemas.datacontract.org/2004/07/PELVILIA.Data")]
    public enum ReturnStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 1,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetEmployeesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetEmployeesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MethodResultOfArrayOfEmployeecfN6_SyyE Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((MethodResultOfArrayOfEmployeecfN6_SyyE)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetEmployeeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetEmployeeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MethodResultOfEmployeecfN6_SyyE Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((MethodResultOfEmployeecfN6_SyyE)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveEmployeeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveEmployeeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MethodResultOfint Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((MethodResultOfint)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EmployeeServiceClient : System.ServiceModel.ClientBase<IEmployeeService>, IEmployeeService {
        
        private System.ServiceModel.ClientBase<IEmployeeService>.BeginOperationDelegate onBeginGetEmployeesDelegate;
        
        private System.ServiceModel.ClientBase<IEmployeeService>.EndOperationDelegate onEndGetEmployeesDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IEmployeeService>.BeginOperationDelegate onBeginGetEmployeeDelegate;
        
        private System.ServiceModel.ClientBase<IEmployeeService>.EndOperationDelegate onEndGetEmployeeDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IEmployeeService>.BeginOperationDelegate onBeginSaveEmployeeDelegate;
        
        private System.ServiceModel.ClientBase<IEmployeeService>.EndOperationDelegate onEndSaveEmployeeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveEmployeeCompletedDelegate;
        
        public EmployeeServiceClient() {
        }
        
        public event System.EventHandler<GetEmployeesCompletedEventArgs> GetEmployeesCompleted;
        
        public event System.EventHandler<GetEmployeeCompletedEventArgs> GetEmployeeCompleted;
        
        public event System.EventHandler<SaveEmployeeCompletedEventArgs> SaveEmployeeCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IEmployeeService.BeginGetEmployees(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmployees(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MethodResultOfArrayOfEmployeecfN6_SyyE IEmployeeService.EndGetEmployees(System.IAsyncResult result) {
            return base.Channel.EndGetEmployees(result);
        }
        
        private System.IAsyncResult OnBeginGetEmployees(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IEmployeeService)(this)).BeginGetEmployees(callback, asyncState);
        }
        
        private object[] OnEndGetEmployees(System.IAsyncResult result) {
            MethodResultOfArrayOfEmployeecfN6_SyyE retVal = ((IEmployeeService)(this)).EndGetEmployees(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEmployeesCompleted(object state) {
            if ((this.GetEmployeesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeesCompleted(this, new GetEmployeesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEmployeesAsync() {
            this.GetEmployeesAsync(null);
        }
        
        public void GetEmployeesAsync(object userState) {
            if ((this.onBeginGetEmployeesDelegate == null)) {
                this.onBeginGetEmployeesDelegate = new System.ServiceModel.ClientBase<IEmployeeService>.BeginOperationDelegate(this.OnBeginGetEmployees);
            }
            if ((this.onEndGetEmployeesDelegate == null)) {
                this.onEndGetEmployeesDelegate = new System.ServiceModel.ClientBase<IEmployeeService>.EndOperationDelegate(this.OnEndGetEmployees);
            }
            if ((this.onGetEmployeesCompletedDelegate == null)) {
                this.onGetEmployeesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeesCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmployeesDelegate, null, this.onEndGetEmployeesDelegate, this.onGetEmployeesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IEmployeeService.BeginGetEmployee(int employeeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmployee(employeeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MethodResultOfEmployeecfN6_SyyE IEmployeeService.EndGetEmployee(System.IAsyncResult result) {
            return base.Channel.EndGetEmployee(result);
        }
        
        private System.IAsyncResult OnBeginGetEmployee(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int employeeId = ((int)(inValues[0]));
            return ((IEmployeeService)(this)).BeginGetEmployee(employeeId, callback, asyncState);
        }
        
        private object[] OnEndGetEmployee(System.IAsyncResult result) {
            MethodResultOfEmployeecfN6_SyyE retVal = ((IEmployeeService)(this)).EndGetEmployee(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEmployeeCompleted(object state) {
            if ((this.GetEmployeeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeeCompleted(this, new GetEmployeeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEmployeeAsync(int employeeId) {
            this.GetEmployeeAsync(employeeId, null);
        }
        
        public void GetEmployeeAsync(int employeeId, object userState) {
            if ((this.onBeginGetEmployeeDelegate == null)) {
                this.onBeginGetEmployeeDelegate = new System.ServiceModel.ClientBase<IEmployeeService>.BeginOperationDelegate(this.OnBeginGetEmployee);
            }
            if ((this.onEndGetEmployeeDelegate == null)) {
                this.onEndGetEmployeeDelegate = new System.ServiceModel.ClientBase<IEmployeeService>.EndOperationDelegate(this.OnEndGetEmployee);
            }
            if ((this.onGetEmployeeCompletedDelegate == null)) {
                this.onGetEmployeeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeeCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmployeeDelegate, new object[] {
                        employeeId}, this.onEndGetEmployeeDelegate, this.onGetEmployeeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IEmployeeService.BeginSaveEmployee(Employee employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveEmployee(employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MethodResultOfint IEmployeeService.EndSaveEmployee(System.IAsyncResult result) {
            return base.Channel.EndSaveEmployee(result);
        }
        
        private System.IAsyncResult OnBeginSaveEmployee(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Employee employee = ((Employee)(inValues[0]));
            return ((IEmployeeService)(this)).BeginSaveEmployee(employee, callback, asyncState);
        }
        
        private object[] OnEndSaveEmployee(System.IAsyncResult result) {
            MethodResultOfint retVal = ((IEmployeeService)(this)).EndSaveEmployee(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveEmployeeCompleted(object state) {
            if ((this.SaveEmployeeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveEmployeeCompleted(this, new SaveEmployeeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveEmployeeAsync(Employee employee) {
            this.SaveEmployeeAsync(employee, null);
        }
        
        public void SaveEmployeeAsync(Employee employee, object userState) {
            if ((this.onBeginSaveEmployeeDelegate == null)) {
                this.onBeginSaveEmployeeDelegate = new System.ServiceModel.ClientBase<IEmployeeService>.BeginOperationDelegate(this.OnBeginSaveEmployee);
            }
            if ((this.onEndSaveEmployeeDelegate == null)) {
                this.onEndSaveEmployeeDelegate = new System.ServiceModel.ClientBase<IEmployeeService>.EndOperationDelegate(this.OnEndSaveEmployee);
            }
            if ((this.onSaveEmployeeCompletedDelegate == null)) {
                this.onSaveEmployeeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveEmployeeCompleted);
            }
            base.InvokeAsync(this.onBeginSaveEmployeeDelegate, new object[] {
                        employee}, this.onEndSaveEmployeeDelegate, this.onSaveEmployeeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IEmployeeService.BeginDeleteEmployee(System.Nullable<int> employeeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteEmployee(employeeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MethodResultOfint IEmployeeService.EndDeleteEmployee(System.IAsyncResult result) {
            return base.Channel.EndDeleteEmployee(result);
        }
        
        protected override IEmployeeService CreateChannel() {
            return new EmployeeServiceClientChannel(this);
        }
        
        private class EmployeeServiceClientChannel : System.ServiceModel.ClientBase<IEmployeeService>.ChannelBase<IEmployeeService>, IEmployeeService {
            
            public EmployeeServiceClientChannel(System.ServiceModel.ClientBase<IEmployeeService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetEmployees(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetEmployees", _args, callback, asyncState);
                return _result;
            }
            
            public MethodResultOfArrayOfEmployeecfN6_SyyE EndGetEmployees(System.IAsyncResult result) {
                object[] _args = new object[0];
                MethodResultOfArrayOfEmployeecfN6_SyyE _result = ((MethodResultOfArrayOfEmployeecfN6_SyyE)(base.EndInvoke("GetEmployees", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEmployee(int employeeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = employeeId;
                System.IAsyncResult _result = base.BeginInvoke("GetEmployee", _args, callback, asyncState);
                return _result;
            }
            
            public MethodResultOfEmployeecfN6_SyyE EndGetEmployee(System.IAsyncResult result) {
                object[] _args = new object[0];
                MethodResultOfEmployeecfN6_SyyE _result = ((MethodResultOfEmployeecfN6_SyyE)(base.EndInvoke("GetEmployee", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveEmployee(Employee employee, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = employee;
                System.IAsyncResult _result = base.BeginInvoke("SaveEmployee", _args, callback, asyncState);
                return _result;
            }
            
            public MethodResultOfint EndSaveEmployee(System.IAsyncResult result) {
                object[] _args = new object[0];
                MethodResultOfint _result = ((MethodResultOfint)(base.EndInvoke("SaveEmployee", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteEmployee(System.Nullable<int> employeeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = employeeId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteEmployee", _args, callback, asyncState);
                return _result;
            }
            
            public MethodResultOfint EndDeleteEmployee(System.IAsyncResult result) {
                object[] _args = new object[0];
                MethodResultOfint _result = ((MethodResultOfint)(base.EndInvoke("DeleteEmployee", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning restore 1591
