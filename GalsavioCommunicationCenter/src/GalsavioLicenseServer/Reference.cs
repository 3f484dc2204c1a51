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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public class ResendActivationEmailRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string licenseKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string machineID;
        
        public ResendActivationEmailRequestBody() {
        }
        
        public ResendActivationEmailRequestBody(string licenseKey, string machineID) {
            this.licenseKey = licenseKey;
            this.machineID = machineID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ResendActivationEmailResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResendActivationEmailResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public ResendActivationEmailResponseBody Body;
        
        public ResendActivationEmailResponse() {
        }
        
        public ResendActivationEmailResponse(ResendActivationEmailResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendSupportTicketRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendSupportTicket", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.SendSupportTicketRequestBody Body;
        
        public SendSupportTicketRequest() {
        }
        
        public SendSupportTicketRequest(Galsavio.Communication.Center.GalsavioLicenseServer.SendSupportTicketRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class SendSupportTicketRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string organization;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string contactName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string phone;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string machineId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string licenseKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string installedVersion;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string description;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public byte[] attachment;
        
        public SendSupportTicketRequestBody() {
        }
        
        public SendSupportTicketRequestBody(string organization, string contactName, string email, string phone, string machineId, string licenseKey, string installedVersion, string description, byte[] attachment) {
            this.organization = organization;
            this.contactName = contactName;
            this.email = email;
            this.phone = phone;
            this.machineId = machineId;
            this.licenseKey = licenseKey;
            this.installedVersion = installedVersion;
            this.description = description;
            this.attachment = attachment;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendSupportTicketResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendSupportTicketResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.SendSupportTicketResponseBody Body;
        
        public SendSupportTicketResponse() {
        }
        
        public SendSupportTicketResponse(Galsavio.Communication.Center.GalsavioLicenseServer.SendSupportTicketResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class SendSupportTicketResponseBody {
        
        public SendSupportTicketResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetExpireDateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetExpireDate", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.GetExpireDateRequestBody Body;
        
        public GetExpireDateRequest() {
        }
        
        public GetExpireDateRequest(Galsavio.Communication.Center.GalsavioLicenseServer.GetExpireDateRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class GetExpireDateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string licenseKey;
        
        public GetExpireDateRequestBody() {
        }
        
        public GetExpireDateRequestBody(string licenseKey) {
            this.licenseKey = licenseKey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetExpireDateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetExpireDateResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.GetExpireDateResponseBody Body;
        
        public GetExpireDateResponse() {
        }
        
        public GetExpireDateResponse(Galsavio.Communication.Center.GalsavioLicenseServer.GetExpireDateResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class GetExpireDateResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetExpireDateResult;
        
        public GetExpireDateResponseBody() {
        }
        
        public GetExpireDateResponseBody(string GetExpireDateResult) {
            this.GetExpireDateResult = GetExpireDateResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetManifestFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetManifestFile", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.GetManifestFileRequestBody Body;
        
        public GetManifestFileRequest() {
        }
        
        public GetManifestFileRequest(Galsavio.Communication.Center.GalsavioLicenseServer.GetManifestFileRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class GetManifestFileRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string licenseKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string machineId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string version;
        
        public GetManifestFileRequestBody() {
        }
        
        public GetManifestFileRequestBody(string licenseKey, string machineId, string version) {
            this.licenseKey = licenseKey;
            this.machineId = machineId;
            this.version = version;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetManifestFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetManifestFileResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.GetManifestFileResponseBody Body;
        
        public GetManifestFileResponse() {
        }
        
        public GetManifestFileResponse(Galsavio.Communication.Center.GalsavioLicenseServer.GetManifestFileResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class GetManifestFileResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.XmlElement GetManifestFileResult;
        
        public GetManifestFileResponseBody() {
        }
        
        public GetManifestFileResponseBody(System.Xml.XmlElement GetManifestFileResult) {
            this.GetManifestFileResult = GetManifestFileResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckNewGalsavioComCenterUpdaterUtilityRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckNewGalsavioComCenterUpdaterUtility", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.CheckNewGalsavioComCenterUpdaterUtilityRequestBody Body;
        
        public CheckNewGalsavioComCenterUpdaterUtilityRequest() {
        }
        
        public CheckNewGalsavioComCenterUpdaterUtilityRequest(Galsavio.Communication.Center.GalsavioLicenseServer.CheckNewGalsavioComCenterUpdaterUtilityRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class CheckNewGalsavioComCenterUpdaterUtilityRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string version;
        
        public CheckNewGalsavioComCenterUpdaterUtilityRequestBody() {
        }
        
        public CheckNewGalsavioComCenterUpdaterUtilityRequestBody(string version) {
            this.version = version;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckNewGalsavioComCenterUpdaterUtilityResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckNewGalsavioComCenterUpdaterUtilityResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.CheckNewGalsavioComCenterUpdaterUtilityResponseBody Body;
        
        public CheckNewGalsavioComCenterUpdaterUtilityResponse() {
        }
        
        public CheckNewGalsavioComCenterUpdaterUtilityResponse(Galsavio.Communication.Center.GalsavioLicenseServer.CheckNewGalsavioComCenterUpdaterUtilityResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class CheckNewGalsavioComCenterUpdaterUtilityResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] CheckNewGalsavioComCenterUpdaterUtilityResult;
        
        public CheckNewGalsavioComCenterUpdaterUtilityResponseBody() {
        }
        
        public CheckNewGalsavioComCenterUpdaterUtilityResponseBody(byte[] CheckNewGalsavioComCenterUpdaterUtilityResult) {
            this.CheckNewGalsavioComCenterUpdaterUtilityResult = CheckNewGalsavioComCenterUpdaterUtilityResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadGalsavioPluginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadGalsavioPlugin", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.DownloadGalsavioPluginRequestBody Body;
        
        public DownloadGalsavioPluginRequest() {
        }
        
        public DownloadGalsavioPluginRequest(Galsavio.Communication.Center.GalsavioLicenseServer.DownloadGalsavioPluginRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class DownloadGalsavioPluginRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string licenseKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string machineID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string moduleId;
        
        public DownloadGalsavioPluginRequestBody() {
        }
        
        public DownloadGalsavioPluginRequestBody(string licenseKey, string machineID, string moduleId) {
            this.licenseKey = licenseKey;
            this.machineID = machineID;
            this.moduleId = moduleId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadGalsavioPluginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadGalsavioPluginResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.DownloadGalsavioPluginResponseBody Body;
        
        public DownloadGalsavioPluginResponse() {
        }
        
        public DownloadGalsavioPluginResponse(Galsavio.Communication.Center.GalsavioLicenseServer.DownloadGalsavioPluginResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class DownloadGalsavioPluginResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] DownloadGalsavioPluginResult;
        
        public DownloadGalsavioPluginResponseBody() {
        }
        
        public DownloadGalsavioPluginResponseBody(byte[] DownloadGalsavioPluginResult) {
            this.DownloadGalsavioPluginResult = DownloadGalsavioPluginResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetGalsavioComCenterUpdateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetGalsavioComCenterUpdate", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.GetGalsavioComCenterUpdateRequestBody Body;
        
        public GetGalsavioComCenterUpdateRequest() {
        }
        
        public GetGalsavioComCenterUpdateRequest(Galsavio.Communication.Center.GalsavioLicenseServer.GetGalsavioComCenterUpdateRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class GetGalsavioComCenterUpdateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string licenseKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string machineID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string version;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string updateFilename;
        
        public GetGalsavioComCenterUpdateRequestBody() {
        }
        
        public GetGalsavioComCenterUpdateRequestBody(string licenseKey, string machineID, string version, string updateFilename) {
            this.licenseKey = licenseKey;
            this.machineID = machineID;
            this.version = version;
            this.updateFilename = updateFilename;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetGalsavioComCenterUpdateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetGalsavioComCenterUpdateResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.GetGalsavioComCenterUpdateResponseBody Body;
        
        public GetGalsavioComCenterUpdateResponse() {
        }
        
        public GetGalsavioComCenterUpdateResponse(Galsavio.Communication.Center.GalsavioLicenseServer.GetGalsavioComCenterUpdateResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class GetGalsavioComCenterUpdateResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] GetGalsavioComCenterUpdateResult;
        
        public GetGalsavioComCenterUpdateResponseBody() {
        }
        
        public GetGalsavioComCenterUpdateResponseBody(byte[] GetGalsavioComCenterUpdateResult) {
            this.GetGalsavioComCenterUpdateResult = GetGalsavioComCenterUpdateResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ChangeLicenseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ChangeLicense", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ChangeLicenseRequestBody Body;
        
        public ChangeLicenseRequest() {
        }
        
        public ChangeLicenseRequest(Galsavio.Communication.Center.GalsavioLicenseServer.ChangeLicenseRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class ChangeLicenseRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string machineId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string oldLicenseKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string newlicenseKey;
        
        public ChangeLicenseRequestBody() {
        }
        
        public ChangeLicenseRequestBody(string machineId, string oldLicenseKey, string newlicenseKey) {
            this.machineId = machineId;
            this.oldLicenseKey = oldLicenseKey;
            this.newlicenseKey = newlicenseKey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ChangeLicenseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ChangeLicenseResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ChangeLicenseResponseBody Body;
        
        public ChangeLicenseResponse() {
        }
        
        public ChangeLicenseResponse(Galsavio.Communication.Center.GalsavioLicenseServer.ChangeLicenseResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class TrialActivateGalsavioCommunicationCenterRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string name;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string organization;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string machineID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string version;
        
        public TrialActivateGalsavioCommunicationCenterRequestBody() {
        }
        
        public TrialActivateGalsavioCommunicationCenterRequestBody(string name, string organization, string email, string machineID, string version) {
            this.name = name;
            this.organization = organization;
            this.email = email;
            this.machineID = machineID;
            this.version = version;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class ActivateGalsavioServerRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string name;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string organization;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string machineID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string licenseKey;
        
        public ActivateGalsavioServerRequestBody() {
        }
        
        public ActivateGalsavioServerRequestBody(string name, string organization, string email, string machineID, string licenseKey) {
            this.name = name;
            this.organization = organization;
            this.email = email;
            this.machineID = machineID;
            this.licenseKey = licenseKey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class TrialActivateGalsavioServerRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string name;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string organization;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string machineID;
        
        public TrialActivateGalsavioServerRequestBody() {
        }
        
        public TrialActivateGalsavioServerRequestBody(string name, string organization, string email, string machineID) {
            this.name = name;
            this.organization = organization;
            this.email = email;
            this.machineID = machineID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class ReActivateGalsavioServerRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string name;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string organization;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string machineID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string licenseKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string activationKey;
        
        public ReActivateGalsavioServerRequestBody() {
        }
        
        public ReActivateGalsavioServerRequestBody(string name, string organization, string email, string machineID, string licenseKey, string activationKey) {
            this.name = name;
            this.organization = organization;
            this.email = email;
            this.machineID = machineID;
            this.licenseKey = licenseKey;
            this.activationKey = activationKey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class ResendActivationEmailResponseBody {
        
        public ResendActivationEmailResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResendVentricoActivationEmailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResendVentricoActivationEmail", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ResendVentricoActivationEmailRequestBody Body;
        
        public ResendVentricoActivationEmailRequest() {
        }
        
        public ResendVentricoActivationEmailRequest(Galsavio.Communication.Center.GalsavioLicenseServer.ResendVentricoActivationEmailRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class ResendVentricoActivationEmailRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string licenseKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string machineID;
        
        public ResendVentricoActivationEmailRequestBody() {
        }
        
        public ResendVentricoActivationEmailRequestBody(string licenseKey, string machineID) {
            this.licenseKey = licenseKey;
            this.machineID = machineID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResendVentricoActivationEmailResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResendVentricoActivationEmailResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ResendVentricoActivationEmailResponseBody Body;
        
        public ResendVentricoActivationEmailResponse() {
        }
        
        public ResendVentricoActivationEmailResponse(Galsavio.Communication.Center.GalsavioLicenseServer.ResendVentricoActivationEmailResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class ResendVentricoActivationEmailResponseBody {
        
        public ResendVentricoActivationEmailResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReActivateVentricoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReActivateVentrico", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ReActivateVentricoRequestBody Body;
        
        public ReActivateVentricoRequest() {
        }
        
        public ReActivateVentricoRequest(Galsavio.Communication.Center.GalsavioLicenseServer.ReActivateVentricoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class ReActivateVentricoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string name;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string organization;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string machineID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string licenseKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string activationKey;
        
        public ReActivateVentricoRequestBody() {
        }
        
        public ReActivateVentricoRequestBody(string name, string organization, string email, string machineID, string licenseKey, string activationKey) {
            this.name = name;
            this.organization = organization;
            this.email = email;
            this.machineID = machineID;
            this.licenseKey = licenseKey;
            this.activationKey = activationKey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReActivateVentricoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReActivateVentricoResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ReActivateVentricoResponseBody Body;
        
        public ReActivateVentricoResponse() {
        }
        
        public ReActivateVentricoResponse(Galsavio.Communication.Center.GalsavioLicenseServer.ReActivateVentricoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class ReActivateVentricoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ReActivateVentricoResult;
        
        public ReActivateVentricoResponseBody() {
        }
        
        public ReActivateVentricoResponseBody(string ReActivateVentricoResult) {
            this.ReActivateVentricoResult = ReActivateVentricoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UninstallVentricoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UninstallVentrico", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.UninstallVentricoRequestBody Body;
        
        public UninstallVentricoRequest() {
        }
        
        public UninstallVentricoRequest(Galsavio.Communication.Center.GalsavioLicenseServer.UninstallVentricoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class UninstallVentricoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string uninstallLine;
        
        public UninstallVentricoRequestBody() {
        }
        
        public UninstallVentricoRequestBody(string uninstallLine) {
            this.uninstallLine = uninstallLine;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UninstallVentricoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UninstallVentricoResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.UninstallVentricoResponseBody Body;
        
        public UninstallVentricoResponse() {
        }
        
        public UninstallVentricoResponse(Galsavio.Communication.Center.GalsavioLicenseServer.UninstallVentricoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class UninstallVentricoResponseBody {
        
        public UninstallVentricoResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ActivateVentricoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActivateVentrico", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ActivateVentricoRequestBody Body;
        
        public ActivateVentricoRequest() {
        }
        
        public ActivateVentricoRequest(Galsavio.Communication.Center.GalsavioLicenseServer.ActivateVentricoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class ActivateVentricoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string name;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string organization;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string machineID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string licenseKey;
        
        public ActivateVentricoRequestBody() {
        }
        
        public ActivateVentricoRequestBody(string name, string organization, string email, string machineID, string licenseKey) {
            this.name = name;
            this.organization = organization;
            this.email = email;
            this.machineID = machineID;
            this.licenseKey = licenseKey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ActivateVentricoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActivateVentricoResponse", Namespace="GalsavioLicenseServer", Order=0)]
        public Galsavio.Communication.Center.GalsavioLicenseServer.ActivateVentricoResponseBody Body;
        
        public ActivateVentricoResponse() {
        }
        
        public ActivateVentricoResponse(Galsavio.Communication.Center.GalsavioLicenseServer.ActivateVentricoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="GalsavioLicenseServer")]
    public partial class ActivateVentricoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ActivateVentricoResult;
        
        public ActivateVentricoResponseBody() {
        }
        
        public ActivateVentricoResponseBody(string ActivateVentricoResult) {
            this.ActivateVentricoResult = ActivateVentricoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="GalsavioLicenseServer", ItemName="string")]
    [System.SerializableAttribute()]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }
}
