namespace EnterpriseClient.platformServ {
    /// <summary>
    /// Represents the HeadServiceSoap interface.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="platformServ.HeadServiceSoap")]
    public interface HeadServiceSoap {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Apply", ReplyAction="*")]
        ApplyResponse Apply(ApplyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Apply", ReplyAction="*")]
        System.Threading.Tasks.Task<ApplyResponse> ApplyAsync(ApplyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Apply_V1", ReplyAction="*")]
        Apply_V1Response Apply_V1(Apply_V1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Apply_V1", ReplyAction="*")]
        System.Threading.Tasks.Task<Apply_V1Response> Apply_V1Async(Apply_V1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExGetRtnInfo", ReplyAction="*")]
        ExGetRtnInfoResponse ExGetRtnInfo(ExGetRtnInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExGetRtnInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<ExGetRtnInfoResponse> ExGetRtnInfoAsync(ExGetRtnInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ImGetRtnInfo", ReplyAction="*")]
        ImGetRtnInfoResponse ImGetRtnInfo(ImGetRtnInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ImGetRtnInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<ImGetRtnInfoResponse> ImGetRtnInfoAsync(ImGetRtnInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getCmpInfo", ReplyAction="*")]
        getCmpInfoResponse getCmpInfo(getCmpInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getCmpInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<getCmpInfoResponse> getCmpInfoAsync(getCmpInfoRequest request);
    }
    
    /// <summary>
    /// Represents the client for the HeadServiceSoap interface.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class HeadServiceSoapClient : System.ServiceModel.ClientBase<HeadServiceSoap>, HeadServiceSoap {
        /// <summary>
        /// Initializes a new instance of the <see cref="HeadServiceSoapClient"/> class.
        /// </summary>
        public HeadServiceSoapClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="HeadServiceSoapClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The name of the endpoint to load from the application configuration file.</param>
        public HeadServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HeadServiceSoapClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The name of the endpoint to load from the application configuration file.</param>
        /// <param name="remoteAddress">The remote address to use as the target for requests sent by this client.</param>
        public HeadServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HeadServiceSoapClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The name of the endpoint to load from the application configuration file.</param>
        /// <param name="remoteAddress">The remote address to use as the target for requests sent by this client.</param>
        public HeadServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HeadServiceSoapClient"/> class.
        /// </summary>
        /// <param name="binding">The binding used to communicate with the service.</param>
        /// <param name="remoteAddress">The remote address to use as the target for requests sent by this client.</param>
        public HeadServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnterpriseClient.platformServ.ApplyResponse EnterpriseClient.platformServ.HeadServiceSoap.Apply(EnterpriseClient.platformServ.ApplyRequest request) {
            return base.Channel.Apply(request);
        }
        
        public string Apply(string messageType, string xml) {
            EnterpriseClient.platformServ.ApplyRequest inValue = new EnterpriseClient.platformServ.ApplyRequest();
            inValue.Body = new EnterpriseClient.platformServ.ApplyRequestBody();
            inValue.Body.messageType = messageType;
            inValue.Body.xml = xml;
            EnterpriseClient.platformServ.ApplyResponse retVal = ((EnterpriseClient.platformServ.HeadServiceSoap)(this)).Apply(inValue);
            return retVal.Body.ApplyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EnterpriseClient.platformServ.ApplyResponse> EnterpriseClient.platformServ.HeadServiceSoap.ApplyAsync(EnterpriseClient.platformServ.ApplyRequest request) {
            return base.Channel.ApplyAsync(request);
        }
        
        public System.Threading.Tasks.Task<EnterpriseClient.platformServ.ApplyResponse> ApplyAsync(string messageType, string xml) {
            EnterpriseClient.platformServ.ApplyRequest inValue = new EnterpriseClient.platformServ.ApplyRequest();
            inValue.Body = new EnterpriseClient.platformServ.ApplyRequestBody();
            inValue.Body.messageType = messageType;
            inValue.Body.xml = xml;
            return ((EnterpriseClient.platformServ.HeadServiceSoap)(this)).ApplyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnterpriseClient.platformServ.Apply_V1Response EnterpriseClient.platformServ.HeadServiceSoap.Apply_V1(EnterpriseClient.platformServ.Apply_V1Request request) {
            return base.Channel.Apply_V1(request);
        }
        
        public string Apply_V1(string messageType, string xml) {
            EnterpriseClient.platformServ.Apply_V1Request inValue = new EnterpriseClient.platformServ.Apply_V1Request();
            inValue.Body = new EnterpriseClient.platformServ.Apply_V1RequestBody();
            inValue.Body.messageType = messageType;
            inValue.Body.xml = xml;
            EnterpriseClient.platformServ.Apply_V1Response retVal = ((EnterpriseClient.platformServ.HeadServiceSoap)(this)).Apply_V1(inValue);
            return retVal.Body.Apply_V1Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EnterpriseClient.platformServ.Apply_V1Response> EnterpriseClient.platformServ.HeadServiceSoap.Apply_V1Async(EnterpriseClient.platformServ.Apply_V1Request request) {
            return base.Channel.Apply_V1Async(request);
        }
        
        public System.Threading.Tasks.Task<EnterpriseClient.platformServ.Apply_V1Response> Apply_V1Async(string messageType, string xml) {
            EnterpriseClient.platformServ.Apply_V1Request inValue = new EnterpriseClient.platformServ.Apply_V1Request();
            inValue.Body = new EnterpriseClient.platformServ.Apply_V1RequestBody();
            inValue.Body.messageType = messageType;
            inValue.Body.xml = xml;
            return ((EnterpriseClient.platformServ.HeadServiceSoap)(this)).Apply_V1Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnterpriseClient.platformServ.ExGetRtnInfoResponse EnterpriseClient.platformServ.HeadServiceSoap.ExGetRtnInfo(EnterpriseClient.platformServ.ExGetRtnInfoRequest request) {
            return base.Channel.ExGetRtnInfo(request);
        }
        
        public EnterpriseClient.platformServ.ViewZsAllRtnInfoEntity[] ExGetRtnInfo(string code) {
            EnterpriseClient.platformServ.ExGetRtnInfoRequest inValue = new EnterpriseClient.platformServ.ExGetRtnInfoRequest();
            inValue.Body = new EnterpriseClient.platformServ.ExGetRtnInfoRequestBody();
            inValue.Body.code = code;
            EnterpriseClient.platformServ.ExGetRtnInfoResponse retVal = ((EnterpriseClient.platformServ.HeadServiceSoap)(this)).ExGetRtnInfo(inValue);
            return retVal.Body.ExGetRtnInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EnterpriseClient.platformServ.ExGetRtnInfoResponse> EnterpriseClient.platformServ.HeadServiceSoap.ExGetRtnInfoAsync(EnterpriseClient.platformServ.ExGetRtnInfoRequest request) {
            return base.Channel.ExGetRtnInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<EnterpriseClient.platformServ.ExGetRtnInfoResponse> ExGetRtnInfoAsync(string code) {
            EnterpriseClient.platformServ.ExGetRtnInfoRequest inValue = new EnterpriseClient.platformServ.ExGetRtnInfoRequest();
            inValue.Body = new EnterpriseClient.platformServ.ExGetRtnInfoRequestBody();
            inValue.Body.code = code;
            return ((EnterpriseClient.platformServ.HeadServiceSoap)(this)).ExGetRtnInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnterpriseClient.platformServ.ImGetRtnInfoResponse EnterpriseClient.platformServ.HeadServiceSoap.ImGetRtnInfo(EnterpriseClient.platformServ.ImGetRtnInfoRequest request) {
            return base.Channel.ImGetRtnInfo(request);
        }
        
        public EnterpriseClient.platformServ.ViewCbecAllRtnInfoEntity[] ImGetRtnInfo(string code) {
            EnterpriseClient.platformServ.ImGetRtnInfoRequest inValue = new EnterpriseClient.platformServ.ImGetRtnInfoRequest();
            inValue.Body = new EnterpriseClient.platformServ.ImGetRtnInfoRequestBody();
            inValue.Body.code = code;
            EnterpriseClient.platformServ.ImGetRtnInfoResponse retVal = ((EnterpriseClient.platformServ.HeadServiceSoap)(this)).ImGetRtnInfo(inValue);
            return retVal.Body.ImGetRtnInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EnterpriseClient.platformServ.ImGetRtnInfoResponse> EnterpriseClient.platformServ.HeadServiceSoap.ImGetRtnInfoAsync(EnterpriseClient.platformServ.ImGetRtnInfoRequest request) {
            return base.Channel.ImGetRtnInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<EnterpriseClient.platformServ.ImGetRtnInfoResponse> ImGetRtnInfoAsync(string code) {
            EnterpriseClient.platformServ.ImGetRtnInfoRequest inValue = new EnterpriseClient.platformServ.ImGetRtnInfoRequest();
            inValue.Body = new EnterpriseClient.platformServ.ImGetRtnInfoRequestBody();
            inValue.Body.code = code;
            return ((EnterpriseClient.platformServ.HeadServiceSoap)(this)).ImGetRtnInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnterpriseClient.platformServ.getCmpInfoResponse EnterpriseClient.platformServ.HeadServiceSoap.getCmpInfo(EnterpriseClient.platformServ.getCmpInfoRequest request) {
            return base.Channel.getCmpInfo(request);
        }
        
        public string getCmpInfo(string userName, string pwd) {
            EnterpriseClient.platformServ.getCmpInfoRequest inValue = new EnterpriseClient.platformServ.getCmpInfoRequest();
            inValue.Body = new EnterpriseClient.platformServ.getCmpInfoRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.pwd = pwd;
            EnterpriseClient.platformServ.getCmpInfoResponse retVal = ((EnterpriseClient.platformServ.HeadServiceSoap)(this)).getCmpInfo(inValue);
            return retVal.Body.getCmpInfoResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EnterpriseClient.platformServ.getCmpInfoResponse> HeadServiceSoap.getCmpInfoAsync(getCmpInfoRequest request) {
            return base.Channel.getCmpInfoAsync(request);
        }

        public System.Threading.Tasks.Task<getCmpInfoResponse> getCmpInfoAsync(string userName, string pwd) {
            EnterpriseClient.platformServ.getCmpInfoRequest inValue = new EnterpriseClient.platformServ.getCmpInfoRequest();
            inValue.Body = new EnterpriseClient.platformServ.getCmpInfoRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.pwd = pwd;
            return ((EnterpriseClient.platformServ.HeadServiceSoap)(this)).getCmpInfoAsync(inValue);
        }
    }
}
