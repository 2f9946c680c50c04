namespace map1.UnitValues {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cuahsi.org/his/1.0/ws/", ConfigurationName="UnitValues.WaterOneFlowSoap")]
    public interface WaterOneFlowSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.cuahsi.org/his/1.0/ws/GetValues", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetValues(string location, string variable, string startDate, string endDate, string authToken, System.AsyncCallback callback, object asyncState);
        
        string EndGetValues(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.cuahsi.org/his/1.0/ws/GetValuesObject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetValuesObject(GetValuesObjectRequest request, System.AsyncCallback callback, object asyncState);
        
        GetValuesObjectResponse EndGetValuesObject(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.cuahsi.org/his/1.0/ws/GetSitesXml", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetSitesXml(string[] site, string authToken, System.AsyncCallback callback, object asyncState);
        
        string EndGetSitesXml(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.cuahsi.org/his/1.0/ws/GetSiteInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetSiteInfo(string site, string authToken, System.AsyncCallback callback, object asyncState);
        
        string EndGetSiteInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.cuahsi.org/his/1.0/ws/GetVariableInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetVariableInfo(string variable, string authToken, System.AsyncCallback callback, object asyncState);
        
        string EndGetVariableInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.cuahsi.org/his/1.0/ws/GetSites", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetSites(GetSitesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSitesResponse EndGetSites(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.cuahsi.org/his/1.0/ws/GetSiteInfoObject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetSiteInfoObject(GetSiteInfoObjectRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSiteInfoObjectResponse EndGetSiteInfoObject(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.cuahsi.org/his/1.0/ws/GetVariableInfoObject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetVariableInfoObject(GetVariableInfoObjectRequest request, System.AsyncCallback callback, object asyncState);
        
        GetVariableInfoObjectResponse EndGetVariableInfoObject(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetValuesObject", WrapperNamespace="http://www.cuahsi.org/his/1.0/ws/", IsWrapped=true)]
    public partial class GetValuesObjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cuahsi.org/his/1.0/ws/", Order=0)]
        public string location;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cuahsi.org/his/1.0/ws/", Order=1)]
        public string variable;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cuahsi.org/his/1.0/ws/", Order=2)]
        public string startDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cuahsi.org/his/1.0/ws/", Order=3)]
        public string endDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cuahsi.org/his/1.0/ws/", Order=4)]
        public string authToken;
        
        public GetValuesObjectRequest() {
        }
        
        public GetValuesObjectRequest(string location, string variable, string startDate, string endDate, string authToken) {
            this.location = location;
            this.variable = variable;
            this.startDate = startDate;
            this.endDate = endDate;
            this.authToken = authToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetValuesObjectResponse", WrapperNamespace="http://www.cuahsi.org/his/1.0/ws/", IsWrapped=true)]
    public partial class GetValuesObjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cuahsi.org/waterML/1.0/", Order=0)]
        public TimeSeriesResponseType timeSeriesResponse;
        
        public GetValuesObjectResponse() {
        }
        
        public GetValuesObjectResponse(TimeSeriesResponseType timeSeriesResponse) {
            this.timeSeriesResponse = timeSeriesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSites", WrapperNamespace="http://www.cuahsi.org/his/1.0/ws/", IsWrapped=true)]
    public partial class GetSitesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cuahsi.org/his/1.0/ws/", Order=0)]
        public string[] site;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cuahsi.org/his/1.0/ws/", Order=1)]
        public string authToken;
        
        public GetSitesRequest() {
        }
        
        public GetSitesRequest(string[] site, string authToken) {
            this.site = site;
            this.authToken = authToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSitesResponse", WrapperNamespace="http://www.cuahsi.org/his/1.0/ws/", IsWrapped=true)]
    public partial class GetSitesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cuahsi.org/waterML/1.0/", Order=0)]
        public SiteInfoResponseType sitesResponse;
        
        public GetSitesResponse() {
        }
        
        public GetSitesResponse(SiteInfoResponseType sitesResponse) {
            this.sitesResponse = sitesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSiteInfoObject", WrapperNamespace="http://www.cuahsi.org/his/1.0/ws/", IsWrapped=true)]
    public partial class GetSiteInfoObjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cuahsi.org/his/1.0/ws/", Order=0)]
        public string site;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cuahsi.org/his/1.0/ws/", Order=1)]
        public string authToken;
        
        public GetSiteInfoObjectRequest() {
        }
        
        public GetSiteInfoObjectRequest(string site, string authToken) {
            this.site = site;
            this.authToken = authToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSiteInfoObjectResponse", WrapperNamespace="http://www.cuahsi.org/his/1.0/ws/", IsWrapped=true)]
    public partial class GetSiteInfoObjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cuahsi.org/waterML/1.0/", Order=0)]
        public SiteInfoResponseType sitesResponse;
        
        public GetSiteInfoObjectResponse() {
        }
        
        public GetSiteInfoObjectResponse(SiteInfoResponseType sitesResponse) {
            this.sitesResponse = sitesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVariableInfoObject", WrapperNamespace="http://www.cuahsi.org/his/1.0/ws/", IsWrapped=true)]
    public partial class GetVariableInfoObjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cuahsi.org/his/1.0/ws/", Order=0)]
        public string variable;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cuahsi.org/his/1.0/ws/", Order=1)]
        public string authToken;
        
        public GetVariableInfoObjectRequest() {
        }
        
        public GetVariableInfoObjectRequest(string variable, string authToken) {
            this.variable = variable;
            this.authToken = authToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVariableInfoObjectResponse", WrapperNamespace="http://www.cuahsi.org/his/1.0/ws/", IsWrapped=true)]
    public partial class GetVariableInfoObjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cuahsi.org/waterML/1.0/", Order=0)]
        public VariablesResponseType variablesResponse;
        
        public GetVariableInfoObjectResponse() {
        }
        
        public GetVariableInfoObjectResponse(VariablesResponseType variablesResponse) {
            this.variablesResponse = variablesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetValuesObjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetValuesObjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TimeSeriesResponseType Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((TimeSeriesResponseType)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetSitesXmlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetSitesXmlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetSiteInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetSiteInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetVariableInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetVariableInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetSitesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetSitesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SiteInfoResponseType Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((SiteInfoResponseType)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetSiteInfoObjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetSiteInfoObjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SiteInfoResponseType Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((SiteInfoResponseType)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetVariableInfoObjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetVariableInfoObjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public VariablesResponseType Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((VariablesResponseType)(this.results[0]));
            }
        }
    }
}
