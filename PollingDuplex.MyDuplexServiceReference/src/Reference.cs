/*
 * Defines the client side of a duplex service contract. Requests go out through operations split
 * into Begin/End pairs. The server pushes text and controller state back through a one-way
 * callback interface. Event-argument classes hand those pushed values to handlers by reading the
 * first element of a result array. Data-contract enums serialize values to match the server's
 * types. A caller starts an operation with a Begin method, then passes the returned IAsyncResult
 * to the matching End method to finish it and observe its result or error.
 */
namespace PollingDuplex.MyDuplexServiceReference {
    
    
    /// <summary>
    /// Carries the outcome of a pushed text message to an event handler, together with the error,
    /// cancellation flag and user state inherited from AsyncCompletedEventArgs.
    /// </summary>
    public class ReceiveReceivedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ReceiveReceivedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array reference is stored as passed, so the message is read from it only when
            // the property is accessed.
            this.results = results;
        }
        
        public string message {
            get {
                // Throws if the operation was cancelled or recorded an error, so a handler cannot
                // read a result from a failed call.
                this.RaiseExceptionIfNecessary();
                // Only the first element is read; a null or empty array throws here, and a
                // non-string element fails the cast.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same shape as ReceiveReceivedEventArgs, but the first result element is a WiimoteState.
    /// </summary>
    public class SetWiimoteStateReceivedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SetWiimoteStateReceivedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WiimoteState state {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws InvalidCastException if the first element is not a WiimoteState, and
                // returns null if that element is null.
                return ((WiimoteState)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="GuitarType", Namespace="http://schemas.datacontract.org/2004/07/WiimoteLib")]
    public enum GuitarType : int {
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        GuitarHero3 = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        GuitarHeroWorldTour = 1,
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="MyDuplexServiceReference.IMyDuplexService", CallbackContract=typeof(PollingDuplex.MyDuplexServiceReference.IMyDuplexServiceCallback))]
    public interface IMyDuplexService {
        
        /// <summary>
        /// Action and ReplyAction identify the request and reply messages, so they must match the
        /// operation names the server exposes.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:IMyDuplexService/Connect", ReplyAction="urn:IMyDuplexService/ConnectResponse")]
        global::System.IAsyncResult BeginConnect(global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes a BeginConnect call and returns the server's boolean reply.
        /// </summary>
        bool EndConnect(global::System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:IMyDuplexService/Send", ReplyAction="urn:IMyDuplexService/SendResponse")]
        global::System.IAsyncResult BeginSend(string message, global::System.AsyncCallback callback, object asyncState);
        
        void EndSend(global::System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:IMyDuplexService/SetLEDs", ReplyAction="urn:IMyDuplexService/SetLEDsResponse")]
        global::System.IAsyncResult BeginSetLEDs(int i, global::System.AsyncCallback callback, object asyncState);
        
        void EndSetLEDs(global::System.IAsyncResult result);
        
        /// <summary>
        /// Takes four separate flags, unlike BeginSetLEDs, which sends a single int.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:IMyDuplexService/SetLEDsExt", ReplyAction="urn:IMyDuplexService/SetLEDsExtResponse")]
        global::System.IAsyncResult BeginSetLEDsExt(bool a, bool b, bool c, bool d, global::System.AsyncCallback callback, object asyncState);
        
        void EndSetLEDsExt(global::System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:IMyDuplexService/SetRumble", ReplyAction="urn:IMyDuplexService/SetRumbleResponse")]
        global::System.IAsyncResult BeginSetRumble(bool b, global::System.AsyncCallback callback, object asyncState);
        
        void EndSetRumble(global::System.IAsyncResult result);
        
        /// <summary>
        /// Extends BeginSetReportType with an IRSensitivity argument alongside the report type and
        /// continuous flag.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:IMyDuplexService/SetReportTypeExt", ReplyAction="urn:IMyDuplexService/SetReportTypeExtResponse")]
        global::System.IAsyncResult BeginSetReportTypeExt(InputReport inputReport, IRSensitivity irSensitivity, bool continuous, global::System.AsyncCallback callback, object asyncState);
        
        void EndSetReportTypeExt(global::System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:IMyDuplexService/SetReportType", ReplyAction="urn:IMyDuplexService/SetReportTypeResponse")]
        global::System.IAsyncResult BeginSetReportType(InputReport inputReport, bool continuous, global::System.AsyncCallback callback, object asyncState);
        
        void EndSetReportType(global::System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:IMyDuplexService/InitializeMotionPlus", ReplyAction="urn:IMyDuplexService/InitializeMotionPlusResponse")]
        global::System.IAsyncResult BeginInitializeMotionPlus(global::System.AsyncCallback callback, object asyncState);
        
        void EndInitializeMotionPlus(global::System.IAsyncResult result);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IMyDuplexServiceCallback {
        
        /// <summary>
        /// One-way: the server sends this message without waiting for a reply, so no result or
        /// error travels back to it.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:IMyDuplexService/Receive")]
        void Receive(string message);
        
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:IMyDuplexService/SetWiimoteState")]
        void SetWiimoteState(WiimoteState state);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="IRMode", Namespace="http://schemas.datacontract.org/2004/07/WiimoteLib")]
    public enum IRMode : byte {
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Off = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Basic = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Extended = 3,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Full = 5,
    }
}
