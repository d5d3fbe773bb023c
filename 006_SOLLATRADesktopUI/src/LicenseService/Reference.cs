namespace SOLLATRA.Desktop.UI.LicenseService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LicenseService.ILicenseService")]
    public interface ILicenseService {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicenseService/ValidateLicense", ReplyAction="http://tempuri.org/ILicenseService/ValidateLicenseResponse")]
        bool ValidateLicense(string hash, string usageType);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicenseService/ValidateLicense", ReplyAction="http://tempuri.org/ILicenseService/ValidateLicenseResponse")]
        System.Threading.Tasks.Task<bool> ValidateLicenseAsync(string hash, string usageType);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ILicenseServiceChannel : ILicenseService, System.ServiceModel.IClientChannel {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LicenseServiceClient : System.ServiceModel.ClientBase<ILicenseService>, ILicenseService {
        /// <remarks/>
        public LicenseServiceClient() {
        }
        
        /// <remarks/>
        public LicenseServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public LicenseServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public LicenseServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public LicenseServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public bool ValidateLicense(string hash, string usageType) {
            return base.Channel.ValidateLicense(hash, usageType);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<bool> ValidateLicenseAsync(string hash, string usageType) {
            return base.Channel.ValidateLicenseAsync(hash, usageType);
        }
    }
}
