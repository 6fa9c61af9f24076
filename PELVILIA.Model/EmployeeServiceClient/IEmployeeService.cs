namespace PELVILIA.Model.EmployeeServiceClient {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://PELVILIA", ConfigurationName="EmployeeServiceClient.IEmployeeService")]
    public interface IEmployeeService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://PELVILIA/IEmployeeService/GetEmployees", ReplyAction="http://PELVILIA/IEmployeeService/GetEmployeesResponse")]
        System.IAsyncResult BeginGetEmployees(System.AsyncCallback callback, object asyncState);
        
        MethodResultOfArrayOfEmployeecfN6_SyyE EndGetEmployees(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://PELVILIA/IEmployeeService/GetEmployee", ReplyAction="http://PELVILIA/IEmployeeService/GetEmployeeResponse")]
        System.IAsyncResult BeginGetEmployee(int employeeId, System.AsyncCallback callback, object asyncState);
        
        MethodResultOfEmployeecfN6_SyyE EndGetEmployee(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://PELVILIA/IEmployeeService/SaveEmployee", ReplyAction="http://PELVILIA/IEmployeeService/SaveEmployeeResponse")]
        System.IAsyncResult BeginSaveEmployee(Employee employee, System.AsyncCallback callback, object asyncState);
        
        MethodResultOfint EndSaveEmployee(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://PELVILIA/IEmployeeService/DeleteEmployee", ReplyAction="http://PELVILIA/IEmployeeService/DeleteEmployeeResponse")]
        System.IAsyncResult BeginDeleteEmployee(System.Nullable<int> employeeId, System.AsyncCallback callback, object asyncState);
        
        MethodResultOfint EndDeleteEmployee(System.IAsyncResult result);
    }
}
