/*
 * Hosts MindstormsService over HTTP on a free local port, calls it through generated async
 * proxies, and then reads motor state straight from the service object. Call turns each
 * event-based async call into a blocking one, so the motor checks after it see the state the call
 * left behind. The last test repeats calls through a second proxy type from the Copy alias against
 * the same endpoint.
 */
extern alias Copy;
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using Bram.NxtSharp;
using MindstormsServiceClient = SilverNXT.MindstormsServiceReference.MindstormsServiceClient;
using SilverNXT.Web;
using Xunit;

public class MindstormsTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own service, brick and
    /// host, which Dispose closes.
    /// </summary>
    readonly MindstormsService service = new MindstormsService();
    readonly ServiceHost host;
    readonly EndpointAddress address;

    public MindstormsTests()
    {
        int port = FreePort();
        host = SilverNXT.Web.Program.CreateHost(service, port);
        host.Open();
        address = new EndpointAddress("http://127.0.0.1:" + port + "/MindstormsService");
    }

    public void Dispose() { host.Close(); }

    internal static int FreePort()
    {
        // Port 0 lets the operating system pick an unused port. The listener is stopped again so
        // the service host can bind that port.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    NxtMotor Motor(NxtMotorPort port)
    {
        // Reads the private field named brick by reflection. If that field is renamed, GetField
        // returns null and this line throws.
        var brick = (NxtBrick)typeof(MindstormsService).GetField("brick", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service);
        return brick.Motors[port];
    }

    static void Call(Action<EventHandler<AsyncCompletedEventArgs>> subscribe, Action start)
    {
        AsyncCompletedEventArgs result = null;
        var done = new ManualResetEvent(false);
        // The handler is attached before the call starts, so a fast completion cannot be missed.
        // It stores the event arguments and then signals.
        subscribe((s, e) => { result = e; done.Set(); });
        start();
        // Waits up to 20 seconds. A null Error means the service call itself succeeded.
        Assert.True(done.WaitOne(20000));
        Assert.Null(result.Error);
    }

    [Fact]
    public void MoveForwardAndBackDriveBothMotorsForTheLimit()
    {
        var client = new MindstormsServiceClient(new BasicHttpBinding(), address);
        Call(h => client.MoveForwardCompleted += h, () => client.MoveForwardAsync(75, 360));
        Assert.Equal(75, Motor(NxtMotorPort.PortB).Power);
        Assert.Equal(75, Motor(NxtMotorPort.PortC).Power);
        // Only one motor's TachoLimit is checked per call: PortC here and PortB for the move back.
        Assert.Equal(360, Motor(NxtMotorPort.PortC).TachoLimit);
        Call(h => client.MoveBackCompleted += h, () => client.MoveBackAsync(50, 180));
        // Moving back shows up as negative power on both motors, while the limit of 180 stays
        // positive.
        Assert.Equal(-50, Motor(NxtMotorPort.PortB).Power);
        Assert.Equal(-50, Motor(NxtMotorPort.PortC).Power);
        Assert.Equal(180, Motor(NxtMotorPort.PortB).TachoLimit);
    }

    [Fact]
    public void TurnsDriveTheMotorsInOppositeDirections()
    {
        var client = new MindstormsServiceClient(new BasicHttpBinding(), address);
        Call(h => client.TurnLeftCompleted += h, () => client.TurnLeftAsync(60, 90));
        // A left turn drives B backward and C forward at the given power, and the angle becomes
        // the tacho limit.
        Assert.Equal(-60, Motor(NxtMotorPort.PortB).Power);
        Assert.Equal(60, Motor(NxtMotorPort.PortC).Power);
        Assert.Equal(90, Motor(NxtMotorPort.PortB).TachoLimit);
        // A right turn swaps the signs. The negative angle of −90 comes through unchanged as the
        // TachoLimit.
        Call(h => client.TurnRightCompleted += h, () => client.TurnRightAsync(60, -90));
        Assert.Equal(60, Motor(NxtMotorPort.PortB).Power);
        Assert.Equal(-60, Motor(NxtMotorPort.PortC).Power);
        Assert.Equal(-90, Motor(NxtMotorPort.PortC).TachoLimit);
    }

    [Fact]
    public void CoastStopsBothMotorsThroughEitherProxy()
    {
        var client = new MindstormsServiceClient(new BasicHttpBinding(), address);
        Call(h => client.MoveForwardCompleted += h, () => client.MoveForwardAsync(75, 360));
        // Coast must bring both motors' power to 0 after the forward move.
        Call(h => client.CoastCompleted += h, () => client.CoastAsync());
        Assert.Equal(0, Motor(NxtMotorPort.PortB).Power);
        Assert.Equal(0, Motor(NxtMotorPort.PortC).Power);

        // The proxy type under the Copy alias talks to the same endpoint. Its calls must still
        // reach the motors, so both proxies match the service contract.
        var copy = new Copy::SilverNXT.MindstormsServiceReference.MindstormsServiceClient(new BasicHttpBinding(), address);
        Call(h => copy.MoveForwardCompleted += h, () => copy.MoveForwardAsync(40, 10));
        Assert.Equal(40, Motor(NxtMotorPort.PortC).Power);
        Call(h => copy.CoastCompleted += h, () => copy.CoastAsync());
        Assert.Equal(0, Motor(NxtMotorPort.PortC).Power);
    }
}
