#pragma warning disable 1591

namespace PollingDuplex.MyDuplexServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MyDuplexServiceClient : System.ServiceModel.DuplexClientBase<IMyDuplexService>, IMyDuplexService {
        
        private System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate onBeginConnectDelegate;
        
        private System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate onEndConnectDelegate;
        
        private System.Threading.SendOrPostCallback onConnectCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate onBeginSendDelegate;
        
        private System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate onEndSendDelegate;
        
        private System.Threading.SendOrPostCallback onSendCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate onBeginSetLEDsDelegate;
        
        private System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate onEndSetLEDsDelegate;
        
        private System.Threading.SendOrPostCallback onSetLEDsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate onBeginSetLEDsExtDelegate;

        private System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate onEndSetLEDsExtDelegate;
        
        private System.Threading.SendOrPostCallback onSetLEDsExtCompletedDelegate;

        private System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate onBeginSetRumbleDelegate;

        private System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate onEndSetRumbleDelegate;
        
        private System.Threading.SendOrPostCallback onSetRumbleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate onBeginSetReportTypeExtDelegate;
        
        private System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate onEndSetReportTypeExtDelegate;
        
        private System.Threading.SendOrPostCallback onSetReportTypeExtCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate onBeginSetReportTypeDelegate;
        
        private System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate onEndSetReportTypeDelegate;
        
        private System.Threading.SendOrPostCallback onSetReportTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate onBeginInitializeMotionPlusDelegate;
        
        private System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate onEndInitializeMotionPlusDelegate;
        
        private System.Threading.SendOrPostCallback onInitializeMotionPlusCompletedDelegate;
        
        private bool useGeneratedCallback = false;
        
        private System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public MyDuplexServiceClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public MyDuplexServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public MyDuplexServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public MyDuplexServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public MyDuplexServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public MyDuplexServiceClient(string endpointConfigurationName) : 
                this(new MyDuplexServiceClientCallback(), endpointConfigurationName) {
        }
        
        private MyDuplexServiceClient(MyDuplexServiceClientCallback callbackImpl, string endpointConfigurationName) : 
                this(new System.ServiceModel.InstanceContext(callbackImpl), endpointConfigurationName) {
            this.useGeneratedCallback = true;
            callbackImpl.Initialize(this);
        }

        public MyDuplexServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                this(new MyDuplexServiceClientCallback(), binding, remoteAddress) {
        }
        
