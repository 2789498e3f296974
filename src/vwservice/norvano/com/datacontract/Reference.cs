namespace vwservice.norvano.com.datacontract {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VWComponentAssemblyInfo", Namespace="http://vwservice.norvano.com/datacontract")]
    public partial class VWComponentAssemblyInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string AssemblyNameField;

        private string CultureField;

        private string PublicKeyTokenField;

        private string ServiceNameField;

        private string VersionField;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssemblyName {
            get {
                return this.AssemblyNameField;
            }
            set {
                this.AssemblyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Culture {
            get {
                return this.CultureField;
            }
            set {
                this.CultureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PublicKeyToken {
            get {
                return this.PublicKeyTokenField;
            }
            set {
                this.PublicKeyTokenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceName {
            get {
                return this.ServiceNameField;
            }
            set {
                this.ServiceNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VWMsgRequest", Namespace="http://vwservice.norvano.com/datacontract")]
    public partial class VWMsgRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int AuditStateField;

        private string ComponentNameField;
        
        private string InMTDField;
        
        private bool IsDynServiceField;

        private bool IsEDKServiceField;

        private string LangIdField;

        private string OUField;

        private string ReqIDField;

        private string RoleField;

        private string ServiceNameField;

        private string SessionTokenField;

        private int TransactionScopeField;

        private string UserNameField;

        private bool ValidateServiceField;

        private bool ZippedServiceField;

        private bool ReportingServiceField;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AuditState {
            get {
                return this.AuditStateField;
            }
            set {
                this.AuditStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ComponentName {
            get {
                return this.ComponentNameField;
            }
            set {
                this.ComponentNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InMTD {
            get {
                return this.InMTDField;
            }
            set {
                this.InMTDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDynService {
            get {
                return this.IsDynServiceField;
            }
            set {
                this.IsDynServiceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEDKService {
            get {
                return this.IsEDKServiceField;
            }
            set {
                this.IsEDKServiceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LangId {
            get {
                return this.LangIdField;
            }
            set {
                this.LangIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OU {
            get {
                return this.OUField;
            }
            set {
                this.OUField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReqID {
            get {
                return this.ReqIDField;
            }
            set {
                this.ReqIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Role {
            get {
                return this.RoleField;
            }
            set {
                this.RoleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceName {
            get {
                return this.ServiceNameField;
            }
            set {
                this.ServiceNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionToken {
            get {
                return this.SessionTokenField;
            }
            set {
                this.SessionTokenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TransactionScope {
            get {
                return this.TransactionScopeField;
            }
            set {
                this.TransactionScopeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                this.UserNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ValidateService {
            get {
                return this.ValidateServiceField;
            }
            set {
                this.ValidateServiceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ZippedService {
            get {
                return this.ZippedServiceField;
            }
            set {
                this.ZippedServiceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReportingService {
            get {
                return this.ReportingServiceField;
            }
            set {
                this.ReportingServiceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VWMsgResponse", Namespace="http://vwservice.norvano.com/datacontract")]
    public partial class VWMsgResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int ATMAStatusField;

        private string ErrorMsgField;

        private string OutMTDField;

        private byte[] _bytemtd;

        private System.DateTime TransEndTimeField;

        private System.DateTime TransStartTimeField;

        private long ServiceElapsedTimeinmsField;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ATMAStatus {
            get {
                return this.ATMAStatusField;
            }
            set {
                this.ATMAStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMsg {
            get {
                return this.ErrorMsgField;
            }
            set {
                this.ErrorMsgField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OutMTD {
            get {
                return this.OutMTDField;
            }
            set {
                this.OutMTDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] OutMTDInBytes {
            get {
                return this._bytemtd;
            }
            set {
                this._bytemtd = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TransEndTime {
            get {
                return this.TransEndTimeField;
            }
            set {
                this.TransEndTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TransStartTime {
            get {
                return this.TransStartTimeField;
            }
            set {
                this.TransStartTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ServiceElapsedTimeinms {
            get {
                return this.ServiceElapsedTimeinmsField;
            }
            set {
                this.ServiceElapsedTimeinmsField = value;
            }
        }
    }
}

namespace vwservice.norvano.com.servicefaultcontract {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VWServiceFault", Namespace="http://vwservice.norvano.com/servicefaultcontract")]
    public partial class VWServiceFault : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long GetErrorCodeField;

        private string GetMessageField;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long GetErrorCode {
            get {
                return this.GetErrorCodeField;
            }
            set {
                this.GetErrorCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GetMessage {
            get {
                return this.GetMessageField;
            }
            set {
                this.GetMessageField = value;
            }
        }
    }
}


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public partial class VWServiceGatewayClient : System.ServiceModel.ClientBase<IVWServiceGateway>, IVWServiceGateway {
    
    public VWServiceGatewayClient() {
    }
    
    public VWServiceGatewayClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public VWServiceGatewayClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public VWServiceGatewayClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public VWServiceGatewayClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public vwservice.norvano.com.datacontract.VWMsgResponse ProcessEDKService(vwservice.norvano.com.datacontract.VWComponentAssemblyInfo componentInfo, vwservice.norvano.com.datacontract.VWMsgRequest msgRequest) {
        return base.Channel.ProcessEDKService(componentInfo, msgRequest);
    }
    
    public System.IAsyncResult BeginProcessEDKService(vwservice.norvano.com.datacontract.VWComponentAssemblyInfo componentInfo, vwservice.norvano.com.datacontract.VWMsgRequest msgRequest, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginProcessEDKService(componentInfo, msgRequest, callback, asyncState);
    }
    
    public vwservice.norvano.com.datacontract.VWMsgResponse EndProcessEDKService(System.IAsyncResult result) {
        return base.Channel.EndProcessEDKService(result);
    }
    
    public vwservice.norvano.com.datacontract.VWMsgResponse ProcessService(vwservice.norvano.com.datacontract.VWComponentAssemblyInfo componentInfo, vwservice.norvano.com.datacontract.VWMsgRequest msgRequest) {
        return base.Channel.ProcessService(componentInfo, msgRequest);
    }
    
    public System.IAsyncResult BeginProcessService(vwservice.norvano.com.datacontract.VWComponentAssemblyInfo componentInfo, vwservice.norvano.com.datacontract.VWMsgRequest msgRequest, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginProcessService(componentInfo, msgRequest, callback, asyncState);
    }
    
    public vwservice.norvano.com.datacontract.VWMsgResponse EndProcessService(System.IAsyncResult result) {
        return base.Channel.EndProcessService(result);
    }
}
