namespace Galsavio.Communication.Center.GalsavioLicenseServer {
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
}
