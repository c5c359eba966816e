/*
 * Callback contract the service calls on clients; both calls are one-way, so no reply is awaited.
 */
namespace PollingDuplex.Web
{
    using System.ServiceModel;
    using WiimoteLib;

    [ServiceContract()]
    public interface IMyDuplexClient
    {
        [OperationContract(IsOneWay = true)]
        void Receive(string message);

        [OperationContract(IsOneWay = true)]
        void SetWiimoteState(WiimoteState state);
    }
}
