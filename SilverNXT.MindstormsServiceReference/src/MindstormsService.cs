// The client side of the Mindstorms service contract, used by MindstormsServiceClient in both this
// folder and SilverNXT.MindstormsServiceReference.Copy. Each operation is a Begin/End pair whose
// actions match the service's.
namespace SilverNXT.MindstormsServiceReference {
    
    
    /// <summary>
    /// ConfigurationName is the contract name that an endpoint in a client configuration file must
    /// give to use this interface.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="MindstormsServiceReference.MindstormsService")]
    public interface MindstormsService {
        
        /// <summary>
        /// With AsyncPattern set, WCF treats each Begin/End pair as one request-reply operation.
        /// Messages are matched by the Action and ReplyAction strings, so these must stay equal to
        /// the service's.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MindstormsService/Coast", ReplyAction="urn:MindstormsService/CoastResponse")]
        System.IAsyncResult BeginCoast(System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The End methods return nothing. Even so, each completes only when the reply arrives and
        /// rethrows any fault or communication error from the call.
        /// </summary>
        void EndCoast(System.IAsyncResult result);
        
        /// <summary>
        /// Parameters travel as elements named after them, so power and tachoLimit must keep the
        /// names the service uses.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MindstormsService/MoveForward", ReplyAction="urn:MindstormsService/MoveForwardResponse")]
        System.IAsyncResult BeginMoveForward(int power, int tachoLimit, System.AsyncCallback callback, object asyncState);
        
        void EndMoveForward(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MindstormsService/MoveBack", ReplyAction="urn:MindstormsService/MoveBackResponse")]
        System.IAsyncResult BeginMoveBack(int power, int tachoLimit, System.AsyncCallback callback, object asyncState);
        
        void EndMoveBack(System.IAsyncResult result);
        
        /// <summary>
        /// Turns take tachoLimit as sbyte, from -128 to 127, while moves take int. A turn limit of
        /// 90 fits, but 360 would not.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MindstormsService/TurnLeft", ReplyAction="urn:MindstormsService/TurnLeftResponse")]
        System.IAsyncResult BeginTurnLeft(int power, sbyte tachoLimit, System.AsyncCallback callback, object asyncState);
        
        void EndTurnLeft(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MindstormsService/TurnRight", ReplyAction="urn:MindstormsService/TurnRightResponse")]
        System.IAsyncResult BeginTurnRight(int power, sbyte tachoLimit, System.AsyncCallback callback, object asyncState);
        
        void EndTurnRight(System.IAsyncResult result);
    }
}
