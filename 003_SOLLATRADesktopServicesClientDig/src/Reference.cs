namespace SOLLATRA.Desktop.Services.Client.DigitalServicesPdfDocumentService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PdfDocumentServiceClient : System.ServiceModel.ClientBase<SOLLATRA.Desktop.Services.Client.DigitalServicesPdfDocumentService.IPdfDocumentService>, SOLLATRA.Desktop.Services.Client.DigitalServicesPdfDocumentService.IPdfDocumentService {
        
        public PdfDocumentServiceClient() {
        }
        
        public PdfDocumentServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PdfDocumentServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PdfDocumentServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PdfDocumentServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.IO.Stream GetDocument() {
            return base.Channel.GetDocument();
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> GetDocumentAsync() {
            return base.Channel.GetDocumentAsync();
        }
        
        public void SendDocument(System.IO.Stream content) {
            base.Channel.SendDocument(content);
        }
        
        public System.Threading.Tasks.Task SendDocumentAsync(System.IO.Stream content) {
            return base.Channel.SendDocumentAsync(content);
        }
        
        public string SessionHeartBeat() {
            return base.Channel.SessionHeartBeat();
        }
        
        public System.Threading.Tasks.Task<string> SessionHeartBeatAsync() {
            return base.Channel.SessionHeartBeatAsync();
        }
    }
}

namespace SOLLATRA.Desktop.Services.Client.DigitalServicesPdfDocumentService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DigitalServicesPdfDocumentService.IPdfDocumentService")]
    public interface IPdfDocumentService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPdfDocumentService/GetDocument", ReplyAction="http://tempuri.org/IPdfDocumentService/GetDocumentResponse")]
        System.IO.Stream GetDocument();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPdfDocumentService/GetDocument", ReplyAction="http://tempuri.org/IPdfDocumentService/GetDocumentResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> GetDocumentAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPdfDocumentService/SendDocument", ReplyAction="http://tempuri.org/IPdfDocumentService/SendDocumentResponse")]
        void SendDocument(System.IO.Stream content);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPdfDocumentService/SendDocument", ReplyAction="http://tempuri.org/IPdfDocumentService/SendDocumentResponse")]
        System.Threading.Tasks.Task SendDocumentAsync(System.IO.Stream content);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPdfDocumentService/SessionHeartBeat", ReplyAction="http://tempuri.org/IPdfDocumentService/SessionHeartBeatResponse")]
        string SessionHeartBeat();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPdfDocumentService/SessionHeartBeat", ReplyAction="http://tempuri.org/IPdfDocumentService/SessionHeartBeatResponse")]
        System.Threading.Tasks.Task<string> SessionHeartBeatAsync();
    }
}
