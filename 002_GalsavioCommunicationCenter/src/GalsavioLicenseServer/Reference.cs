namespace Galsavio.Communication.Center.GalsavioLicenseServer {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class ChangeLicenseResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ChangeLicenseResult;
        
        public ChangeLicenseResponseBody() {
        }
        
        public ChangeLicenseResponseBody(string ChangeLicenseResult) {
            this.ChangeLicenseResult = ChangeLicenseResult;
        }
    }
}
namespace Galsavio.Communication.Center.GalsavioLicenseServer {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetPluginInformationRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPluginInformation", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.GetPluginInformationRequestBody Body;
        
        public GetPluginInformationRequest() {
        }
        
        public GetPluginInformationRequest(Galsavio.Communication.Center.GalsavioLicenseServer.GetPluginInformationRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class GetPluginInformationRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string machineId;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string licenseKey;
        
        public GetPluginInformationRequestBody() {
        }
        
        public GetPluginInformationRequestBody(string machineId, string licenseKey) {
            this.machineId = machineId;
            this.licenseKey = licenseKey;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetPluginInformationResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPluginInformationResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.GetPluginInformationResponseBody Body;
        
        public GetPluginInformationResponse() {
        }
        
        public GetPluginInformationResponse(Galsavio.Communication.Center.GalsavioLicenseServer.GetPluginInformationResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class GetPluginInformationResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ArrayOfString GetPluginInformationResult;
        
        public GetPluginInformationResponseBody() {
        }
        
        public GetPluginInformationResponseBody(Galsavio.Communication.Center.GalsavioLicenseServer.ArrayOfString GetPluginInformationResult) {
            this.GetPluginInformationResult = GetPluginInformationResult;
        }
    }
}
namespace Galsavio.Communication.Center.GalsavioLicenseServer {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ActivateGalsavioCommunicationCenterRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActivateGalsavioCommunicationCenter", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ActivateGalsavioCommunicationCenterRequestBody Body;
        
        public ActivateGalsavioCommunicationCenterRequest() {
        }
        
        public ActivateGalsavioCommunicationCenterRequest(Galsavio.Communication.Center.GalsavioLicenseServer.ActivateGalsavioCommunicationCenterRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class ActivateGalsavioCommunicationCenterRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string name;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string organization;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string email;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string machineID;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string licenseKey;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string version;
        
        public ActivateGalsavioCommunicationCenterRequestBody() {
        }
        
        public ActivateGalsavioCommunicationCenterRequestBody(string name, string organization, string email, string machineID, string licenseKey, string version) {
            this.name = name;
            this.organization = organization;
            this.email = email;
            this.machineID = machineID;
            this.licenseKey = licenseKey;
            this.version = version;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ActivateGalsavioCommunicationCenterResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActivateGalsavioCommunicationCenterResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ActivateGalsavioCommunicationCenterResponseBody Body;
        
        public ActivateGalsavioCommunicationCenterResponse() {
        }
        
        public ActivateGalsavioCommunicationCenterResponse(Galsavio.Communication.Center.GalsavioLicenseServer.ActivateGalsavioCommunicationCenterResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class ActivateGalsavioCommunicationCenterResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ActivateGalsavioCommunicationCenterResult;
        
        public ActivateGalsavioCommunicationCenterResponseBody() {
        }
        
        public ActivateGalsavioCommunicationCenterResponseBody(string ActivateGalsavioCommunicationCenterResult) {
            this.ActivateGalsavioCommunicationCenterResult = ActivateGalsavioCommunicationCenterResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UninstallGalsavioCommunicationCenterRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UninstallGalsavioCommunicationCenter", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.UninstallGalsavioCommunicationCenterRequestBody Body;
        
        public UninstallGalsavioCommunicationCenterRequest() {
        }
        
        public UninstallGalsavioCommunicationCenterRequest(Galsavio.Communication.Center.GalsavioLicenseServer.UninstallGalsavioCommunicationCenterRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class UninstallGalsavioCommunicationCenterRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string uninstallLine;
        
        public UninstallGalsavioCommunicationCenterRequestBody() {
        }
        
        public UninstallGalsavioCommunicationCenterRequestBody(string uninstallLine) {
            this.uninstallLine = uninstallLine;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UninstallGalsavioCommunicationCenterResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UninstallGalsavioCommunicationCenterResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.UninstallGalsavioCommunicationCenterResponseBody Body;
        
        public UninstallGalsavioCommunicationCenterResponse() {
        }
        
        public UninstallGalsavioCommunicationCenterResponse(Galsavio.Communication.Center.GalsavioLicenseServer.UninstallGalsavioCommunicationCenterResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class UninstallGalsavioCommunicationCenterResponseBody {
        
        public UninstallGalsavioCommunicationCenterResponseBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TrialActivateGalsavioCommunicationCenterRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TrialActivateGalsavioCommunicationCenter", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.TrialActivateGalsavioCommunicationCenterRequestBody Body;
        
        public TrialActivateGalsavioCommunicationCenterRequest() {
        }
        
        public TrialActivateGalsavioCommunicationCenterRequest(Galsavio.Communication.Center.GalsavioLicenseServer.TrialActivateGalsavioCommunicationCenterRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TrialActivateGalsavioCommunicationCenterResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TrialActivateGalsavioCommunicationCenterResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.TrialActivateGalsavioCommunicationCenterResponseBody Body;
        
        public TrialActivateGalsavioCommunicationCenterResponse() {
        }
        
        public TrialActivateGalsavioCommunicationCenterResponse(Galsavio.Communication.Center.GalsavioLicenseServer.TrialActivateGalsavioCommunicationCenterResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class TrialActivateGalsavioCommunicationCenterResponseBody {
        
        public TrialActivateGalsavioCommunicationCenterResponseBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReActivateGalsavioCommunicationCenterRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReActivateGalsavioCommunicationCenter", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ReActivateGalsavioCommunicationCenterRequestBody Body;
        
        public ReActivateGalsavioCommunicationCenterRequest() {
        }
        
        public ReActivateGalsavioCommunicationCenterRequest(Galsavio.Communication.Center.GalsavioLicenseServer.ReActivateGalsavioCommunicationCenterRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class ReActivateGalsavioCommunicationCenterRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string name;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string organization;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string email;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string machineID;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string licenseKey;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string activationKey;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string version;
        
        public ReActivateGalsavioCommunicationCenterRequestBody() {
        }
        
        public ReActivateGalsavioCommunicationCenterRequestBody(string name, string organization, string email, string machineID, string licenseKey, string activationKey, string version) {
            this.name = name;
            this.organization = organization;
            this.email = email;
            this.machineID = machineID;
            this.licenseKey = licenseKey;
            this.activationKey = activationKey;
            this.version = version;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReActivateGalsavioCommunicationCenterResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReActivateGalsavioCommunicationCenterResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ReActivateGalsavioCommunicationCenterResponseBody Body;
        
        public ReActivateGalsavioCommunicationCenterResponse() {
        }
        
        public ReActivateGalsavioCommunicationCenterResponse(Galsavio.Communication.Center.GalsavioLicenseServer.ReActivateGalsavioCommunicationCenterResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class ReActivateGalsavioCommunicationCenterResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ReActivateGalsavioCommunicationCenterResult;
        
        public ReActivateGalsavioCommunicationCenterResponseBody() {
        }
        
        public ReActivateGalsavioCommunicationCenterResponseBody(string ReActivateGalsavioCommunicationCenterResult) {
            this.ReActivateGalsavioCommunicationCenterResult = ReActivateGalsavioCommunicationCenterResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResendGalsavioCommunicationCenterActivationEmailRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResendGalsavioCommunicationCenterActivationEmail", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ResendGalsavioCommunicationCenterActivationEmailRequestBody Body;
        
        public ResendGalsavioCommunicationCenterActivationEmailRequest() {
        }
        
        public ResendGalsavioCommunicationCenterActivationEmailRequest(Galsavio.Communication.Center.GalsavioLicenseServer.ResendGalsavioCommunicationCenterActivationEmailRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class ResendGalsavioCommunicationCenterActivationEmailRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string licenseKey;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string machineID;
        
        public ResendGalsavioCommunicationCenterActivationEmailRequestBody() {
        }
        
        public ResendGalsavioCommunicationCenterActivationEmailRequestBody(string licenseKey, string machineID) {
            this.licenseKey = licenseKey;
            this.machineID = machineID;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResendGalsavioCommunicationCenterActivationEmailResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResendGalsavioCommunicationCenterActivationEmailResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ResendGalsavioCommunicationCenterActivationEmailResponseBody Body;
        
        public ResendGalsavioCommunicationCenterActivationEmailResponse() {
        }
        
        public ResendGalsavioCommunicationCenterActivationEmailResponse(Galsavio.Communication.Center.GalsavioLicenseServer.ResendGalsavioCommunicationCenterActivationEmailResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class ResendGalsavioCommunicationCenterActivationEmailResponseBody {
        
        public ResendGalsavioCommunicationCenterActivationEmailResponseBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ActivateGalsavioServerRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActivateGalsavioServer", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ActivateGalsavioServerRequestBody Body;
        
        public ActivateGalsavioServerRequest() {
        }
        
        public ActivateGalsavioServerRequest(Galsavio.Communication.Center.GalsavioLicenseServer.ActivateGalsavioServerRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ActivateGalsavioServerResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActivateGalsavioServerResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ActivateGalsavioServerResponseBody Body;
        
        public ActivateGalsavioServerResponse() {
        }
        
        public ActivateGalsavioServerResponse(Galsavio.Communication.Center.GalsavioLicenseServer.ActivateGalsavioServerResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class ActivateGalsavioServerResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ActivateGalsavioServerResult;
        
        public ActivateGalsavioServerResponseBody() {
        }
        
        public ActivateGalsavioServerResponseBody(string ActivateGalsavioServerResult) {
            this.ActivateGalsavioServerResult = ActivateGalsavioServerResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UninstallGalsavioServerRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UninstallGalsavioServer", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.UninstallGalsavioServerRequestBody Body;
        
        public UninstallGalsavioServerRequest() {
        }
        
        public UninstallGalsavioServerRequest(Galsavio.Communication.Center.GalsavioLicenseServer.UninstallGalsavioServerRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class UninstallGalsavioServerRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string uninstallLine;
        
        public UninstallGalsavioServerRequestBody() {
        }
        
        public UninstallGalsavioServerRequestBody(string uninstallLine) {
            this.uninstallLine = uninstallLine;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UninstallGalsavioServerResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UninstallGalsavioServerResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.UninstallGalsavioServerResponseBody Body;
        
        public UninstallGalsavioServerResponse() {
        }
        
        public UninstallGalsavioServerResponse(Galsavio.Communication.Center.GalsavioLicenseServer.UninstallGalsavioServerResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class UninstallGalsavioServerResponseBody {
        
        public UninstallGalsavioServerResponseBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TrialActivateGalsavioServerRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TrialActivateGalsavioServer", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.TrialActivateGalsavioServerRequestBody Body;
        
        public TrialActivateGalsavioServerRequest() {
        }
        
        public TrialActivateGalsavioServerRequest(Galsavio.Communication.Center.GalsavioLicenseServer.TrialActivateGalsavioServerRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TrialActivateGalsavioServerResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TrialActivateGalsavioServerResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.TrialActivateGalsavioServerResponseBody Body;
        
        public TrialActivateGalsavioServerResponse() {
        }
        
        public TrialActivateGalsavioServerResponse(Galsavio.Communication.Center.GalsavioLicenseServer.TrialActivateGalsavioServerResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class TrialActivateGalsavioServerResponseBody {
        
        public TrialActivateGalsavioServerResponseBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReActivateGalsavioServerRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReActivateGalsavioServer", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ReActivateGalsavioServerRequestBody Body;
        
        public ReActivateGalsavioServerRequest() {
        }
        
        public ReActivateGalsavioServerRequest(Galsavio.Communication.Center.GalsavioLicenseServer.ReActivateGalsavioServerRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReActivateGalsavioServerResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReActivateGalsavioServerResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ReActivateGalsavioServerResponseBody Body;
        
        public ReActivateGalsavioServerResponse() {
        }
        
        public ReActivateGalsavioServerResponse(Galsavio.Communication.Center.GalsavioLicenseServer.ReActivateGalsavioServerResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class ReActivateGalsavioServerResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ReActivateGalsavioServerResult;
        
        public ReActivateGalsavioServerResponseBody() {
        }
        
        public ReActivateGalsavioServerResponseBody(string ReActivateGalsavioServerResult) {
            this.ReActivateGalsavioServerResult = ReActivateGalsavioServerResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResendActivationEmailRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResendActivationEmail", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ResendActivationEmailRequestBody Body;
        
        public ResendActivationEmailRequest() {
        }
        
        public ResendActivationEmailRequest(Galsavio.Communication.Center.GalsavioLicenseServer.ResendActivationEmailRequestBody Body) {
            this.Body = Body;
        }
    }
}