        private MyDuplexServiceClient(MyDuplexServiceClientCallback callbackImpl, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                this(new System.ServiceModel.InstanceContext(callbackImpl), binding, remoteAddress) {
            this.useGeneratedCallback = true;
            callbackImpl.Initialize(this);
        }

        public MyDuplexServiceClient() : 
            this(new MyDuplexServiceClientCallback()) {
        }

        private MyDuplexServiceClient(MyDuplexServiceClientCallback callbackImpl) : 
            this(new System.ServiceModel.InstanceContext(callbackImpl)) {
            this.useGeneratedCallback = true;
            callbackImpl.Initialize(this);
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<ConnectCompletedEventArgs> ConnectCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetLEDsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetLEDsExtCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetRumbleCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetReportTypeExtCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetReportTypeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> InitializeMotionPlusCompleted;
        
        public event System.EventHandler<ReceiveReceivedEventArgs> ReceiveReceived;
        
        public event System.EventHandler<SetWiimoteStateReceivedEventArgs> SetWiimoteStateReceived;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMyDuplexService.BeginConnect(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConnect(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMyDuplexService.EndConnect(System.IAsyncResult result) {
            return base.Channel.EndConnect(result);
        }
        
        private System.IAsyncResult OnBeginConnect(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            return ((IMyDuplexService)(this)).BeginConnect(callback, asyncState);
        }
        
        private object[] OnEndConnect(System.IAsyncResult result) {
            bool retVal = ((IMyDuplexService)(this)).EndConnect(result);
            return new object[] {
                    retVal};
        }
        
        private void OnConnectCompleted(object state) {
            if ((this.ConnectCompleted != null)) {
                System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs)(state));
                this.ConnectCompleted(this, new ConnectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ConnectAsync() {
            this.ConnectAsync(null);
        }
        
        public void ConnectAsync(object userState) {
            if ((this.onBeginConnectDelegate == null)) {
                this.onBeginConnectDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate(this.OnBeginConnect);
            }
            if ((this.onEndConnectDelegate == null)) {
                this.onEndConnectDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate(this.OnEndConnect);
            }
            if ((this.onConnectCompletedDelegate == null)) {
                this.onConnectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConnectCompleted);
            }
            base.InvokeAsync(this.onBeginConnectDelegate, null, this.onEndConnectDelegate, this.onConnectCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMyDuplexService.BeginSend(string message, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSend(message, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IMyDuplexService.EndSend(System.IAsyncResult result) {
            base.Channel.EndSend(result);
        }
        
        private System.IAsyncResult OnBeginSend(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            string message = ((string)(inValues[0]));
            return ((IMyDuplexService)(this)).BeginSend(message, callback, asyncState);
        }
        
        private object[] OnEndSend(System.IAsyncResult result) {
            ((IMyDuplexService)(this)).EndSend(result);
            return null;
        }
        
        private void OnSendCompleted(object state) {
            if ((this.SendCompleted != null)) {
                System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendAsync(string message) {
            this.SendAsync(message, null);
        }
        
        public void SendAsync(string message, object userState) {
            if ((this.onBeginSendDelegate == null)) {
                this.onBeginSendDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate(this.OnBeginSend);
            }
            if ((this.onEndSendDelegate == null)) {
                this.onEndSendDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate(this.OnEndSend);
            }
            if ((this.onSendCompletedDelegate == null)) {
                this.onSendCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendCompleted);
            }
            base.InvokeAsync(this.onBeginSendDelegate, new object[] {
                        message}, this.onEndSendDelegate, this.onSendCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMyDuplexService.BeginSetLEDs(int i, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetLEDs(i, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IMyDuplexService.EndSetLEDs(System.IAsyncResult result) {
            base.Channel.EndSetLEDs(result);
        }
        
        private System.IAsyncResult OnBeginSetLEDs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            int i = ((int)(inValues[0]));
            return ((IMyDuplexService)(this)).BeginSetLEDs(i, callback, asyncState);
        }
        
        private object[] OnEndSetLEDs(System.IAsyncResult result) {
            ((IMyDuplexService)(this)).EndSetLEDs(result);
            return null;
        }
        
        private void OnSetLEDsCompleted(object state) {
            if ((this.SetLEDsCompleted != null)) {
                System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetLEDsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetLEDsAsync(int i) {
            this.SetLEDsAsync(i, null);
        }
        
        public void SetLEDsAsync(int i, object userState) {
            if ((this.onBeginSetLEDsDelegate == null)) {
                this.onBeginSetLEDsDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate(this.OnBeginSetLEDs);
            }
            if ((this.onEndSetLEDsDelegate == null)) {
                this.onEndSetLEDsDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate(this.OnEndSetLEDs);
            }
            if ((this.onSetLEDsCompletedDelegate == null)) {
                this.onSetLEDsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetLEDsCompleted);
            }
            base.InvokeAsync(this.onBeginSetLEDsDelegate, new object[] {
                        i}, this.onEndSetLEDsDelegate, this.onSetLEDsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMyDuplexService.BeginSetLEDsExt(bool a, bool b, bool c, bool d, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetLEDsExt(a, b, c, d, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IMyDuplexService.EndSetLEDsExt(System.IAsyncResult result) {
            base.Channel.EndSetLEDsExt(result);
        }
        
        private System.IAsyncResult OnBeginSetLEDsExt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            bool a = ((bool)(inValues[0]));
            bool b = ((bool)(inValues[1]));
            bool c = ((bool)(inValues[2]));
            bool d = ((bool)(inValues[3]));
            return ((IMyDuplexService)(this)).BeginSetLEDsExt(a, b, c, d, callback, asyncState);
        }
        
        private object[] OnEndSetLEDsExt(System.IAsyncResult result) {
            ((IMyDuplexService)(this)).EndSetLEDsExt(result);
            return null;
        }
        
        private void OnSetLEDsExtCompleted(object state) {
            if ((this.SetLEDsExtCompleted != null)) {
                System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetLEDsExtCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetLEDsExtAsync(bool a, bool b, bool c, bool d) {
            this.SetLEDsExtAsync(a, b, c, d, null);
        }
        
        public void SetLEDsExtAsync(bool a, bool b, bool c, bool d, object userState) {
            if ((this.onBeginSetLEDsExtDelegate == null)) {
                this.onBeginSetLEDsExtDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate(this.OnBeginSetLEDsExt);
            }
            if ((this.onEndSetLEDsExtDelegate == null)) {
                this.onEndSetLEDsExtDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate(this.OnEndSetLEDsExt);
            }
            if ((this.onSetLEDsExtCompletedDelegate == null)) {
                this.onSetLEDsExtCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetLEDsExtCompleted);
            }
            base.InvokeAsync(this.onBeginSetLEDsExtDelegate, new object[] {
                        a,
                        b,
                        c,
                        d}, this.onEndSetLEDsExtDelegate, this.onSetLEDsExtCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMyDuplexService.BeginSetRumble(bool b, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetRumble(b, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IMyDuplexService.EndSetRumble(System.IAsyncResult result) {
            base.Channel.EndSetRumble(result);
        }
        
        private System.IAsyncResult OnBeginSetRumble(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            bool b = ((bool)(inValues[0]));
            return ((IMyDuplexService)(this)).BeginSetRumble(b, callback, asyncState);
        }
        
        private object[] OnEndSetRumble(System.IAsyncResult result) {
            ((IMyDuplexService)(this)).EndSetRumble(result);
            return null;
        }
        
        private void OnSetRumbleCompleted(object state) {
            if ((this.SetRumbleCompleted != null)) {
                System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetRumbleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetRumbleAsync(bool b) {
            this.SetRumbleAsync(b, null);
        }
        
        public void SetRumbleAsync(bool b, object userState) {
            if ((this.onBeginSetRumbleDelegate == null)) {
                this.onBeginSetRumbleDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate(this.OnBeginSetRumble);
            }
            if ((this.onEndSetRumbleDelegate == null)) {
                this.onEndSetRumbleDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate(this.OnEndSetRumble);
            }
            if ((this.onSetRumbleCompletedDelegate == null)) {
                this.onSetRumbleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetRumbleCompleted);
            }
            base.InvokeAsync(this.onBeginSetRumbleDelegate, new object[] {
                        b}, this.onEndSetRumbleDelegate, this.onSetRumbleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMyDuplexService.BeginSetReportTypeExt(InputReport inputReport, IRSensitivity irSensitivity, bool continuous, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetReportTypeExt(inputReport, irSensitivity, continuous, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IMyDuplexService.EndSetReportTypeExt(System.IAsyncResult result) {
            base.Channel.EndSetReportTypeExt(result);
        }
        
        private System.IAsyncResult OnBeginSetReportTypeExt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            InputReport inputReport = ((InputReport)(inValues[0]));
            IRSensitivity irSensitivity = ((IRSensitivity)(inValues[1]));
            bool continuous = ((bool)(inValues[2]));
            return ((IMyDuplexService)(this)).BeginSetReportTypeExt(inputReport, irSensitivity, continuous, callback, asyncState);
        }
        
        private object[] OnEndSetReportTypeExt(System.IAsyncResult result) {
            ((IMyDuplexService)(this)).EndSetReportTypeExt(result);
            return null;
        }
        
        private void OnSetReportTypeExtCompleted(object state) {
            if ((this.SetReportTypeExtCompleted != null)) {
                System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetReportTypeExtCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetReportTypeExtAsync(InputReport inputReport, IRSensitivity irSensitivity, bool continuous) {
            this.SetReportTypeExtAsync(inputReport, irSensitivity, continuous, null);
        }
        
        public void SetReportTypeExtAsync(InputReport inputReport, IRSensitivity irSensitivity, bool continuous, object userState) {
            if ((this.onBeginSetReportTypeExtDelegate == null)) {
                this.onBeginSetReportTypeExtDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate(this.OnBeginSetReportTypeExt);
            }
            if ((this.onEndSetReportTypeExtDelegate == null)) {
                this.onEndSetReportTypeExtDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate(this.OnEndSetReportTypeExt);
            }
            if ((this.onSetReportTypeExtCompletedDelegate == null)) {
                this.onSetReportTypeExtCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetReportTypeExtCompleted);
            }
            base.InvokeAsync(this.onBeginSetReportTypeExtDelegate, new object[] {
                        inputReport,
                        irSensitivity,
                        continuous}, this.onEndSetReportTypeExtDelegate, this.onSetReportTypeExtCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMyDuplexService.BeginSetReportType(InputReport inputReport, bool continuous, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetReportType(inputReport, continuous, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IMyDuplexService.EndSetReportType(System.IAsyncResult result) {
            base.Channel.EndSetReportType(result);
        }
        
        private System.IAsyncResult OnBeginSetReportType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            InputReport inputReport = ((InputReport)(inValues[0]));
            bool continuous = ((bool)(inValues[1]));
            return ((IMyDuplexService)(this)).BeginSetReportType(inputReport, continuous, callback, asyncState);
        }
        
        private object[] OnEndSetReportType(System.IAsyncResult result) {
            ((IMyDuplexService)(this)).EndSetReportType(result);
            return null;
        }
        
        private void OnSetReportTypeCompleted(object state) {
            if ((this.SetReportTypeCompleted != null)) {
                System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetReportTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetReportTypeAsync(InputReport inputReport, bool continuous) {
            this.SetReportTypeAsync(inputReport, continuous, null);
        }
        
        public void SetReportTypeAsync(InputReport inputReport, bool continuous, object userState) {
            if ((this.onBeginSetReportTypeDelegate == null)) {
                this.onBeginSetReportTypeDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate(this.OnBeginSetReportType);
            }
            if ((this.onEndSetReportTypeDelegate == null)) {
                this.onEndSetReportTypeDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate(this.OnEndSetReportType);
            }
            if ((this.onSetReportTypeCompletedDelegate == null)) {
                this.onSetReportTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetReportTypeCompleted);
            }
            base.InvokeAsync(this.onBeginSetReportTypeDelegate, new object[] {
                        inputReport,
                        continuous}, this.onEndSetReportTypeDelegate, this.onSetReportTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMyDuplexService.BeginInitializeMotionPlus(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInitializeMotionPlus(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IMyDuplexService.EndInitializeMotionPlus(System.IAsyncResult result) {
            base.Channel.EndInitializeMotionPlus(result);
        }
        
        private System.IAsyncResult OnBeginInitializeMotionPlus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            return ((IMyDuplexService)(this)).BeginInitializeMotionPlus(callback, asyncState);
        }
        
        private object[] OnEndInitializeMotionPlus(System.IAsyncResult result) {
            ((IMyDuplexService)(this)).EndInitializeMotionPlus(result);
            return null;
        }
        
        private void OnInitializeMotionPlusCompleted(object state) {
            if ((this.InitializeMotionPlusCompleted != null)) {
                System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs)(state));
                this.InitializeMotionPlusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InitializeMotionPlusAsync() {
            this.InitializeMotionPlusAsync(null);
        }
        
        public void InitializeMotionPlusAsync(object userState) {
            if ((this.onBeginInitializeMotionPlusDelegate == null)) {
                this.onBeginInitializeMotionPlusDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate(this.OnBeginInitializeMotionPlus);
            }
            if ((this.onEndInitializeMotionPlusDelegate == null)) {
                this.onEndInitializeMotionPlusDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate(this.OnEndInitializeMotionPlus);
            }
            if ((this.onInitializeMotionPlusCompletedDelegate == null)) {
                this.onInitializeMotionPlusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInitializeMotionPlusCompleted);
            }
            base.InvokeAsync(this.onBeginInitializeMotionPlusDelegate, null, this.onEndInitializeMotionPlusDelegate, this.onInitializeMotionPlusCompletedDelegate, userState);
        }

        private void OnReceiveReceived(object state) {
            if ((this.ReceiveReceived != null)) {
                object[] results = ((object[])(state));
                this.ReceiveReceived(this, new ReceiveReceivedEventArgs(results, null, false, null));
            }
        }

        private void OnSetWiimoteStateReceived(object state) {
            if ((this.SetWiimoteStateReceived != null)) {
                object[] results = ((object[])(state));
                this.SetWiimoteStateReceived(this, new SetWiimoteStateReceivedEventArgs(results, null, false, null));
            }
        }
        
        private void VerifyCallbackEvents() {
            if (!((this.useGeneratedCallback == true) 
                        || ((this.ReceiveReceived == null) 
                        && (this.SetWiimoteStateReceived == null)))) {
                throw new System.InvalidOperationException("Callback events cannot be used when the callback InstanceContext is specified. Pleas" +
                        "e choose between specifying the callback InstanceContext or subscribing to th" +
                        "e callback events.");
            }
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMyDuplexService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IMyDuplexService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IMyDuplexService CreateChannel() {
            // Under Mono a MyDuplexServiceClientChannel has no callback dispatcher, so pushes were read as replies.
            return base.CreateChannel();
        }

        private class MyDuplexServiceClientCallback : IMyDuplexServiceCallback {
            private MyDuplexServiceClient proxy;

            public void Initialize(MyDuplexServiceClient proxy) {
                this.proxy = proxy;
            }
            
            public void Receive(string message) {
                proxy.OnReceiveReceived(new object[] { message });
            }
            
            public void SetWiimoteState(WiimoteState state) {
                proxy.OnSetWiimoteStateReceived(new object[] { state });
            }
        }

        private class MyDuplexServiceClientChannel : System.ServiceModel.ClientBase<IMyDuplexService>.ChannelBase<IMyDuplexService>, IMyDuplexService {
            public MyDuplexServiceClientChannel(System.ServiceModel.DuplexClientBase<IMyDuplexService> client) : 
                base(client) {
            }
            
            public System.IAsyncResult BeginConnect(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Connect", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndConnect(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Connect", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSend(string message, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = message;
                System.IAsyncResult _result = base.BeginInvoke("Send", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSend(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Send", _args, result);
            }
            
            public System.IAsyncResult BeginSetLEDs(int i, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = i;
                System.IAsyncResult _result = base.BeginInvoke("SetLEDs", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetLEDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetLEDs", _args, result);
            }
            
            public System.IAsyncResult BeginSetLEDsExt(bool a, bool b, bool c, bool d, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = a;
                _args[1] = b;
                _args[2] = c;
                _args[3] = d;
                System.IAsyncResult _result = base.BeginInvoke("SetLEDsExt", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetLEDsExt(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetLEDsExt", _args, result);
            }
            
            public System.IAsyncResult BeginSetRumble(bool b, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = b;
                System.IAsyncResult _result = base.BeginInvoke("SetRumble", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetRumble(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetRumble", _args, result);
            }
            
            public System.IAsyncResult BeginSetReportTypeExt(InputReport inputReport, IRSensitivity irSensitivity, bool continuous, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = inputReport;
                _args[1] = irSensitivity;
                _args[2] = continuous;
                System.IAsyncResult _result = base.BeginInvoke("SetReportTypeExt", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetReportTypeExt(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetReportTypeExt", _args, result);
            }
            
            public System.IAsyncResult BeginSetReportType(InputReport inputReport, bool continuous, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = inputReport;
                _args[1] = continuous;
                System.IAsyncResult _result = base.BeginInvoke("SetReportType", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetReportType(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetReportType", _args, result);
            }
            
            public System.IAsyncResult BeginInitializeMotionPlus(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("InitializeMotionPlus", _args, callback, asyncState);
                return _result;
            }
            
            public void EndInitializeMotionPlus(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("InitializeMotionPlus", _args, result);
            }
        }
    }
}

#pragma warning restore 1591
