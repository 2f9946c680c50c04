namespace map1.UnitValues {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WaterOneFlowSoapClient : System.ServiceModel.ClientBase<WaterOneFlowSoap>, WaterOneFlowSoap {
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate onBeginGetValuesDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate onEndGetValuesDelegate;
        
        private System.Threading.SendOrPostCallback onGetValuesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate onBeginGetValuesObjectDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate onEndGetValuesObjectDelegate;
        
        private System.Threading.SendOrPostCallback onGetValuesObjectCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate onBeginGetSitesXmlDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate onEndGetSitesXmlDelegate;
        
        private System.Threading.SendOrPostCallback onGetSitesXmlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate onBeginGetSiteInfoDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate onEndGetSiteInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetSiteInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate onBeginGetVariableInfoDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate onEndGetVariableInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetVariableInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate onBeginGetSitesDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate onEndGetSitesDelegate;
        
        private System.Threading.SendOrPostCallback onGetSitesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate onBeginGetSiteInfoObjectDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate onEndGetSiteInfoObjectDelegate;
        
        private System.Threading.SendOrPostCallback onGetSiteInfoObjectCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate onBeginGetVariableInfoObjectDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate onEndGetVariableInfoObjectDelegate;
        
        private System.Threading.SendOrPostCallback onGetVariableInfoObjectCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public WaterOneFlowSoapClient() {
        }
        
        public WaterOneFlowSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WaterOneFlowSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WaterOneFlowSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WaterOneFlowSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieCo" +
                            "ntainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetValuesCompletedEventArgs> GetValuesCompleted;
        
        public event System.EventHandler<GetValuesObjectCompletedEventArgs> GetValuesObjectCompleted;
        
        public event System.EventHandler<GetSitesXmlCompletedEventArgs> GetSitesXmlCompleted;
        
        public event System.EventHandler<GetSiteInfoCompletedEventArgs> GetSiteInfoCompleted;
        
        public event System.EventHandler<GetVariableInfoCompletedEventArgs> GetVariableInfoCompleted;
        
        public event System.EventHandler<GetSitesCompletedEventArgs> GetSitesCompleted;
        
        public event System.EventHandler<GetSiteInfoObjectCompletedEventArgs> GetSiteInfoObjectCompleted;
        
        public event System.EventHandler<GetVariableInfoObjectCompletedEventArgs> GetVariableInfoObjectCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterOneFlowSoap.BeginGetValues(string location, string variable, string startDate, string endDate, string authToken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetValues(location, variable, startDate, endDate, authToken, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string WaterOneFlowSoap.EndGetValues(System.IAsyncResult result) {
            return base.Channel.EndGetValues(result);
        }
        
        private System.IAsyncResult OnBeginGetValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string location = ((string)(inValues[0]));
            string variable = ((string)(inValues[1]));
            string startDate = ((string)(inValues[2]));
            string endDate = ((string)(inValues[3]));
            string authToken = ((string)(inValues[4]));
            return ((WaterOneFlowSoap)(this)).BeginGetValues(location, variable, startDate, endDate, authToken, callback, asyncState);
        }
        
        private object[] OnEndGetValues(System.IAsyncResult result) {
            string retVal = ((WaterOneFlowSoap)(this)).EndGetValues(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetValuesCompleted(object state) {
            if ((this.GetValuesCompleted != null)) {
                System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetValuesCompleted(this, new GetValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetValuesAsync(string location, string variable, string startDate, string endDate, string authToken) {
            this.GetValuesAsync(location, variable, startDate, endDate, authToken, null);
        }
        
        public void GetValuesAsync(string location, string variable, string startDate, string endDate, string authToken, object userState) {
            if ((this.onBeginGetValuesDelegate == null)) {
                this.onBeginGetValuesDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate(this.OnBeginGetValues);
            }
            if ((this.onEndGetValuesDelegate == null)) {
                this.onEndGetValuesDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate(this.OnEndGetValues);
            }
            if ((this.onGetValuesCompletedDelegate == null)) {
                this.onGetValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetValuesCompleted);
            }
            base.InvokeAsync(this.onBeginGetValuesDelegate, new object[] {
                        location,
                        variable,
                        startDate,
                        endDate,
                        authToken}, this.onEndGetValuesDelegate, this.onGetValuesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterOneFlowSoap.BeginGetValuesObject(GetValuesObjectRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetValuesObject(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetValuesObject(string location, string variable, string startDate, string endDate, string authToken, System.AsyncCallback callback, object asyncState) {
            GetValuesObjectRequest inValue = new GetValuesObjectRequest();
            inValue.location = location;
            inValue.variable = variable;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.authToken = authToken;
            return ((WaterOneFlowSoap)(this)).BeginGetValuesObject(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetValuesObjectResponse WaterOneFlowSoap.EndGetValuesObject(System.IAsyncResult result) {
            return base.Channel.EndGetValuesObject(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private TimeSeriesResponseType EndGetValuesObject(System.IAsyncResult result) {
            GetValuesObjectResponse retVal = ((WaterOneFlowSoap)(this)).EndGetValuesObject(result);
            return retVal.timeSeriesResponse;
        }
        
        private System.IAsyncResult OnBeginGetValuesObject(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string location = ((string)(inValues[0]));
            string variable = ((string)(inValues[1]));
            string startDate = ((string)(inValues[2]));
            string endDate = ((string)(inValues[3]));
            string authToken = ((string)(inValues[4]));
            return this.BeginGetValuesObject(location, variable, startDate, endDate, authToken, callback, asyncState);
        }
        
        private object[] OnEndGetValuesObject(System.IAsyncResult result) {
            TimeSeriesResponseType retVal = this.EndGetValuesObject(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetValuesObjectCompleted(object state) {
            if ((this.GetValuesObjectCompleted != null)) {
                System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetValuesObjectCompleted(this, new GetValuesObjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetValuesObjectAsync(string location, string variable, string startDate, string endDate, string authToken) {
            this.GetValuesObjectAsync(location, variable, startDate, endDate, authToken, null);
        }
        
        public void GetValuesObjectAsync(string location, string variable, string startDate, string endDate, string authToken, object userState) {
            if ((this.onBeginGetValuesObjectDelegate == null)) {
                this.onBeginGetValuesObjectDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate(this.OnBeginGetValuesObject);
            }
            if ((this.onEndGetValuesObjectDelegate == null)) {
                this.onEndGetValuesObjectDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate(this.OnEndGetValuesObject);
            }
            if ((this.onGetValuesObjectCompletedDelegate == null)) {
                this.onGetValuesObjectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetValuesObjectCompleted);
            }
            base.InvokeAsync(this.onBeginGetValuesObjectDelegate, new object[] {
                        location,
                        variable,
                        startDate,
                        endDate,
                        authToken}, this.onEndGetValuesObjectDelegate, this.onGetValuesObjectCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterOneFlowSoap.BeginGetSitesXml(string[] site, string authToken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSitesXml(site, authToken, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string WaterOneFlowSoap.EndGetSitesXml(System.IAsyncResult result) {
            return base.Channel.EndGetSitesXml(result);
        }
        
        private System.IAsyncResult OnBeginGetSitesXml(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string[] site = ((string[])(inValues[0]));
            string authToken = ((string)(inValues[1]));
            return ((WaterOneFlowSoap)(this)).BeginGetSitesXml(site, authToken, callback, asyncState);
        }
        
        private object[] OnEndGetSitesXml(System.IAsyncResult result) {
            string retVal = ((WaterOneFlowSoap)(this)).EndGetSitesXml(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSitesXmlCompleted(object state) {
            if ((this.GetSitesXmlCompleted != null)) {
                System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSitesXmlCompleted(this, new GetSitesXmlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSitesXmlAsync(string[] site, string authToken) {
            this.GetSitesXmlAsync(site, authToken, null);
        }
        
        public void GetSitesXmlAsync(string[] site, string authToken, object userState) {
            if ((this.onBeginGetSitesXmlDelegate == null)) {
                this.onBeginGetSitesXmlDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate(this.OnBeginGetSitesXml);
            }
            if ((this.onEndGetSitesXmlDelegate == null)) {
                this.onEndGetSitesXmlDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate(this.OnEndGetSitesXml);
            }
            if ((this.onGetSitesXmlCompletedDelegate == null)) {
                this.onGetSitesXmlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSitesXmlCompleted);
            }
            base.InvokeAsync(this.onBeginGetSitesXmlDelegate, new object[] {
                        site,
                        authToken}, this.onEndGetSitesXmlDelegate, this.onGetSitesXmlCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterOneFlowSoap.BeginGetSiteInfo(string site, string authToken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSiteInfo(site, authToken, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string WaterOneFlowSoap.EndGetSiteInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSiteInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetSiteInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string site = ((string)(inValues[0]));
            string authToken = ((string)(inValues[1]));
            return ((WaterOneFlowSoap)(this)).BeginGetSiteInfo(site, authToken, callback, asyncState);
        }
        
        private object[] OnEndGetSiteInfo(System.IAsyncResult result) {
            string retVal = ((WaterOneFlowSoap)(this)).EndGetSiteInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSiteInfoCompleted(object state) {
            if ((this.GetSiteInfoCompleted != null)) {
                System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSiteInfoCompleted(this, new GetSiteInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSiteInfoAsync(string site, string authToken) {
            this.GetSiteInfoAsync(site, authToken, null);
        }
        
        public void GetSiteInfoAsync(string site, string authToken, object userState) {
            if ((this.onBeginGetSiteInfoDelegate == null)) {
                this.onBeginGetSiteInfoDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate(this.OnBeginGetSiteInfo);
            }
            if ((this.onEndGetSiteInfoDelegate == null)) {
                this.onEndGetSiteInfoDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate(this.OnEndGetSiteInfo);
            }
            if ((this.onGetSiteInfoCompletedDelegate == null)) {
                this.onGetSiteInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSiteInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetSiteInfoDelegate, new object[] {
                        site,
                        authToken}, this.onEndGetSiteInfoDelegate, this.onGetSiteInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterOneFlowSoap.BeginGetVariableInfo(string variable, string authToken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVariableInfo(variable, authToken, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string WaterOneFlowSoap.EndGetVariableInfo(System.IAsyncResult result) {
            return base.Channel.EndGetVariableInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetVariableInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string variable = ((string)(inValues[0]));
            string authToken = ((string)(inValues[1]));
            return ((WaterOneFlowSoap)(this)).BeginGetVariableInfo(variable, authToken, callback, asyncState);
        }
        
        private object[] OnEndGetVariableInfo(System.IAsyncResult result) {
            string retVal = ((WaterOneFlowSoap)(this)).EndGetVariableInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVariableInfoCompleted(object state) {
            if ((this.GetVariableInfoCompleted != null)) {
                System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVariableInfoCompleted(this, new GetVariableInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVariableInfoAsync(string variable, string authToken) {
            this.GetVariableInfoAsync(variable, authToken, null);
        }
        
        public void GetVariableInfoAsync(string variable, string authToken, object userState) {
            if ((this.onBeginGetVariableInfoDelegate == null)) {
                this.onBeginGetVariableInfoDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate(this.OnBeginGetVariableInfo);
            }
            if ((this.onEndGetVariableInfoDelegate == null)) {
                this.onEndGetVariableInfoDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate(this.OnEndGetVariableInfo);
            }
            if ((this.onGetVariableInfoCompletedDelegate == null)) {
                this.onGetVariableInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVariableInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetVariableInfoDelegate, new object[] {
                        variable,
                        authToken}, this.onEndGetVariableInfoDelegate, this.onGetVariableInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterOneFlowSoap.BeginGetSites(GetSitesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSites(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetSites(string[] site, string authToken, System.AsyncCallback callback, object asyncState) {
            GetSitesRequest inValue = new GetSitesRequest();
            inValue.site = site;
            inValue.authToken = authToken;
            return ((WaterOneFlowSoap)(this)).BeginGetSites(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSitesResponse WaterOneFlowSoap.EndGetSites(System.IAsyncResult result) {
            return base.Channel.EndGetSites(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private SiteInfoResponseType EndGetSites(System.IAsyncResult result) {
            GetSitesResponse retVal = ((WaterOneFlowSoap)(this)).EndGetSites(result);
            return retVal.sitesResponse;
        }
        
        private System.IAsyncResult OnBeginGetSites(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string[] site = ((string[])(inValues[0]));
            string authToken = ((string)(inValues[1]));
            return this.BeginGetSites(site, authToken, callback, asyncState);
        }
        
        private object[] OnEndGetSites(System.IAsyncResult result) {
            SiteInfoResponseType retVal = this.EndGetSites(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSitesCompleted(object state) {
            if ((this.GetSitesCompleted != null)) {
                System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSitesCompleted(this, new GetSitesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSitesAsync(string[] site, string authToken) {
            this.GetSitesAsync(site, authToken, null);
        }
        
        public void GetSitesAsync(string[] site, string authToken, object userState) {
            if ((this.onBeginGetSitesDelegate == null)) {
                this.onBeginGetSitesDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate(this.OnBeginGetSites);
            }
            if ((this.onEndGetSitesDelegate == null)) {
                this.onEndGetSitesDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate(this.OnEndGetSites);
            }
            if ((this.onGetSitesCompletedDelegate == null)) {
                this.onGetSitesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSitesCompleted);
            }
            base.InvokeAsync(this.onBeginGetSitesDelegate, new object[] {
                        site,
                        authToken}, this.onEndGetSitesDelegate, this.onGetSitesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterOneFlowSoap.BeginGetSiteInfoObject(GetSiteInfoObjectRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSiteInfoObject(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetSiteInfoObject(string site, string authToken, System.AsyncCallback callback, object asyncState) {
            GetSiteInfoObjectRequest inValue = new GetSiteInfoObjectRequest();
            inValue.site = site;
            inValue.authToken = authToken;
            return ((WaterOneFlowSoap)(this)).BeginGetSiteInfoObject(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSiteInfoObjectResponse WaterOneFlowSoap.EndGetSiteInfoObject(System.IAsyncResult result) {
            return base.Channel.EndGetSiteInfoObject(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private SiteInfoResponseType EndGetSiteInfoObject(System.IAsyncResult result) {
            GetSiteInfoObjectResponse retVal = ((WaterOneFlowSoap)(this)).EndGetSiteInfoObject(result);
            return retVal.sitesResponse;
        }
        
        private System.IAsyncResult OnBeginGetSiteInfoObject(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string site = ((string)(inValues[0]));
            string authToken = ((string)(inValues[1]));
            return this.BeginGetSiteInfoObject(site, authToken, callback, asyncState);
        }
        
        private object[] OnEndGetSiteInfoObject(System.IAsyncResult result) {
            SiteInfoResponseType retVal = this.EndGetSiteInfoObject(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSiteInfoObjectCompleted(object state) {
            if ((this.GetSiteInfoObjectCompleted != null)) {
                System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSiteInfoObjectCompleted(this, new GetSiteInfoObjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSiteInfoObjectAsync(string site, string authToken) {
            this.GetSiteInfoObjectAsync(site, authToken, null);
        }
        
        public void GetSiteInfoObjectAsync(string site, string authToken, object userState) {
            if ((this.onBeginGetSiteInfoObjectDelegate == null)) {
                this.onBeginGetSiteInfoObjectDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate(this.OnBeginGetSiteInfoObject);
            }
            if ((this.onEndGetSiteInfoObjectDelegate == null)) {
                this.onEndGetSiteInfoObjectDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate(this.OnEndGetSiteInfoObject);
            }
            if ((this.onGetSiteInfoObjectCompletedDelegate == null)) {
                this.onGetSiteInfoObjectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSiteInfoObjectCompleted);
            }
            base.InvokeAsync(this.onBeginGetSiteInfoObjectDelegate, new object[] {
                        site,
                        authToken}, this.onEndGetSiteInfoObjectDelegate, this.onGetSiteInfoObjectCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterOneFlowSoap.BeginGetVariableInfoObject(GetVariableInfoObjectRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVariableInfoObject(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetVariableInfoObject(string variable, string authToken, System.AsyncCallback callback, object asyncState) {
            GetVariableInfoObjectRequest inValue = new GetVariableInfoObjectRequest();
            inValue.variable = variable;
            inValue.authToken = authToken;
            return ((WaterOneFlowSoap)(this)).BeginGetVariableInfoObject(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVariableInfoObjectResponse WaterOneFlowSoap.EndGetVariableInfoObject(System.IAsyncResult result) {
            return base.Channel.EndGetVariableInfoObject(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private VariablesResponseType EndGetVariableInfoObject(System.IAsyncResult result) {
            GetVariableInfoObjectResponse retVal = ((WaterOneFlowSoap)(this)).EndGetVariableInfoObject(result);
            return retVal.variablesResponse;
        }
        
        private System.IAsyncResult OnBeginGetVariableInfoObject(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string variable = ((string)(inValues[0]));
            string authToken = ((string)(inValues[1]));
            return this.BeginGetVariableInfoObject(variable, authToken, callback, asyncState);
        }
        
        private object[] OnEndGetVariableInfoObject(System.IAsyncResult result) {
            VariablesResponseType retVal = this.EndGetVariableInfoObject(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVariableInfoObjectCompleted(object state) {
            if ((this.GetVariableInfoObjectCompleted != null)) {
                System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVariableInfoObjectCompleted(this, new GetVariableInfoObjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVariableInfoObjectAsync(string variable, string authToken) {
            this.GetVariableInfoObjectAsync(variable, authToken, null);
        }
        
        public void GetVariableInfoObjectAsync(string variable, string authToken, object userState) {
            if ((this.onBeginGetVariableInfoObjectDelegate == null)) {
                this.onBeginGetVariableInfoObjectDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate(this.OnBeginGetVariableInfoObject);
            }
            if ((this.onEndGetVariableInfoObjectDelegate == null)) {
                this.onEndGetVariableInfoObjectDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate(this.OnEndGetVariableInfoObject);
            }
            if ((this.onGetVariableInfoObjectCompletedDelegate == null)) {
                this.onGetVariableInfoObjectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVariableInfoObjectCompleted);
            }
            base.InvokeAsync(this.onBeginGetVariableInfoObjectDelegate, new object[] {
                        variable,
                        authToken}, this.onEndGetVariableInfoObjectDelegate, this.onGetVariableInfoObjectCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WaterOneFlowSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<WaterOneFlowSoap>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override WaterOneFlowSoap CreateChannel() {
            return new WaterOneFlowSoapClientChannel(this);
        }
        
        private class WaterOneFlowSoapClientChannel : System.ServiceModel.ClientBase<WaterOneFlowSoap>.ChannelBase<WaterOneFlowSoap>, WaterOneFlowSoap {
            
            public WaterOneFlowSoapClientChannel(System.ServiceModel.ClientBase<WaterOneFlowSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetValues(string location, string variable, string startDate, string endDate, string authToken, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = location;
                _args[1] = variable;
                _args[2] = startDate;
                _args[3] = endDate;
                _args[4] = authToken;
                System.IAsyncResult _result = base.BeginInvoke("GetValues", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetValues", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetValuesObject(GetValuesObjectRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetValuesObject", _args, callback, asyncState);
                return _result;
            }
            
            public GetValuesObjectResponse EndGetValuesObject(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetValuesObjectResponse _result = ((GetValuesObjectResponse)(base.EndInvoke("GetValuesObject", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSitesXml(string[] site, string authToken, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = site;
                _args[1] = authToken;
                System.IAsyncResult _result = base.BeginInvoke("GetSitesXml", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetSitesXml(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetSitesXml", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSiteInfo(string site, string authToken, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = site;
                _args[1] = authToken;
                System.IAsyncResult _result = base.BeginInvoke("GetSiteInfo", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetSiteInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetSiteInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetVariableInfo(string variable, string authToken, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = variable;
                _args[1] = authToken;
                System.IAsyncResult _result = base.BeginInvoke("GetVariableInfo", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetVariableInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetVariableInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSites(GetSitesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetSites", _args, callback, asyncState);
                return _result;
            }
            
            public GetSitesResponse EndGetSites(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetSitesResponse _result = ((GetSitesResponse)(base.EndInvoke("GetSites", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSiteInfoObject(GetSiteInfoObjectRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetSiteInfoObject", _args, callback, asyncState);
                return _result;
            }
            
            public GetSiteInfoObjectResponse EndGetSiteInfoObject(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetSiteInfoObjectResponse _result = ((GetSiteInfoObjectResponse)(base.EndInvoke("GetSiteInfoObject", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetVariableInfoObject(GetVariableInfoObjectRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetVariableInfoObject", _args, callback, asyncState);
                return _result;
            }
            
            public GetVariableInfoObjectResponse EndGetVariableInfoObject(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetVariableInfoObjectResponse _result = ((GetVariableInfoObjectResponse)(base.EndInvoke("GetVariableInfoObject", _args, result)));
                return _result;
            }
        }
    }
}
