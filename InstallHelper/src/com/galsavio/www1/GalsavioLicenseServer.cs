namespace InstallHelper.com.galsavio.www1
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="GalsavioLicenseServerSoap", Namespace="GalsavioLicenseServer")]
    public partial class GalsavioLicenseServer : SoapHttpClientProtocol
    {
        /// <remarks/>
        public GalsavioLicenseServer()
        {
            this.Url = System.Configuration.ConfigurationManager.AppSettings["GalsavioLicenseServerUrl"];
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("GalsavioLicenseServer/ActivateGalsavioCommunicationCenter", RequestNamespace="GalsavioLicenseServer", ResponseNamespace="GalsavioLicenseServer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ActivateGalsavioCommunicationCenter(string name, string organization, string email, string machineID, string licenseKey, string version)
        {
            object[] results = this.Invoke("ActivateGalsavioCommunicationCenter", new object[] {
                        name,
                        organization,
                        email,
                        machineID,
                        licenseKey,
                        version});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("GalsavioLicenseServer/TrialActivateGalsavioCommunicationCenter", RequestNamespace="GalsavioLicenseServer", ResponseNamespace="GalsavioLicenseServer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void TrialActivateGalsavioCommunicationCenter(string name, string organization, string email, string machineID, string version)
        {
            this.Invoke("TrialActivateGalsavioCommunicationCenter", new object[] {
                        name,
                        organization,
                        email,
                        machineID,
                        version});
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("GalsavioLicenseServer/UninstallGalsavioCommunicationCenter", RequestNamespace="GalsavioLicenseServer", ResponseNamespace="GalsavioLicenseServer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void UninstallGalsavioCommunicationCenter(string uninstallLine)
        {
            this.Invoke("UninstallGalsavioCommunicationCenter", new object[] {
                        uninstallLine});
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class ActivateGalsavioCommunicationCenterCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ActivateGalsavioCommunicationCenterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class ActivateGalsavioServerCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ActivateGalsavioServerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class ActivateBravitixCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ActivateBravitixCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class GetGalsavioComCenterUpdateCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetGalsavioComCenterUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class GetExpireDateCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetExpireDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class IsUpdateAvailableCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal IsUpdateAvailableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
}
