namespace DMS.licensehost {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Service5SoapClient : System.ServiceModel.ClientBase<Service5Soap>, Service5Soap {
        
        private System.ServiceModel.ClientBase<Service5Soap>.BeginOperationDelegate onBeginRegisterDelegate;
        
        private System.ServiceModel.ClientBase<Service5Soap>.EndOperationDelegate onEndRegisterDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Service5Soap>.BeginOperationDelegate onBeginDialHomeDelegate;
        
        private System.ServiceModel.ClientBase<Service5Soap>.EndOperationDelegate onEndDialHomeDelegate;
        
        private System.Threading.SendOrPostCallback onDialHomeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Service5Soap>.BeginOperationDelegate onBeginSendLogsDelegate;
        
        private System.ServiceModel.ClientBase<Service5Soap>.EndOperationDelegate onEndSendLogsDelegate;
        
        private System.Threading.SendOrPostCallback onSendLogsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Service5Soap>.BeginOperationDelegate onBeginRegisterDMSDelegate;
        
        private System.ServiceModel.ClientBase<Service5Soap>.EndOperationDelegate onEndRegisterDMSDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterDMSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Service5Soap>.BeginOperationDelegate onBeginRegisterModuleDelegate;
        
        private System.ServiceModel.ClientBase<Service5Soap>.EndOperationDelegate onEndRegisterModuleDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterModuleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Service5Soap>.BeginOperationDelegate onBeginSetRegisteredDelegate;
        
        private System.ServiceModel.ClientBase<Service5Soap>.EndOperationDelegate onEndSetRegisteredDelegate;
        
        private System.Threading.SendOrPostCallback onSetRegisteredCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Service5Soap>.BeginOperationDelegate onBeginSetLicenseModuleDelegate;
        
        private System.ServiceModel.ClientBase<Service5Soap>.EndOperationDelegate onEndSetLicenseModuleDelegate;
        
        private System.Threading.SendOrPostCallback onSetLicenseModuleCompletedDelegate;
        
        public Service5SoapClient() {
        }
        
        public Service5SoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service5SoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service5SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service5SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<RegisterCompletedEventArgs> RegisterCompleted;
        
        public event System.EventHandler<DialHomeCompletedEventArgs> DialHomeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendLogsCompleted;
        
        public event System.EventHandler<RegisterDMSCompletedEventArgs> RegisterDMSCompleted;
        
        public event System.EventHandler<RegisterModuleCompletedEventArgs> RegisterModuleCompleted;
        
        public event System.EventHandler<SetRegisteredCompletedEventArgs> SetRegisteredCompleted;
        
        public event System.EventHandler<SetLicenseModuleCompletedEventArgs> SetLicenseModuleCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterResponse Service5Soap.Register(RegisterRequest request) {
            return base.Channel.Register(request);
        }
        
