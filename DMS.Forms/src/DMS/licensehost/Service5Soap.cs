namespace DMS.licensehost {
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="licensehost.Service5Soap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface Service5Soap {
        
        // CODEGEN: Generating message contract since the wrapper name (RegisterRequest) of message RegisterRequestSoap does not match the default value (Register)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Register", ReplyAction="*")]
        DMS.licensehost.RegisterResponse Register(DMS.licensehost.RegisterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Register", ReplyAction="*")]
        System.IAsyncResult BeginRegister(DMS.licensehost.RegisterRequest request, System.AsyncCallback callback, object asyncState);
        
        DMS.licensehost.RegisterResponse EndRegister(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (DialHomeRequest) of message DialHomeRequestSoap does not match the default value (DialHome)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DialHome", ReplyAction="*")]
        DMS.licensehost.DialHomeResponse DialHome(DMS.licensehost.DialHomeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DialHome", ReplyAction="*")]
        System.IAsyncResult BeginDialHome(DMS.licensehost.DialHomeRequest request, System.AsyncCallback callback, object asyncState);
        
        DMS.licensehost.DialHomeResponse EndDialHome(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (SendLogsRequest) of message SendLogsRequestSoap does not match the default value (SendLogs)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendLogs", ReplyAction="*")]
        DMS.licensehost.SendLogsResponse SendLogs(DMS.licensehost.SendLogsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SendLogs", ReplyAction="*")]
        System.IAsyncResult BeginSendLogs(DMS.licensehost.SendLogsRequest request, System.AsyncCallback callback, object asyncState);
        
        DMS.licensehost.SendLogsResponse EndSendLogs(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (RegisterDMSRequest) of message RegisterDMSRequestSoap does not match the default value (RegisterDMS)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegisterDMS", ReplyAction="*")]
        DMS.licensehost.RegisterDMSResponse RegisterDMS(DMS.licensehost.RegisterDMSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RegisterDMS", ReplyAction="*")]
        System.IAsyncResult BeginRegisterDMS(DMS.licensehost.RegisterDMSRequest request, System.AsyncCallback callback, object asyncState);
        
        DMS.licensehost.RegisterDMSResponse EndRegisterDMS(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (RegisterModuleRequest) of message RegisterModuleRequestSoap does not match the default value (RegisterModule)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegisterModule", ReplyAction="*")]
        DMS.licensehost.RegisterModuleResponse RegisterModule(DMS.licensehost.RegisterModuleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RegisterModule", ReplyAction="*")]
        System.IAsyncResult BeginRegisterModule(DMS.licensehost.RegisterModuleRequest request, System.AsyncCallback callback, object asyncState);
        
        DMS.licensehost.RegisterModuleResponse EndRegisterModule(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (SetRegisteredRequest) of message SetRegisteredRequestSoap does not match the default value (SetRegistered)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetRegistered", ReplyAction="*")]
        DMS.licensehost.SetRegisteredResponse SetRegistered(DMS.licensehost.SetRegisteredRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetRegistered", ReplyAction="*")]
        System.IAsyncResult BeginSetRegistered(DMS.licensehost.SetRegisteredRequest request, System.AsyncCallback callback, object asyncState);
        
        DMS.licensehost.SetRegisteredResponse EndSetRegistered(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (SetLicenseModuleRequest) of message SetLicenseModuleRequestSoap does not match the default value (SetLicenseModule)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetLicenseModule", ReplyAction="*")]
        DMS.licensehost.SetLicenseModuleResponse SetLicenseModule(DMS.licensehost.SetLicenseModuleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetLicenseModule", ReplyAction="*")]
        System.IAsyncResult BeginSetLicenseModule(DMS.licensehost.SetLicenseModuleRequest request, System.AsyncCallback callback, object asyncState);
        
        DMS.licensehost.SetLicenseModuleResponse EndSetLicenseModule(System.IAsyncResult result);
    }
}
