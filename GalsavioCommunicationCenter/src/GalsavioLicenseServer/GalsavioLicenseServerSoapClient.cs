namespace Galsavio.Communication.Center.GalsavioLicenseServer {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GalsavioLicenseServerSoapClient : System.ServiceModel.ClientBase<GalsavioLicenseServerSoap>, GalsavioLicenseServerSoap {
        
        public GalsavioLicenseServerSoapClient() {
        }
        
        public GalsavioLicenseServerSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GalsavioLicenseServerSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GalsavioLicenseServerSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GalsavioLicenseServerSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendSupportTicketResponse GalsavioLicenseServerSoap.SendSupportTicket(SendSupportTicketRequest request) {
            return base.Channel.SendSupportTicket(request);
        }
        
        public void SendSupportTicket(string organization, string contactName, string email, string phone, string machineId, string licenseKey, string installedVersion, string description, byte[] attachment) {
            SendSupportTicketRequest inValue = new SendSupportTicketRequest();
            inValue.Body = new SendSupportTicketRequestBody();
            inValue.Body.organization = organization;
            inValue.Body.contactName = contactName;
            inValue.Body.email = email;
            inValue.Body.phone = phone;
            inValue.Body.machineId = machineId;
            inValue.Body.licenseKey = licenseKey;
            inValue.Body.installedVersion = installedVersion;
            inValue.Body.description = description;
            inValue.Body.attachment = attachment;
            SendSupportTicketResponse retVal = ((GalsavioLicenseServerSoap)(this)).SendSupportTicket(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetExpireDateResponse GalsavioLicenseServerSoap.GetExpireDate(GetExpireDateRequest request) {
            return base.Channel.GetExpireDate(request);
        }
        
        public string GetExpireDate(string licenseKey) {
            GetExpireDateRequest inValue = new GetExpireDateRequest();
            inValue.Body = new GetExpireDateRequestBody();
            inValue.Body.licenseKey = licenseKey;
            GetExpireDateResponse retVal = ((GalsavioLicenseServerSoap)(this)).GetExpireDate(inValue);
            return retVal.Body.GetExpireDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetManifestFileResponse GalsavioLicenseServerSoap.GetManifestFile(GetManifestFileRequest request) {
            return base.Channel.GetManifestFile(request);
        }
        
        public System.Xml.XmlElement GetManifestFile(string licenseKey, string machineId, string version) {
            GetManifestFileRequest inValue = new GetManifestFileRequest();
            inValue.Body = new GetManifestFileRequestBody();
            inValue.Body.licenseKey = licenseKey;
            inValue.Body.machineId = machineId;
            inValue.Body.version = version;
            GetManifestFileResponse retVal = ((GalsavioLicenseServerSoap)(this)).GetManifestFile(inValue);
            return retVal.Body.GetManifestFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckNewGalsavioComCenterUpdaterUtilityResponse GalsavioLicenseServerSoap.CheckNewGalsavioComCenterUpdaterUtility(CheckNewGalsavioComCenterUpdaterUtilityRequest request) {
            return base.Channel.CheckNewGalsavioComCenterUpdaterUtility(request);
        }
        
        public byte[] CheckNewGalsavioComCenterUpdaterUtility(string version) {
            CheckNewGalsavioComCenterUpdaterUtilityRequest inValue = new CheckNewGalsavioComCenterUpdaterUtilityRequest();
            inValue.Body = new CheckNewGalsavioComCenterUpdaterUtilityRequestBody();
            inValue.Body.version = version;
            CheckNewGalsavioComCenterUpdaterUtilityResponse retVal = ((GalsavioLicenseServerSoap)(this)).CheckNewGalsavioComCenterUpdaterUtility(inValue);
            return retVal.Body.CheckNewGalsavioComCenterUpdaterUtilityResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadGalsavioPluginResponse GalsavioLicenseServerSoap.DownloadGalsavioPlugin(DownloadGalsavioPluginRequest request) {
            return base.Channel.DownloadGalsavioPlugin(request);
        }
        
        public byte[] DownloadGalsavioPlugin(string licenseKey, string machineID, string moduleId) {
            DownloadGalsavioPluginRequest inValue = new DownloadGalsavioPluginRequest();
            inValue.Body = new DownloadGalsavioPluginRequestBody();
            inValue.Body.licenseKey = licenseKey;
            inValue.Body.machineID = machineID;
            inValue.Body.moduleId = moduleId;
            DownloadGalsavioPluginResponse retVal = ((GalsavioLicenseServerSoap)(this)).DownloadGalsavioPlugin(inValue);
            return retVal.Body.DownloadGalsavioPluginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetGalsavioComCenterUpdateResponse GalsavioLicenseServerSoap.GetGalsavioComCenterUpdate(GetGalsavioComCenterUpdateRequest request) {
            return base.Channel.GetGalsavioComCenterUpdate(request);
        }
        
        public byte[] GetGalsavioComCenterUpdate(string licenseKey, string machineID, string version, string updateFilename) {
            GetGalsavioComCenterUpdateRequest inValue = new GetGalsavioComCenterUpdateRequest();
            inValue.Body = new GetGalsavioComCenterUpdateRequestBody();
            inValue.Body.licenseKey = licenseKey;
            inValue.Body.machineID = machineID;
            inValue.Body.version = version;
            inValue.Body.updateFilename = updateFilename;
            GetGalsavioComCenterUpdateResponse retVal = ((GalsavioLicenseServerSoap)(this)).GetGalsavioComCenterUpdate(inValue);
            return retVal.Body.GetGalsavioComCenterUpdateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeLicenseResponse GalsavioLicenseServerSoap.ChangeLicense(ChangeLicenseRequest request) {
            return base.Channel.ChangeLicense(request);
        }
        
        public string ChangeLicense(string machineId, string oldLicenseKey, string newlicenseKey) {
            ChangeLicenseRequest inValue = new ChangeLicenseRequest();
            inValue.Body = new ChangeLicenseRequestBody();
            inValue.Body.machineId = machineId;
            inValue.Body.oldLicenseKey = oldLicenseKey;
            inValue.Body.newlicenseKey = newlicenseKey;
            ChangeLicenseResponse retVal = ((GalsavioLicenseServerSoap)(this)).ChangeLicense(inValue);
            return retVal.Body.ChangeLicenseResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPluginInformationResponse GalsavioLicenseServerSoap.GetPluginInformation(GetPluginInformationRequest request) {
            return base.Channel.GetPluginInformation(request);
        }
        
        public Galsavio.Communication.Center.GalsavioLicenseServer.ArrayOfString GetPluginInformation(string machineId, string licenseKey) {
            GetPluginInformationRequest inValue = new GetPluginInformationRequest();
            inValue.Body = new GetPluginInformationRequestBody();
            inValue.Body.machineId = machineId;
            inValue.Body.licenseKey = licenseKey;
            GetPluginInformationResponse retVal = ((GalsavioLicenseServerSoap)(this)).GetPluginInformation(inValue);
            return retVal.Body.GetPluginInformationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateGalsavioCommunicationCenterResponse GalsavioLicenseServerSoap.ActivateGalsavioCommunicationCenter(ActivateGalsavioCommunicationCenterRequest request) {
            return base.Channel.ActivateGalsavioCommunicationCenter(request);
        }
        
        public string ActivateGalsavioCommunicationCenter(string name, string organization, string email, string machineID, string licenseKey, string version) {
            ActivateGalsavioCommunicationCenterRequest inValue = new ActivateGalsavioCommunicationCenterRequest();
            inValue.Body = new ActivateGalsavioCommunicationCenterRequestBody();
            inValue.Body.name = name;
            inValue.Body.organization = organization;
            inValue.Body.email = email;
            inValue.Body.machineID = machineID;
            inValue.Body.licenseKey = licenseKey;
            inValue.Body.version = version;
            ActivateGalsavioCommunicationCenterResponse retVal = ((GalsavioLicenseServerSoap)(this)).ActivateGalsavioCommunicationCenter(inValue);
            return retVal.Body.ActivateGalsavioCommunicationCenterResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UninstallGalsavioCommunicationCenterResponse GalsavioLicenseServerSoap.UninstallGalsavioCommunicationCenter(UninstallGalsavioCommunicationCenterRequest request) {
            return base.Channel.UninstallGalsavioCommunicationCenter(request);
        }
        
        public void UninstallGalsavioCommunicationCenter(string uninstallLine) {
            UninstallGalsavioCommunicationCenterRequest inValue = new UninstallGalsavioCommunicationCenterRequest();
            inValue.Body = new UninstallGalsavioCommunicationCenterRequestBody();
            inValue.Body.uninstallLine = uninstallLine;
            UninstallGalsavioCommunicationCenterResponse retVal = ((GalsavioLicenseServerSoap)(this)).UninstallGalsavioCommunicationCenter(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TrialActivateGalsavioCommunicationCenterResponse GalsavioLicenseServerSoap.TrialActivateGalsavioCommunicationCenter(TrialActivateGalsavioCommunicationCenterRequest request) {
            return base.Channel.TrialActivateGalsavioCommunicationCenter(request);
        }
        
        public void TrialActivateGalsavioCommunicationCenter(string name, string organization, string email, string machineID, string version) {
            TrialActivateGalsavioCommunicationCenterRequest inValue = new TrialActivateGalsavioCommunicationCenterRequest();
            inValue.Body = new TrialActivateGalsavioCommunicationCenterRequestBody();
            inValue.Body.name = name;
            inValue.Body.organization = organization;
            inValue.Body.email = email;
            inValue.Body.machineID = machineID;
            inValue.Body.version = version;
            TrialActivateGalsavioCommunicationCenterResponse retVal = ((GalsavioLicenseServerSoap)(this)).TrialActivateGalsavioCommunicationCenter(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReActivateGalsavioCommunicationCenterResponse GalsavioLicenseServerSoap.ReActivateGalsavioCommunicationCenter(ReActivateGalsavioCommunicationCenterRequest request) {
            return base.Channel.ReActivateGalsavioCommunicationCenter(request);
        }
        
        public string ReActivateGalsavioCommunicationCenter(string name, string organization, string email, string machineID, string licenseKey, string activationKey, string version) {
            ReActivateGalsavioCommunicationCenterRequest inValue = new ReActivateGalsavioCommunicationCenterRequest();
            inValue.Body = new ReActivateGalsavioCommunicationCenterRequestBody();
            inValue.Body.name = name;
            inValue.Body.organization = organization;
            inValue.Body.email = email;
            inValue.Body.machineID = machineID;
            inValue.Body.licenseKey = licenseKey;
            inValue.Body.activationKey = activationKey;
            inValue.Body.version = version;
            ReActivateGalsavioCommunicationCenterResponse retVal = ((GalsavioLicenseServerSoap)(this)).ReActivateGalsavioCommunicationCenter(inValue);
            return retVal.Body.ReActivateGalsavioCommunicationCenterResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResendGalsavioCommunicationCenterActivationEmailResponse GalsavioLicenseServerSoap.ResendGalsavioCommunicationCenterActivationEmail(ResendGalsavioCommunicationCenterActivationEmailRequest request) {
            return base.Channel.ResendGalsavioCommunicationCenterActivationEmail(request);
        }
        
        public void ResendGalsavioCommunicationCenterActivationEmail(string licenseKey, string machineID) {
            ResendGalsavioCommunicationCenterActivationEmailRequest inValue = new ResendGalsavioCommunicationCenterActivationEmailRequest();
            inValue.Body = new ResendGalsavioCommunicationCenterActivationEmailRequestBody();
            inValue.Body.licenseKey = licenseKey;
            inValue.Body.machineID = machineID;
            ResendGalsavioCommunicationCenterActivationEmailResponse retVal = ((GalsavioLicenseServerSoap)(this)).ResendGalsavioCommunicationCenterActivationEmail(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateGalsavioServerResponse GalsavioLicenseServerSoap.ActivateGalsavioServer(ActivateGalsavioServerRequest request) {
            return base.Channel.ActivateGalsavioServer(request);
        }
        
        public string ActivateGalsavioServer(string name, string organization, string email, string machineID, string licenseKey) {
            ActivateGalsavioServerRequest inValue = new ActivateGalsavioServerRequest();
            inValue.Body = new ActivateGalsavioServerRequestBody();
            inValue.Body.name = name;
            inValue.Body.organization = organization;
            inValue.Body.email = email;
            inValue.Body.machineID = machineID;
            inValue.Body.licenseKey = licenseKey;
            ActivateGalsavioServerResponse retVal = ((GalsavioLicenseServerSoap)(this)).ActivateGalsavioServer(inValue);
            return retVal.Body.ActivateGalsavioServerResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UninstallGalsavioServerResponse GalsavioLicenseServerSoap.UninstallGalsavioServer(UninstallGalsavioServerRequest request) {
            return base.Channel.UninstallGalsavioServer(request);
        }
        
        public void UninstallGalsavioServer(string uninstallLine) {
            UninstallGalsavioServerRequest inValue = new UninstallGalsavioServerRequest();
            inValue.Body = new UninstallGalsavioServerRequestBody();
            inValue.Body.uninstallLine = uninstallLine;
            UninstallGalsavioServerResponse retVal = ((GalsavioLicenseServerSoap)(this)).UninstallGalsavioServer(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TrialActivateGalsavioServerResponse GalsavioLicenseServerSoap.TrialActivateGalsavioServer(TrialActivateGalsavioServerRequest request) {
            return base.Channel.TrialActivateGalsavioServer(request);
        }
        
        public void TrialActivateGalsavioServer(string name, string organization, string email, string machineID) {
            TrialActivateGalsavioServerRequest inValue = new TrialActivateGalsavioServerRequest();
            inValue.Body = new TrialActivateGalsavioServerRequestBody();
            inValue.Body.name = name;
            inValue.Body.organization = organization;
            inValue.Body.email = email;
            inValue.Body.machineID = machineID;
            TrialActivateGalsavioServerResponse retVal = ((GalsavioLicenseServerSoap)(this)).TrialActivateGalsavioServer(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReActivateGalsavioServerResponse GalsavioLicenseServerSoap.ReActivateGalsavioServer(ReActivateGalsavioServerRequest request) {
            return base.Channel.ReActivateGalsavioServer(request);
        }
        
        public string ReActivateGalsavioServer(string name, string organization, string email, string machineID, string licenseKey, string activationKey) {
            ReActivateGalsavioServerRequest inValue = new ReActivateGalsavioServerRequest();
            inValue.Body = new ReActivateGalsavioServerRequestBody();
            inValue.Body.name = name;
            inValue.Body.organization = organization;
            inValue.Body.email = email;
            inValue.Body.machineID = machineID;
            inValue.Body.licenseKey = licenseKey;
            inValue.Body.activationKey = activationKey;
            ReActivateGalsavioServerResponse retVal = ((GalsavioLicenseServerSoap)(this)).ReActivateGalsavioServer(inValue);
            return retVal.Body.ReActivateGalsavioServerResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResendActivationEmailResponse GalsavioLicenseServerSoap.ResendActivationEmail(ResendActivationEmailRequest request) {
            return base.Channel.ResendActivationEmail(request);
        }
        
        public void ResendActivationEmail(string licenseKey, string machineID) {
            ResendActivationEmailRequest inValue = new ResendActivationEmailRequest();
            inValue.Body = new ResendActivationEmailRequestBody();
            inValue.Body.licenseKey = licenseKey;
            inValue.Body.machineID = machineID;
            ResendActivationEmailResponse retVal = ((GalsavioLicenseServerSoap)(this)).ResendActivationEmail(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResendVentricoActivationEmailResponse GalsavioLicenseServerSoap.ResendVentricoActivationEmail(ResendVentricoActivationEmailRequest request) {
            return base.Channel.ResendVentricoActivationEmail(request);
        }
        
        public void ResendVentricoActivationEmail(string licenseKey, string machineID) {
            ResendVentricoActivationEmailRequest inValue = new ResendVentricoActivationEmailRequest();
            inValue.Body = new ResendVentricoActivationEmailRequestBody();
            inValue.Body.licenseKey = licenseKey;
            inValue.Body.machineID = machineID;
            ResendVentricoActivationEmailResponse retVal = ((GalsavioLicenseServerSoap)(this)).ResendVentricoActivationEmail(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReActivateVentricoResponse GalsavioLicenseServerSoap.ReActivateVentrico(ReActivateVentricoRequest request) {
            return base.Channel.ReActivateVentrico(request);
        }
        
        public string ReActivateVentrico(string name, string organization, string email, string machineID, string licenseKey, string activationKey) {
            ReActivateVentricoRequest inValue = new ReActivateVentricoRequest();
            inValue.Body = new ReActivateVentricoRequestBody();
            inValue.Body.name = name;
            inValue.Body.organization = organization;
            inValue.Body.email = email;
            inValue.Body.machineID = machineID;
            inValue.Body.licenseKey = licenseKey;
            inValue.Body.activationKey = activationKey;
            ReActivateVentricoResponse retVal = ((GalsavioLicenseServerSoap)(this)).ReActivateVentrico(inValue);
            return retVal.Body.ReActivateVentricoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UninstallVentricoResponse GalsavioLicenseServerSoap.UninstallVentrico(UninstallVentricoRequest request) {
            return base.Channel.UninstallVentrico(request);
        }
        
        public void UninstallVentrico(string uninstallLine) {
            UninstallVentricoRequest inValue = new UninstallVentricoRequest();
            inValue.Body = new UninstallVentricoRequestBody();
            inValue.Body.uninstallLine = uninstallLine;
            UninstallVentricoResponse retVal = ((GalsavioLicenseServerSoap)(this)).UninstallVentrico(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateVentricoResponse GalsavioLicenseServerSoap.ActivateVentrico(ActivateVentricoRequest request) {
            return base.Channel.ActivateVentrico(request);
        }
        
        public string ActivateVentrico(string name, string organization, string email, string machineID, string licenseKey) {
            ActivateVentricoRequest inValue = new ActivateVentricoRequest();
            inValue.Body = new ActivateVentricoRequestBody();
            inValue.Body.name = name;
            inValue.Body.organization = organization;
            inValue.Body.email = email;
            inValue.Body.machineID = machineID;
            inValue.Body.licenseKey = licenseKey;
            ActivateVentricoResponse retVal = ((GalsavioLicenseServerSoap)(this)).ActivateVentrico(inValue);
            return retVal.Body.ActivateVentricoResult;
        }
    }
}