        public bool Register(byte[] data, out string activationkey, out byte[] settings) {
            RegisterRequest inValue = new RegisterRequest();
            inValue.Body = new RegisterRequestBody();
            inValue.Body.data = data;
            RegisterResponse retVal = ((Service5Soap)(this)).Register(inValue);
            activationkey = retVal.Body.activationkey;
            settings = retVal.Body.settings;
            return retVal.Body.RegisterResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Service5Soap.BeginRegister(RegisterRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegister(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRegister(byte[] data, System.AsyncCallback callback, object asyncState) {
            RegisterRequest inValue = new RegisterRequest();
            inValue.Body = new RegisterRequestBody();
            inValue.Body.data = data;
            return ((Service5Soap)(this)).BeginRegister(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterResponse Service5Soap.EndRegister(System.IAsyncResult result) {
            return base.Channel.EndRegister(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndRegister(System.IAsyncResult result, out string activationkey, out byte[] settings) {
            RegisterResponse retVal = ((Service5Soap)(this)).EndRegister(result);
            activationkey = retVal.Body.activationkey;
            settings = retVal.Body.settings;
            return retVal.Body.RegisterResult;
        }
        
        private System.IAsyncResult OnBeginRegister(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] data = ((byte[])(inValues[0]));
            return this.BeginRegister(data, callback, asyncState);
        }
        
        private object[] OnEndRegister(System.IAsyncResult result) {
            string activationkey;
            byte[] settings;
            activationkey = this.GetDefaultValueForInitialization<string>();
            settings = this.GetDefaultValueForInitialization<byte[]>();
            bool retVal = this.EndRegister(result, out activationkey, out settings);
            return new object[] {
                    activationkey,
                    settings,
                    retVal};
        }
        
        private void OnRegisterCompleted(object state) {
            if ((this.RegisterCompleted != null)) {
                System.ServiceModel.ClientBase<Service5Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Service5Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.RegisterCompleted(this, new RegisterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RegisterAsync(byte[] data) {
            this.RegisterAsync(data, null);
        }
        
        public void RegisterAsync(byte[] data, object userState) {
            if ((this.onBeginRegisterDelegate == null)) {
                this.onBeginRegisterDelegate = new System.ServiceModel.ClientBase<Service5Soap>.BeginOperationDelegate(this.OnBeginRegister);
            }
            if ((this.onEndRegisterDelegate == null)) {
                this.onEndRegisterDelegate = new System.ServiceModel.ClientBase<Service5Soap>.EndOperationDelegate(this.OnEndRegister);
            }
            if ((this.onRegisterCompletedDelegate == null)) {
                this.onRegisterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterCompleted);
            }
            base.InvokeAsync(this.onBeginRegisterDelegate, new object[] {
                        data}, this.onEndRegisterDelegate, this.onRegisterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DialHomeResponse Service5Soap.DialHome(DialHomeRequest request) {
            return base.Channel.DialHome(request);
        }
        
        public bool DialHome(byte[] command, out byte[] dmscommand) {
            DialHomeRequest inValue = new DialHomeRequest();
            inValue.Body = new DialHomeRequestBody();
            inValue.Body.command = command;
            DialHomeResponse retVal = ((Service5Soap)(this)).DialHome(inValue);
            dmscommand = retVal.Body.dmscommand;
            return retVal.Body.DialHomeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Service5Soap.BeginDialHome(DialHomeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDialHome(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDialHome(byte[] command, System.AsyncCallback callback, object asyncState) {
            DialHomeRequest inValue = new DialHomeRequest();
            inValue.Body = new DialHomeRequestBody();
            inValue.Body.command = command;
            return ((Service5Soap)(this)).BeginDialHome(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DialHomeResponse Service5Soap.EndDialHome(System.IAsyncResult result) {
            return base.Channel.EndDialHome(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDialHome(System.IAsyncResult result, out byte[] dmscommand) {
            DialHomeResponse retVal = ((Service5Soap)(this)).EndDialHome(result);
            dmscommand = retVal.Body.dmscommand;
            return retVal.Body.DialHomeResult;
        }
        
        private System.IAsyncResult OnBeginDialHome(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] command = ((byte[])(inValues[0]));
            return this.BeginDialHome(command, callback, asyncState);
        }
        
        private object[] OnEndDialHome(System.IAsyncResult result) {
            byte[] dmscommand;
            dmscommand = this.GetDefaultValueForInitialization<byte[]>();
            bool retVal = this.EndDialHome(result, out dmscommand);
            return new object[] {
                    dmscommand,
                    retVal};
        }
        
        private void OnDialHomeCompleted(object state) {
            if ((this.DialHomeCompleted != null)) {
                System.ServiceModel.ClientBase<Service5Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Service5Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.DialHomeCompleted(this, new DialHomeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DialHomeAsync(byte[] command) {
            this.DialHomeAsync(command, null);
        }
        
        public void DialHomeAsync(byte[] command, object userState) {
            if ((this.onBeginDialHomeDelegate == null)) {
                this.onBeginDialHomeDelegate = new System.ServiceModel.ClientBase<Service5Soap>.BeginOperationDelegate(this.OnBeginDialHome);
            }
            if ((this.onEndDialHomeDelegate == null)) {
                this.onEndDialHomeDelegate = new System.ServiceModel.ClientBase<Service5Soap>.EndOperationDelegate(this.OnEndDialHome);
            }
            if ((this.onDialHomeCompletedDelegate == null)) {
                this.onDialHomeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDialHomeCompleted);
            }
            base.InvokeAsync(this.onBeginDialHomeDelegate, new object[] {
                        command}, this.onEndDialHomeDelegate, this.onDialHomeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendLogsResponse Service5Soap.SendLogs(SendLogsRequest request) {
            return base.Channel.SendLogs(request);
        }
        
        public void SendLogs(string licensekey, string data) {
            SendLogsRequest inValue = new SendLogsRequest();
            inValue.Body = new SendLogsRequestBody();
            inValue.Body.licensekey = licensekey;
            inValue.Body.data = data;
            SendLogsResponse retVal = ((Service5Soap)(this)).SendLogs(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Service5Soap.BeginSendLogs(SendLogsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendLogs(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendLogs(string licensekey, string data, System.AsyncCallback callback, object asyncState) {
            SendLogsRequest inValue = new SendLogsRequest();
            inValue.Body = new SendLogsRequestBody();
            inValue.Body.licensekey = licensekey;
            inValue.Body.data = data;
            return ((Service5Soap)(this)).BeginSendLogs(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendLogsResponse Service5Soap.EndSendLogs(System.IAsyncResult result) {
            return base.Channel.EndSendLogs(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSendLogs(System.IAsyncResult result) {
            SendLogsResponse retVal = ((Service5Soap)(this)).EndSendLogs(result);
        }
        
        private System.IAsyncResult OnBeginSendLogs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string licensekey = ((string)(inValues[0]));
            string data = ((string)(inValues[1]));
            return this.BeginSendLogs(licensekey, data, callback, asyncState);
        }
        
        private object[] OnEndSendLogs(System.IAsyncResult result) {
            this.EndSendLogs(result);
            return null;
        }
        
        private void OnSendLogsCompleted(object state) {
            if ((this.SendLogsCompleted != null)) {
                System.ServiceModel.ClientBase<Service5Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Service5Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.SendLogsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendLogsAsync(string licensekey, string data) {
            this.SendLogsAsync(licensekey, data, null);
        }
        
        public void SendLogsAsync(string licensekey, string data, object userState) {
            if ((this.onBeginSendLogsDelegate == null)) {
                this.onBeginSendLogsDelegate = new System.ServiceModel.ClientBase<Service5Soap>.BeginOperationDelegate(this.OnBeginSendLogs);
            }
            if ((this.onEndSendLogsDelegate == null)) {
                this.onEndSendLogsDelegate = new System.ServiceModel.ClientBase<Service5Soap>.EndOperationDelegate(this.OnEndSendLogs);
            }
            if ((this.onSendLogsCompletedDelegate == null)) {
                this.onSendLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendLogsCompleted);
            }
            base.InvokeAsync(this.onBeginSendLogsDelegate, new object[] {
                        licensekey,
                        data}, this.onEndSendLogsDelegate, this.onSendLogsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterDMSResponse Service5Soap.RegisterDMS(RegisterDMSRequest request) {
            return base.Channel.RegisterDMS(request);
        }
        
        public string RegisterDMS(string data) {
            RegisterDMSRequest inValue = new RegisterDMSRequest();
            inValue.Body = new RegisterDMSRequestBody();
            inValue.Body.data = data;
            RegisterDMSResponse retVal = ((Service5Soap)(this)).RegisterDMS(inValue);
            return retVal.Body.RegisterDMSResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Service5Soap.BeginRegisterDMS(RegisterDMSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterDMS(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRegisterDMS(string data, System.AsyncCallback callback, object asyncState) {
            RegisterDMSRequest inValue = new RegisterDMSRequest();
            inValue.Body = new RegisterDMSRequestBody();
            inValue.Body.data = data;
            return ((Service5Soap)(this)).BeginRegisterDMS(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterDMSResponse Service5Soap.EndRegisterDMS(System.IAsyncResult result) {
            return base.Channel.EndRegisterDMS(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndRegisterDMS(System.IAsyncResult result) {
            RegisterDMSResponse retVal = ((Service5Soap)(this)).EndRegisterDMS(result);
            return retVal.Body.RegisterDMSResult;
        }
        
        private System.IAsyncResult OnBeginRegisterDMS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string data = ((string)(inValues[0]));
            return this.BeginRegisterDMS(data, callback, asyncState);
        }
        
        private object[] OnEndRegisterDMS(System.IAsyncResult result) {
            string retVal = this.EndRegisterDMS(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRegisterDMSCompleted(object state) {
            if ((this.RegisterDMSCompleted != null)) {
                System.ServiceModel.ClientBase<Service5Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Service5Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.RegisterDMSCompleted(this, new RegisterDMSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RegisterDMSAsync(string data) {
            this.RegisterDMSAsync(data, null);
        }
        
        public void RegisterDMSAsync(string data, object userState) {
            if ((this.onBeginRegisterDMSDelegate == null)) {
                this.onBeginRegisterDMSDelegate = new System.ServiceModel.ClientBase<Service5Soap>.BeginOperationDelegate(this.OnBeginRegisterDMS);
            }
            if ((this.onEndRegisterDMSDelegate == null)) {
                this.onEndRegisterDMSDelegate = new System.ServiceModel.ClientBase<Service5Soap>.EndOperationDelegate(this.OnEndRegisterDMS);
            }
            if ((this.onRegisterDMSCompletedDelegate == null)) {
                this.onRegisterDMSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterDMSCompleted);
            }
            base.InvokeAsync(this.onBeginRegisterDMSDelegate, new object[] {
                        data}, this.onEndRegisterDMSDelegate, this.onRegisterDMSCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterModuleResponse Service5Soap.RegisterModule(RegisterModuleRequest request) {
            return base.Channel.RegisterModule(request);
        }
        
        public bool RegisterModule(string uniqueKey, string productLicenseKey, string moduleLicenseKey) {
            RegisterModuleRequest inValue = new RegisterModuleRequest();
            inValue.Body = new RegisterModuleRequestBody();
            inValue.Body.uniqueKey = uniqueKey;
            inValue.Body.productLicenseKey = productLicenseKey;
            inValue.Body.moduleLicenseKey = moduleLicenseKey;
            RegisterModuleResponse retVal = ((Service5Soap)(this)).RegisterModule(inValue);
            return retVal.Body.RegisterModuleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Service5Soap.BeginRegisterModule(RegisterModuleRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterModule(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRegisterModule(string uniqueKey, string productLicenseKey, string moduleLicenseKey, System.AsyncCallback callback, object asyncState) {
            RegisterModuleRequest inValue = new RegisterModuleRequest();
            inValue.Body = new RegisterModuleRequestBody();
            inValue.Body.uniqueKey = uniqueKey;
            inValue.Body.productLicenseKey = productLicenseKey;
            inValue.Body.moduleLicenseKey = moduleLicenseKey;
            return ((Service5Soap)(this)).BeginRegisterModule(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterModuleResponse Service5Soap.EndRegisterModule(System.IAsyncResult result) {
            return base.Channel.EndRegisterModule(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndRegisterModule(System.IAsyncResult result) {
            RegisterModuleResponse retVal = ((Service5Soap)(this)).EndRegisterModule(result);
            return retVal.Body.RegisterModuleResult;
        }
        
        private System.IAsyncResult OnBeginRegisterModule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string uniqueKey = ((string)(inValues[0]));
            string productLicenseKey = ((string)(inValues[1]));
            string moduleLicenseKey = ((string)(inValues[2]));
            return this.BeginRegisterModule(uniqueKey, productLicenseKey, moduleLicenseKey, callback, asyncState);
        }
        
        private object[] OnEndRegisterModule(System.IAsyncResult result) {
            bool retVal = this.EndRegisterModule(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRegisterModuleCompleted(object state) {
            if ((this.RegisterModuleCompleted != null)) {
                System.ServiceModel.ClientBase<Service5Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Service5Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.RegisterModuleCompleted(this, new RegisterModuleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RegisterModuleAsync(string uniqueKey, string productLicenseKey, string moduleLicenseKey) {
            this.RegisterModuleAsync(uniqueKey, productLicenseKey, moduleLicenseKey, null);
        }
        
        public void RegisterModuleAsync(string uniqueKey, string productLicenseKey, string moduleLicenseKey, object userState) {
            if ((this.onBeginRegisterModuleDelegate == null)) {
                this.onBeginRegisterModuleDelegate = new System.ServiceModel.ClientBase<Service5Soap>.BeginOperationDelegate(this.OnBeginRegisterModule);
            }
            if ((this.onEndRegisterModuleDelegate == null)) {
                this.onEndRegisterModuleDelegate = new System.ServiceModel.ClientBase<Service5Soap>.EndOperationDelegate(this.OnEndRegisterModule);
            }
            if ((this.onRegisterModuleCompletedDelegate == null)) {
                this.onRegisterModuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterModuleCompleted);
            }
            base.InvokeAsync(this.onBeginRegisterModuleDelegate, new object[] {
                        uniqueKey,
                        productLicenseKey,
                        moduleLicenseKey}, this.onEndRegisterModuleDelegate, this.onRegisterModuleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetRegisteredResponse Service5Soap.SetRegistered(SetRegisteredRequest request) {
            return base.Channel.SetRegistered(request);
        }
        
        public bool SetRegistered(string licenseKey) {
            SetRegisteredRequest inValue = new SetRegisteredRequest();
            inValue.Body = new SetRegisteredRequestBody();
            inValue.Body.licenseKey = licenseKey;
            SetRegisteredResponse retVal = ((Service5Soap)(this)).SetRegistered(inValue);
            return retVal.Body.SetRegisteredResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Service5Soap.BeginSetRegistered(SetRegisteredRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetRegistered(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetRegistered(string licenseKey, System.AsyncCallback callback, object asyncState) {
            SetRegisteredRequest inValue = new SetRegisteredRequest();
            inValue.Body = new SetRegisteredRequestBody();
            inValue.Body.licenseKey = licenseKey;
            return ((Service5Soap)(this)).BeginSetRegistered(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetRegisteredResponse Service5Soap.EndSetRegistered(System.IAsyncResult result) {
            return base.Channel.EndSetRegistered(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSetRegistered(System.IAsyncResult result) {
            SetRegisteredResponse retVal = ((Service5Soap)(this)).EndSetRegistered(result);
            return retVal.Body.SetRegisteredResult;
        }
        
        private System.IAsyncResult OnBeginSetRegistered(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string licenseKey = ((string)(inValues[0]));
            return this.BeginSetRegistered(licenseKey, callback, asyncState);
        }
        
        private object[] OnEndSetRegistered(System.IAsyncResult result) {
            bool retVal = this.EndSetRegistered(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetRegisteredCompleted(object state) {
            if ((this.SetRegisteredCompleted != null)) {
                System.ServiceModel.ClientBase<Service5Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Service5Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.SetRegisteredCompleted(this, new SetRegisteredCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetRegisteredAsync(string licenseKey) {
            this.SetRegisteredAsync(licenseKey, null);
        }
        
        public void SetRegisteredAsync(string licenseKey, object userState) {
            if ((this.onBeginSetRegisteredDelegate == null)) {
                this.onBeginSetRegisteredDelegate = new System.ServiceModel.ClientBase<Service5Soap>.BeginOperationDelegate(this.OnBeginSetRegistered);
            }
            if ((this.onEndSetRegisteredDelegate == null)) {
                this.onEndSetRegisteredDelegate = new System.ServiceModel.ClientBase<Service5Soap>.EndOperationDelegate(this.OnEndSetRegistered);
            }
            if ((this.onSetRegisteredCompletedDelegate == null)) {
                this.onSetRegisteredCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetRegisteredCompleted);
            }
            base.InvokeAsync(this.onBeginSetRegisteredDelegate, new object[] {
                        licenseKey}, this.onEndSetRegisteredDelegate, this.onSetRegisteredCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetLicenseModuleResponse Service5Soap.SetLicenseModule(SetLicenseModuleRequest request) {
            return base.Channel.SetLicenseModule(request);
        }
        
        public bool SetLicenseModule(string licenseKey, string uniqueId) {
            SetLicenseModuleRequest inValue = new SetLicenseModuleRequest();
            inValue.Body = new SetLicenseModuleRequestBody();
            inValue.Body.licenseKey = licenseKey;
            inValue.Body.uniqueId = uniqueId;
            SetLicenseModuleResponse retVal = ((Service5Soap)(this)).SetLicenseModule(inValue);
            return retVal.Body.SetLicenseModuleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Service5Soap.BeginSetLicenseModule(SetLicenseModuleRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetLicenseModule(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetLicenseModule(string licenseKey, string uniqueId, System.AsyncCallback callback, object asyncState) {
            SetLicenseModuleRequest inValue = new SetLicenseModuleRequest();
            inValue.Body = new SetLicenseModuleRequestBody();
            inValue.Body.licenseKey = licenseKey;
            inValue.Body.uniqueId = uniqueId;
            return ((Service5Soap)(this)).BeginSetLicenseModule(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetLicenseModuleResponse Service5Soap.EndSetLicenseModule(System.IAsyncResult result) {
            return base.Channel.EndSetLicenseModule(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSetLicenseModule(System.IAsyncResult result) {
            SetLicenseModuleResponse retVal = ((Service5Soap)(this)).EndSetLicenseModule(result);
            return retVal.Body.SetLicenseModuleResult;
        }
        
        private System.IAsyncResult OnBeginSetLicenseModule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string licenseKey = ((string)(inValues[0]));
            string uniqueId = ((string)(inValues[1]));
            return this.BeginSetLicenseModule(licenseKey, uniqueId, callback, asyncState);
        }
        
        private object[] OnEndSetLicenseModule(System.IAsyncResult result) {
            bool retVal = this.EndSetLicenseModule(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetLicenseModuleCompleted(object state) {
            if ((this.SetLicenseModuleCompleted != null)) {
                System.ServiceModel.ClientBase<Service5Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Service5Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.SetLicenseModuleCompleted(this, new SetLicenseModuleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetLicenseModuleAsync(string licenseKey, string uniqueId) {
            this.SetLicenseModuleAsync(licenseKey, uniqueId, null);
        }
        
        public void SetLicenseModuleAsync(string licenseKey, string uniqueId, object userState) {
            if ((this.onBeginSetLicenseModuleDelegate == null)) {
                this.onBeginSetLicenseModuleDelegate = new System.ServiceModel.ClientBase<Service5Soap>.BeginOperationDelegate(this.OnBeginSetLicenseModule);
            }
            if ((this.onEndSetLicenseModuleDelegate == null)) {
                this.onEndSetLicenseModuleDelegate = new System.ServiceModel.ClientBase<Service5Soap>.EndOperationDelegate(this.OnEndSetLicenseModule);
            }
            if ((this.onSetLicenseModuleCompletedDelegate == null)) {
                this.onSetLicenseModuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetLicenseModuleCompleted);
            }
            base.InvokeAsync(this.onBeginSetLicenseModuleDelegate, new object[] {
                        licenseKey,
                        uniqueId}, this.onEndSetLicenseModuleDelegate, this.onSetLicenseModuleCompletedDelegate, userState);
        }
    }
}
