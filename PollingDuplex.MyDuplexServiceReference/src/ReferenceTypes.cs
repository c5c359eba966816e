// Types that the proxy uses beside those in Reference.cs: the result of Connect and the data
// contracts the service sends, matching the server's WiimoteLib types member for member.
namespace PollingDuplex.MyDuplexServiceReference {
    
    
    /// <summary>
    /// Result of the asynchronous Connect call: results holds the reply's values in order, and the
    /// service's bool answer sits at index 0.
    /// </summary>
    public class ConnectCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ConnectCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Reading Result on a failed or cancelled call throws: RaiseExceptionIfNecessary throws
        /// InvalidOperationException when Cancelled is set, or wraps Error in a
        /// TargetInvocationException. Check Error first, as the Wiimote example does.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// With DataContract and EnumMember, DataContractSerializer writes these values by member name,
    /// not by number. Name, Namespace and every member name must therefore match the service's
    /// WiimoteLib type. The numbers (48, 49, 51 and so on, with 50 and 54 absent) only matter
    /// inside this process.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InputReport", Namespace="http://schemas.datacontract.org/2004/07/WiimoteLib")]
    public enum InputReport : int {
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Buttons = 48,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ButtonsAccel = 49,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        IRAccel = 51,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ButtonsExtension = 52,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ExtensionAccel = 53,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        IRExtensionAccel = 55,
    }
    
    /// <summary>
    /// Uses the same name-based mapping as InputReport. Here the values run from 0 to 5 without
    /// gaps.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="IRSensitivity", Namespace="http://schemas.datacontract.org/2004/07/WiimoteLib")]
    public enum IRSensitivity : int {
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        WiiLevel1 = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        WiiLevel2 = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        WiiLevel3 = 2,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        WiiLevel4 = 3,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        WiiLevel5 = 4,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Maximum = 5,
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="LEDState", Namespace="http://schemas.datacontract.org/2004/07/WiimoteLib")]
    public partial struct LEDState {
        
        /// <summary>
        /// Each field travels as an element named after it. LEDState is a value type, so a fresh
        /// one has all four lights false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool LED1;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool LED2;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool LED3;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool LED4;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="WiimoteState", Namespace="http://schemas.datacontract.org/2004/07/WiimoteLib")]
    public partial class WiimoteState {
        
        /// <summary>
        /// No DataMember here sets an Order, so the serializer writes these fields, and expects
        /// them back, in alphabetical order of name rather than the order shown. Renaming one
        /// breaks the exchange with the service.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Rumble;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LEDState LEDState;
        
        /// <summary>
        /// A value that is not one of InputReport's six names makes deserialization of the whole
        /// state fail.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public InputReport ReportType;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public IRSensitivity IRSensitivity;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Continuous;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MotionPlus;
    }
}
