namespace TELVAVEL.JMX.Configurator.NMWebReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EmsMessageType {
        
        private short idField;
        
        private string valueField;
        
        private string typeField;
        
        /// <remarks/>
        public short Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EmsVariableType {
        
        private short idField;
        
        /// <remarks/>
        public short Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="nmwsSoap", Namespace="http://nm.example/webservices/")]
    public partial class nmws : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CheckAM2SMCenterLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckNMAvailabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPerformancePropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetStatusCmdOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetStatusDirectOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetValueCmdOperationCompleted;
        
        /// <remarks/>
        public nmws() {
            this.Url = global::TELVAVEL.JMX.Configurator.Properties.Settings.Default.RT_JMX_Configurator_NMWebReference_nmws;
        }

        /// <remarks/>
        public event CheckAM2SMCenterLicenseCompletedEventHandler CheckAM2SMCenterLicenseCompleted;
        
        /// <remarks/>
        public event CheckLicenseCompletedEventHandler CheckLicenseCompleted;
        
        /// <remarks/>
        public event CheckNMAvailabilityCompletedEventHandler CheckNMAvailabilityCompleted;

        /// <remarks/>
        public event GetNameCompletedEventHandler GetNameCompleted;
        
        /// <remarks/>
        public event GetPerformancePropertiesCompletedEventHandler GetPerformancePropertiesCompleted;
        
        /// <remarks/>
        public event GetVersionCompletedEventHandler GetVersionCompleted;
        
        /// <remarks/>
        public event SendMessageCompletedEventHandler SendMessageCompleted;
        
        /// <remarks/>
        public event SetStatusCompletedEventHandler SetStatusCompleted;
        
        /// <remarks/>
        public event SetStatusCmdCompletedEventHandler SetStatusCmdCompleted;
        
        /// <remarks/>
        public event SetStatusDirectCompletedEventHandler SetStatusDirectCompleted;
        
        /// <remarks/>
        public event SetValueCmdCompletedEventHandler SetValueCmdCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://localhost/SCWS/CheckAM2SMCenterLicense", RequestNamespace="http://localhost/SCWS/", ResponseNamespace="http://localhost/SCWS/")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public string CheckAM2SMCenterLicense(string computerName) {
            object[] results = this.Invoke("CheckAM2SMCenterLicense", new object[] {
                        computerName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CheckAM2SMCenterLicenseAsync(string computerName) {
            this.CheckAM2SMCenterLicenseAsync(computerName, null);
        }
        
        /// <remarks/>
        public void CheckAM2SMCenterLicenseAsync(string computerName, object userState) {
            if ((this.CheckAM2SMCenterLicenseOperationCompleted == null)) {
                this.CheckAM2SMCenterLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckAM2SMCenterLicenseOperationCompleted);
            }
            this.InvokeAsync("CheckAM2SMCenterLicense", new object[] {
                        computerName}, this.CheckAM2SMCenterLicenseOperationCompleted, userState);
        }
        
        private void OnCheckAM2SMCenterLicenseOperationCompleted(object arg) {
            if ((this.CheckAM2SMCenterLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckAM2SMCenterLicenseCompleted(this, new CheckAM2SMCenterLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://localhost/SCWS/CheckLicense", RequestNamespace="http://localhost/SCWS/", ResponseNamespace="http://localhost/SCWS/")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public string CheckLicense(string computerName) {
            object[] results = this.Invoke("CheckLicense", new object[] {
                        computerName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CheckLicenseAsync(string computerName) {
            this.CheckLicenseAsync(computerName, null);
        }
        
        /// <remarks/>
        public void CheckLicenseAsync(string computerName, object userState) {
            if ((this.CheckLicenseOperationCompleted == null)) {
                this.CheckLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckLicenseOperationCompleted);
            }
            this.InvokeAsync("CheckLicense", new object[] {
                        computerName}, this.CheckLicenseOperationCompleted, userState);
        }
        
        private void OnCheckLicenseOperationCompleted(object arg) {
            if ((this.CheckLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckLicenseCompleted(this, new CheckLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://localhost/SCWS/CheckNMAvailability", RequestNamespace="http://localhost/SCWS/", ResponseNamespace="http://localhost/SCWS/")]
        public bool CheckNMAvailability() {
            object[] results = this.Invoke("CheckNMAvailability", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckNMAvailabilityAsync() {
            this.CheckNMAvailabilityAsync(null);
        }
        
        /// <remarks/>
        public void CheckNMAvailabilityAsync(object userState) {
            if ((this.CheckNMAvailabilityOperationCompleted == null)) {
                this.CheckNMAvailabilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckNMAvailabilityOperationCompleted);
            }
            this.InvokeAsync("CheckNMAvailability", new object[0], this.CheckNMAvailabilityOperationCompleted, userState);
        }
        
        private void OnCheckNMAvailabilityOperationCompleted(object arg) {
            if ((this.CheckNMAvailabilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckNMAvailabilityCompleted(this, new CheckNMAvailabilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://localhost/SCWS/GetName", RequestNamespace="http://localhost/SCWS/", ResponseNamespace="http://localhost/SCWS/")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public string GetName(EmsVariableType emsVariable) {
            object[] results = this.Invoke("GetName", new object[] {
                        emsVariable});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetNameAsync(EmsVariableType emsVariable) {
            this.GetNameAsync(emsVariable, null);
        }
        
        /// <remarks/>
        public void GetNameAsync(EmsVariableType emsVariable, object userState) {
            if ((this.GetNameOperationCompleted == null)) {
                this.GetNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNameOperationCompleted);
            }
            this.InvokeAsync("GetName", new object[] {
                        emsVariable}, this.GetNameOperationCompleted, userState);
        }
        
        private void OnGetNameOperationCompleted(object arg) {
            if ((this.GetNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNameCompleted(this, new GetNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://localhost/SCWS/GetPerformanceProperties", RequestNamespace="http://localhost/SCWS/", ResponseNamespace="http://localhost/SCWS/")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public string GetPerformanceProperties() {
            object[] results = this.Invoke("GetPerformanceProperties", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetPerformancePropertiesAsync() {
            this.GetPerformancePropertiesAsync(null);
        }
        
        /// <remarks/>
        public void GetPerformancePropertiesAsync(object userState) {
            if ((this.GetPerformancePropertiesOperationCompleted == null)) {
                this.GetPerformancePropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPerformancePropertiesOperationCompleted);
            }
            this.InvokeAsync("GetPerformanceProperties", new object[0], this.GetPerformancePropertiesOperationCompleted, userState);
        }
        
        private void OnGetPerformancePropertiesOperationCompleted(object arg) {
            if ((this.GetPerformancePropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPerformancePropertiesCompleted(this, new GetPerformancePropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://localhost/SCWS/GetVersion", RequestNamespace="http://localhost/SCWS/", ResponseNamespace="http://localhost/SCWS/")]
        public string GetVersion() {
            object[] results = this.Invoke("GetVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetVersionAsync() {
            this.GetVersionAsync(null);
        }
        
        /// <remarks/>
        public void GetVersionAsync(object userState) {
            if ((this.GetVersionOperationCompleted == null)) {
                this.GetVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionOperationCompleted);
            }
            this.InvokeAsync("GetVersion", new object[0], this.GetVersionOperationCompleted, userState);
        }
        
        private void OnGetVersionOperationCompleted(object arg) {
            if ((this.GetVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVersionCompleted(this, new GetVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://localhost/SCWS/SendMessage", RequestNamespace="http://localhost/SCWS/", ResponseNamespace="http://localhost/SCWS/")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public string SendMessage(string computerName, EmsMessageType emsMessage) {
            object[] results = this.Invoke("SendMessage", new object[] {
                        computerName,
                        emsMessage});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SendMessageAsync(string computerName, EmsMessageType emsMessage) {
            this.SendMessageAsync(computerName, emsMessage, null);
        }
        
        /// <remarks/>
        public void SendMessageAsync(string computerName, EmsMessageType emsMessage, object userState) {
            if ((this.SendMessageOperationCompleted == null)) {
                this.SendMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessageOperationCompleted);
            }
            this.InvokeAsync("SendMessage", new object[] {
                        computerName,
                        emsMessage}, this.SendMessageOperationCompleted, userState);
        }
        
        private void OnSendMessageOperationCompleted(object arg) {
            if ((this.SendMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessageCompleted(this, new SendMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://localhost/SCWS/SetStatus", RequestNamespace="http://localhost/SCWS/", ResponseNamespace="http://localhost/SCWS/")]
        public void SetStatus() {
            this.Invoke("SetStatus", new object[0]);
        }

        /// <remarks/>
        public void SetStatusAsync() {
            this.SetStatusAsync(null);
        }
        
        /// <remarks/>
        public void SetStatusAsync(object userState) {
            if ((this.SetStatusOperationCompleted == null)) {
                this.SetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetStatusOperationCompleted);
            }
            this.InvokeAsync("SetStatus", new object[0], this.SetStatusOperationCompleted, userState);
        }

        private void OnSetStatusOperationCompleted(object arg) {
            if ((this.SetStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetStatusCompleted(this, new SetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://localhost/SCWS/SetStatusCmd", RequestNamespace="http://localhost/SCWS/", ResponseNamespace="http://localhost/SCWS/")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public string SetStatusCmd(string computerName, EmsVariableType emsVariable) {
            object[] results = this.Invoke("SetStatusCmd", new object[] {
                        computerName,
                        emsVariable});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetStatusCmdAsync(string computerName, EmsVariableType emsVariable) {
            this.SetStatusCmdAsync(computerName, emsVariable, null);
        }
        
        /// <remarks/>
        public void SetStatusCmdAsync(string computerName, EmsVariableType emsVariable, object userState) {
            if ((this.SetStatusCmdOperationCompleted == null)) {
                this.SetStatusCmdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetStatusCmdOperationCompleted);
            }
            this.InvokeAsync("SetStatusCmd", new object[] {
                        computerName,
                        emsVariable}, this.SetStatusCmdOperationCompleted, userState);
        }
        
        private void OnSetStatusCmdOperationCompleted(object arg) {
            if ((this.SetStatusCmdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetStatusCmdCompleted(this, new SetStatusCmdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://localhost/SCWS/SetStatusDirect", RequestNamespace="http://localhost/SCWS/", ResponseNamespace="http://localhost/SCWS/")]
        public void SetStatusDirect(string lastUpdate, int status) {
            this.Invoke("SetStatusDirect", new object[] {
                        lastUpdate,
                        status});
        }

        /// <remarks/>
        public void SetStatusDirectAsync(string lastUpdate, int status) {
            this.SetStatusDirectAsync(lastUpdate, status, null);
        }
        
        /// <remarks/>
        public void SetStatusDirectAsync(string lastUpdate, int status, object userState) {
            if ((this.SetStatusDirectOperationCompleted == null)) {
                this.SetStatusDirectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetStatusDirectOperationCompleted);
            }
            this.InvokeAsync("SetStatusDirect", new object[] {
                        lastUpdate,
                        status}, this.SetStatusDirectOperationCompleted, userState);
        }
        
        private void OnSetStatusDirectOperationCompleted(object arg) {
            if ((this.SetStatusDirectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetStatusDirectCompleted(this, new SetStatusDirectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://localhost/SCWS/SetValueCmd", RequestNamespace="http://localhost/SCWS/", ResponseNamespace="http://localhost/SCWS/")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public string SetValueCmd(string computerName, EmsVariableType emsVariable, long value) {
            object[] results = this.Invoke("SetValueCmd", new object[] {
                        computerName,
                        emsVariable,
                        value});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetValueCmdAsync(string computerName, EmsVariableType emsVariable, long value) {
            this.SetValueCmdAsync(computerName, emsVariable, value, null);
        }
        
        /// <remarks/>
        public void SetValueCmdAsync(string computerName, EmsVariableType emsVariable, long value, object userState) {
            if ((this.SetValueCmdOperationCompleted == null)) {
                this.SetValueCmdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetValueCmdOperationCompleted);
            }
            this.InvokeAsync("SetValueCmd", new object[] {
                        computerName,
                        emsVariable,
                        value}, this.SetValueCmdOperationCompleted, userState);
        }
        
        private void OnSetValueCmdOperationCompleted(object arg) {
            if ((this.SetValueCmdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetValueCmdCompleted(this, new SetValueCmdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void CheckAM2SMCenterLicenseCompletedEventHandler(object sender, CheckAM2SMCenterLicenseCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckAM2SMCenterLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckAM2SMCenterLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void CheckLicenseCompletedEventHandler(object sender, CheckLicenseCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void CheckNMAvailabilityCompletedEventHandler(object sender, CheckNMAvailabilityCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckNMAvailabilityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckNMAvailabilityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void GetNameCompletedEventHandler(object sender, GetNameCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void GetPerformancePropertiesCompletedEventHandler(object sender, GetPerformancePropertiesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPerformancePropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPerformancePropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void GetVersionCompletedEventHandler(object sender, GetVersionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void SendMessageCompletedEventHandler(object sender, SendMessageCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SendMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void SetStatusCompletedEventHandler(object sender, SetStatusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void SetStatusCmdCompletedEventHandler(object sender, SetStatusCmdCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetStatusCmdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetStatusCmdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void SetStatusDirectCompletedEventHandler(object sender, SetStatusDirectCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetStatusDirectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetStatusDirectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void SetValueCmdCompletedEventHandler(object sender, SetValueCmdCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetValueCmdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetValueCmdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
