/*
 * Operations a client may call; Connect registers the caller for callbacks through
 * IMyDuplexClient, and the others drive the one shared Wiimote.
 */
namespace PollingDuplex.Web
{
    using System.ServiceModel;
    using WiimoteLib;

    [ServiceContract(Namespace = "", CallbackContract = typeof(IMyDuplexClient))]
    public interface IMyDuplexService
    {
        /// <summary>
        /// Returns true only when a Wiimote is open; the other operations fault while none is.
        /// </summary>
        [OperationContract]
        bool Connect();

        [OperationContract]
        void Send(string message);

        [OperationContract]
        void SetLEDs(int i);

        [OperationContract]
        void SetLEDsExt(bool a, bool b, bool c, bool d);

        [OperationContract]
        void SetRumble(bool b);

        [OperationContract]
        void SetReportTypeExt(InputReport inputReport, IRSensitivity irSensitivity, bool continuous);

        [OperationContract]
        void SetReportType(InputReport inputReport, bool continuous);

        [OperationContract]
        void InitializeMotionPlus();
    }
}
