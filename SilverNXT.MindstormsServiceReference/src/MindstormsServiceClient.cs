namespace SilverNXT.MindstormsServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MindstormsServiceClient : System.ServiceModel.ClientBase<SilverNXT.MindstormsServiceReference.MindstormsService>, SilverNXT.MindstormsServiceReference.MindstormsService {
        
        private BeginOperationDelegate onBeginCoastDelegate;
        
        private EndOperationDelegate onEndCoastDelegate;
        
        private System.Threading.SendOrPostCallback onCoastCompletedDelegate;
        
        private BeginOperationDelegate onBeginMoveForwardDelegate;
        
        private EndOperationDelegate onEndMoveForwardDelegate;
        
        private System.Threading.SendOrPostCallback onMoveForwardCompletedDelegate;
        
        private BeginOperationDelegate onBeginMoveBackDelegate;
        
        private EndOperationDelegate onEndMoveBackDelegate;
        
        private System.Threading.SendOrPostCallback onMoveBackCompletedDelegate;
        
        private BeginOperationDelegate onBeginTurnLeftDelegate;
        
        private EndOperationDelegate onEndTurnLeftDelegate;
        
        private System.Threading.SendOrPostCallback onTurnLeftCompletedDelegate;
        
        private BeginOperationDelegate onBeginTurnRightDelegate;
        
        private EndOperationDelegate onEndTurnRightDelegate;
        
        private System.Threading.SendOrPostCallback onTurnRightCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public MindstormsServiceClient() {
        }

        public MindstormsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public MindstormsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public MindstormsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public MindstormsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CoastCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> MoveForwardCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> MoveBackCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> TurnLeftCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> TurnRightCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MindstormsService.BeginCoast(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCoast(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MindstormsService.EndCoast(System.IAsyncResult result) {
            base.Channel.EndCoast(result);
        }
        
        private System.IAsyncResult OnBeginCoast(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((MindstormsService)(this)).BeginCoast(callback, asyncState);
        }
        
        private object[] OnEndCoast(System.IAsyncResult result) {
            ((MindstormsService)(this)).EndCoast(result);
            return null;
        }
        
        private void OnCoastCompleted(object state) {
            if ((this.CoastCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CoastCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CoastAsync() {
            this.CoastAsync(null);
        }

        public void CoastAsync(object userState) {
            if ((this.onBeginCoastDelegate == null)) {
                this.onBeginCoastDelegate = new BeginOperationDelegate(this.OnBeginCoast);
            }
            if ((this.onEndCoastDelegate == null)) {
                this.onEndCoastDelegate = new EndOperationDelegate(this.OnEndCoast);
            }
            if ((this.onCoastCompletedDelegate == null)) {
                this.onCoastCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCoastCompleted);
            }
            base.InvokeAsync(this.onBeginCoastDelegate, null, this.onEndCoastDelegate, this.onCoastCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MindstormsService.BeginMoveForward(int power, int tachoLimit, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveForward(power, tachoLimit, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MindstormsService.EndMoveForward(System.IAsyncResult result) {
            base.Channel.EndMoveForward(result);
        }
        
        private System.IAsyncResult OnBeginMoveForward(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int power = ((int)(inValues[0]));
            int tachoLimit = ((int)(inValues[1]));
            return ((MindstormsService)(this)).BeginMoveForward(power, tachoLimit, callback, asyncState);
        }
        
        private object[] OnEndMoveForward(System.IAsyncResult result) {
            ((MindstormsService)(this)).EndMoveForward(result);
            return null;
        }
        
        private void OnMoveForwardCompleted(object state) {
            if ((this.MoveForwardCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MoveForwardCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void MoveForwardAsync(int power, int tachoLimit) {
            this.MoveForwardAsync(power, tachoLimit, null);
        }

        public void MoveForwardAsync(int power, int tachoLimit, object userState) {
            if ((this.onBeginMoveForwardDelegate == null)) {
                this.onBeginMoveForwardDelegate = new BeginOperationDelegate(this.OnBeginMoveForward);
            }
            if ((this.onEndMoveForwardDelegate == null)) {
                this.onEndMoveForwardDelegate = new EndOperationDelegate(this.OnEndMoveForward);
            }
            if ((this.onMoveForwardCompletedDelegate == null)) {
                this.onMoveForwardCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMoveForwardCompleted);
            }
            base.InvokeAsync(this.onBeginMoveForwardDelegate, new object[] {
                        power,
                        tachoLimit}, this.onEndMoveForwardDelegate, this.onMoveForwardCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MindstormsService.BeginMoveBack(int power, int tachoLimit, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveBack(power, tachoLimit, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MindstormsService.EndMoveBack(System.IAsyncResult result) {
            base.Channel.EndMoveBack(result);
        }
        
        private System.IAsyncResult OnBeginMoveBack(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int power = ((int)(inValues[0]));
            int tachoLimit = ((int)(inValues[1]));
            return ((MindstormsService)(this)).BeginMoveBack(power, tachoLimit, callback, asyncState);
        }
        
        private object[] OnEndMoveBack(System.IAsyncResult result) {
            ((MindstormsService)(this)).EndMoveBack(result);
            return null;
        }
        
        private void OnMoveBackCompleted(object state) {
            if ((this.MoveBackCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MoveBackCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void MoveBackAsync(int power, int tachoLimit) {
            this.MoveBackAsync(power, tachoLimit, null);
        }

        public void MoveBackAsync(int power, int tachoLimit, object userState) {
            if ((this.onBeginMoveBackDelegate == null)) {
                this.onBeginMoveBackDelegate = new BeginOperationDelegate(this.OnBeginMoveBack);
            }
            if ((this.onEndMoveBackDelegate == null)) {
                this.onEndMoveBackDelegate = new EndOperationDelegate(this.OnEndMoveBack);
            }
            if ((this.onMoveBackCompletedDelegate == null)) {
                this.onMoveBackCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMoveBackCompleted);
            }
            base.InvokeAsync(this.onBeginMoveBackDelegate, new object[] {
                        power,
                        tachoLimit}, this.onEndMoveBackDelegate, this.onMoveBackCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MindstormsService.BeginTurnLeft(int power, sbyte tachoLimit, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTurnLeft(power, tachoLimit, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MindstormsService.EndTurnLeft(System.IAsyncResult result) {
            base.Channel.EndTurnLeft(result);
        }
        
        private System.IAsyncResult OnBeginTurnLeft(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int power = ((int)(inValues[0]));
            sbyte tachoLimit = ((sbyte)(inValues[1]));
            return ((MindstormsService)(this)).BeginTurnLeft(power, tachoLimit, callback, asyncState);
        }
        
        private object[] OnEndTurnLeft(System.IAsyncResult result) {
            ((MindstormsService)(this)).EndTurnLeft(result);
            return null;
        }
        
        private void OnTurnLeftCompleted(object state) {
            if ((this.TurnLeftCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.TurnLeftCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void TurnLeftAsync(int power, sbyte tachoLimit) {
            this.TurnLeftAsync(power, tachoLimit, null);
        }

        public void TurnLeftAsync(int power, sbyte tachoLimit, object userState) {
            if ((this.onBeginTurnLeftDelegate == null)) {
                this.onBeginTurnLeftDelegate = new BeginOperationDelegate(this.OnBeginTurnLeft);
            }
            if ((this.onEndTurnLeftDelegate == null)) {
                this.onEndTurnLeftDelegate = new EndOperationDelegate(this.OnEndTurnLeft);
            }
            if ((this.onTurnLeftCompletedDelegate == null)) {
                this.onTurnLeftCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTurnLeftCompleted);
            }
            base.InvokeAsync(this.onBeginTurnLeftDelegate, new object[] {
                        power,
                        tachoLimit}, this.onEndTurnLeftDelegate, this.onTurnLeftCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MindstormsService.BeginTurnRight(int power, sbyte tachoLimit, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTurnRight(power, tachoLimit, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MindstormsService.EndTurnRight(System.IAsyncResult result) {
            base.Channel.EndTurnRight(result);
        }
        
        private System.IAsyncResult OnBeginTurnRight(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int power = ((int)(inValues[0]));
            sbyte tachoLimit = ((sbyte)(inValues[1]));
            return ((MindstormsService)(this)).BeginTurnRight(power, tachoLimit, callback, asyncState);
        }
        
        private object[] OnEndTurnRight(System.IAsyncResult result) {
            ((MindstormsService)(this)).EndTurnRight(result);
            return null;
        }
        
        private void OnTurnRightCompleted(object state) {
            if ((this.TurnRightCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.TurnRightCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void TurnRightAsync(int power, sbyte tachoLimit) {
            this.TurnRightAsync(power, tachoLimit, null);
        }

        public void TurnRightAsync(int power, sbyte tachoLimit, object userState) {
            if ((this.onBeginTurnRightDelegate == null)) {
                this.onBeginTurnRightDelegate = new BeginOperationDelegate(this.OnBeginTurnRight);
            }
            if ((this.onEndTurnRightDelegate == null)) {
                this.onEndTurnRightDelegate = new EndOperationDelegate(this.OnEndTurnRight);
            }
            if ((this.onTurnRightCompletedDelegate == null)) {
                this.onTurnRightCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTurnRightCompleted);
            }
            base.InvokeAsync(this.onBeginTurnRightDelegate, new object[] {
                        power,
                        tachoLimit}, this.onEndTurnRightDelegate, this.onTurnRightCompletedDelegate, userState);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CloseAsync() {
            this.CloseAsync(null);
        }

        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override MindstormsService CreateChannel() {
            return new MindstormsServiceClientChannel(this);
        }
        
        private class MindstormsServiceClientChannel : System.ServiceModel.ClientBase<MindstormsService>.ChannelBase<MindstormsService>, MindstormsService {
            public MindstormsServiceClientChannel(System.ServiceModel.ClientBase<MindstormsService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginCoast(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Coast", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCoast(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Coast", _args, result);
            }
            
            public System.IAsyncResult BeginMoveForward(int power, int tachoLimit, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = power;
                _args[1] = tachoLimit;
                System.IAsyncResult _result = base.BeginInvoke("MoveForward", _args, callback, asyncState);
                return _result;
            }
            
            public void EndMoveForward(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MoveForward", _args, result);
            }
            
            public System.IAsyncResult BeginMoveBack(int power, int tachoLimit, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = power;
                _args[1] = tachoLimit;
                System.IAsyncResult _result = base.BeginInvoke("MoveBack", _args, callback, asyncState);
                return _result;
            }
            
            public void EndMoveBack(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MoveBack", _args, result);
            }
            
            public System.IAsyncResult BeginTurnLeft(int power, sbyte tachoLimit, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = power;
                _args[1] = tachoLimit;
                System.IAsyncResult _result = base.BeginInvoke("TurnLeft", _args, callback, asyncState);
                return _result;
            }
            
            public void EndTurnLeft(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("TurnLeft", _args, result);
            }
            
            public System.IAsyncResult BeginTurnRight(int power, sbyte tachoLimit, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = power;
                _args[1] = tachoLimit;
                System.IAsyncResult _result = base.BeginInvoke("TurnRight", _args, callback, asyncState);
                return _result;
            }
            
            public void EndTurnRight(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("TurnRight", _args, result);
            }
        }
    }
}
