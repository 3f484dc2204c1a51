/*
 * Declares the client-side WCF SOAP contract of the license server. Each operation sends one
 * request message object to the service and gets back one matching response message object. The
 * assembly attribute maps data contracts in the service's XML namespace to this CLR namespace.
 * ServiceContractAttribute gives the contract the configuration name under which client endpoint
 * settings find it. Each Action is the service namespace, a slash and the method name.
 */
[assembly: global::System.Runtime.Serialization.ContractNamespaceAttribute("GalsavioLicenseServer", ClrNamespace="Galsavio.Communication.Center.GalsavioLicenseServer")]

namespace Galsavio.Communication.Center.GalsavioLicenseServer {
    
    
    /// <summary>
    /// Every operation here is a synchronous request-response call with ReplyAction "*", so a reply
    /// carrying any action is accepted. A client endpoint is bound to this contract through its
    /// ConfigurationName.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="GalsavioLicenseServer", ConfigurationName="GalsavioLicenseServer.GalsavioLicenseServerSoap")]
    public interface GalsavioLicenseServerSoap {
        
        // CODEGEN: Generating message contract since the wrapper name (SendSupportTicketRequest) of message SendSupportTicketRequest does not match the default value (SendSupportTicket)
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/SendSupportTicket", ReplyAction="*")]
        SendSupportTicketResponse SendSupportTicket(SendSupportTicketRequest request);
        
        /// <summary>
        /// Looks up the expire date. Like every operation here, it passes its inputs and results
        /// inside the Request and Response message classes rather than as separate method
        /// arguments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/GetExpireDate", ReplyAction="*")]
        GetExpireDateResponse GetExpireDate(GetExpireDateRequest request);
        
        /// <summary>
        /// Fetches the manifest file and wraps the result in its response message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/GetManifestFile", ReplyAction="*")]
        GetManifestFileResponse GetManifestFile(GetManifestFileRequest request);
        
        /// <summary>
        /// Checks for a new updater utility. The update itself is fetched separately through
        /// GetGalsavioComCenterUpdate below.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/CheckNewGalsavioComCenterUpdaterUtility", ReplyAction="*")]
        CheckNewGalsavioComCenterUpdaterUtilityResponse CheckNewGalsavioComCenterUpdaterUtility(CheckNewGalsavioComCenterUpdaterUtilityRequest request);
        
        /// <summary>
        /// Downloads a plugin. GetPluginInformation below is a separate call, so information and
        /// download are two round trips.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/DownloadGalsavioPlugin", ReplyAction="*")]
        DownloadGalsavioPluginResponse DownloadGalsavioPlugin(DownloadGalsavioPluginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/GetGalsavioComCenterUpdate", ReplyAction="*")]
        GetGalsavioComCenterUpdateResponse GetGalsavioComCenterUpdate(GetGalsavioComCenterUpdateRequest request);
        
        /// <summary>
        /// Changes the license in a single request-response exchange.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/ChangeLicense", ReplyAction="*")]
        ChangeLicenseResponse ChangeLicense(ChangeLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/GetPluginInformation", ReplyAction="*")]
        GetPluginInformationResponse GetPluginInformation(GetPluginInformationRequest request);
        
        /// <summary>
        /// Opens the first family of licensing operations: activate, uninstall, trial activate,
        /// re-activate and resend activation email for the communication center.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/ActivateGalsavioCommunicationCenter", ReplyAction="*")]
        ActivateGalsavioCommunicationCenterResponse ActivateGalsavioCommunicationCenter(ActivateGalsavioCommunicationCenterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/UninstallGalsavioCommunicationCenter", ReplyAction="*")]
        UninstallGalsavioCommunicationCenterResponse UninstallGalsavioCommunicationCenter(UninstallGalsavioCommunicationCenterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/TrialActivateGalsavioCommunicationCenter", ReplyAction="*")]
        TrialActivateGalsavioCommunicationCenterResponse TrialActivateGalsavioCommunicationCenter(TrialActivateGalsavioCommunicationCenterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/ReActivateGalsavioCommunicationCenter", ReplyAction="*")]
        ReActivateGalsavioCommunicationCenterResponse ReActivateGalsavioCommunicationCenter(ReActivateGalsavioCommunicationCenterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/ResendGalsavioCommunicationCenterActivationEmail", ReplyAction="*")]
        ResendGalsavioCommunicationCenterActivationEmailResponse ResendGalsavioCommunicationCenterActivationEmail(ResendGalsavioCommunicationCenterActivationEmailRequest request);
        
        /// <summary>
        /// The same five-step family for the server. Here the resend operation is named
        /// ResendActivationEmail, without the product in its name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/ActivateGalsavioServer", ReplyAction="*")]
        ActivateGalsavioServerResponse ActivateGalsavioServer(ActivateGalsavioServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/UninstallGalsavioServer", ReplyAction="*")]
        UninstallGalsavioServerResponse UninstallGalsavioServer(UninstallGalsavioServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/TrialActivateGalsavioServer", ReplyAction="*")]
        TrialActivateGalsavioServerResponse TrialActivateGalsavioServer(TrialActivateGalsavioServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/ReActivateGalsavioServer", ReplyAction="*")]
        ReActivateGalsavioServerResponse ReActivateGalsavioServer(ReActivateGalsavioServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/ResendActivationEmail", ReplyAction="*")]
        ResendActivationEmailResponse ResendActivationEmail(ResendActivationEmailRequest request);
        
        /// <summary>
        /// The last four operations form a third family: resend activation email, re-activate,
        /// uninstall and activate. There is no trial-activation variant for it in this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/ResendVentricoActivationEmail", ReplyAction="*")]
        ResendVentricoActivationEmailResponse ResendVentricoActivationEmail(ResendVentricoActivationEmailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/ReActivateVentrico", ReplyAction="*")]
        ReActivateVentricoResponse ReActivateVentrico(ReActivateVentricoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/UninstallVentrico", ReplyAction="*")]
        UninstallVentricoResponse UninstallVentrico(UninstallVentricoRequest request);
        
        /// <summary>
        /// The final activation operation of that third family, with the same Action pattern and
        /// ReplyAction "*".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="GalsavioLicenseServer/ActivateVentrico", ReplyAction="*")]
        ActivateVentricoResponse ActivateVentrico(ActivateVentricoRequest request);
    }
}
