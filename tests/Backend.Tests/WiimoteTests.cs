/*
 * Hosts MyDuplexService over net.tcp without security on a free port and talks to it through
 * duplex clients. Client routes every callback and completion into three shared queues: messages
 * received, Wiimote states pushed, and calls completed. Next takes from a queue with a 20-second
 * limit, so tests read the server's pushes in arrival order. The device's behaviour is steered by
 * the WIIMOTE_COUNT and WIIMOTE_CONNECT environment variables, which
 * WiimoteCollection.FindAllWiimotes and Wiimote.Connect read.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.ServiceModel;
using PollingDuplex.MyDuplexServiceReference;
using PollingDuplex.Web;
using Xunit;

public class WiimoteTests : IDisposable
{
    readonly ServiceHost host;
    readonly EndpointAddress address;
    /// <summary>
    /// The queues are shared by every client in a test. With two connected clients, one broadcast
    /// adds two entries to received.
    /// </summary>
    readonly BlockingCollection<string> received = new BlockingCollection<string>();
    readonly BlockingCollection<WiimoteState> states = new BlockingCollection<WiimoteState>();
    readonly BlockingCollection<AsyncCompletedEventArgs> completed = new BlockingCollection<AsyncCompletedEventArgs>();

    public WiimoteTests()
    {
        int port = MindstormsTests.FreePort();
        host = PollingDuplex.Web.Program.CreateHost(new MyDuplexService(), port);
        host.Open();
        address = new EndpointAddress("net.tcp://127.0.0.1:" + port + "/MyDuplexService");
    }

    /// <summary>
    /// Abort tears the host down at once, without a graceful close of the client sessions still
    /// open.
    /// </summary>
    public void Dispose() { host.Abort(); }

    static T Next<T>(BlockingCollection<T> queue)
    {
        T item;
        // Fails the test if nothing arrives within 20 seconds.
        Assert.True(queue.TryTake(out item, 20000));
        return item;
    }

    MyDuplexServiceClient Client()
    {
        var client = new MyDuplexServiceClient(new NetTcpBinding(SecurityMode.None), address);
        client.ReceiveReceived += (s, e) => received.Add(e.message);
        client.SetWiimoteStateReceived += (s, e) => states.Add(e.state);
        EventHandler<AsyncCompletedEventArgs> done = (s, e) => completed.Add(e);
        // The Connect completion carries a ConnectCompletedEventArgs, which Connect casts back to
        // read its bool Result.
        client.ConnectCompleted += (s, e) => completed.Add(e);
        client.SendCompleted += done;
        client.SetLEDsCompleted += done;
        client.SetLEDsExtCompleted += done;
        client.SetRumbleCompleted += done;
        client.SetReportTypeExtCompleted += done;
        client.SetReportTypeCompleted += done;
        client.InitializeMotionPlusCompleted += done;
        return client;
    }

    bool Connect(MyDuplexServiceClient client)
    {
        client.ConnectAsync();
        // Assumes the next completion is this Connect's. In the tests below, Result is false when
        // no Wiimote is found or when opening it fails.
        return ((ConnectCompletedEventArgs)Next(completed)).Result;
    }

    WiimoteState PushedAfter(Action call)
    {
        // The completion must arrive without an error before the pushed state is taken. Each queue
        // is waited on separately, so their relative order does not matter.
        call();
        Assert.Null(Next(completed).Error);
        return Next(states);
    }

    [Fact]
    public void ConnectOpensTheWiimote()
    {
        var client = Client();
        Assert.True(Connect(client));
        client.Abort();
    }

    [Fact]
    public void SendReachesEveryConnectedClient()
    {
        var first = Client();
        var second = Client();
        Assert.True(Connect(first));
        Assert.True(Connect(second));
        first.SendAsync("hello");
        Assert.Null(Next(completed).Error);
        // Both clients, the sender included, must receive the message once.
        Assert.Equal("hello", Next(received));
        Assert.Equal("hello", Next(received));
        first.Abort();
        second.Abort();
    }

    [Fact]
    public void BroadcastsStillReachTheOthersWhenAClientHasGone()
    {
        var gone = Client();
        var staying = Client();
        Assert.True(Connect(gone));
        // This client is aborted before the other connects. Broadcasts must still reach the
        // staying client, both for Send and for pushed Wiimote states.
        gone.Abort();
        Assert.True(Connect(staying));
        staying.SendAsync("hello");
        Assert.Null(Next(completed).Error);
        Assert.Equal("hello", Next(received));
        Assert.True(PushedAfter(() => staying.SetLEDsAsync(1)).LEDState.LED1);
        staying.Abort();
    }

    [Fact]
    public void DeviceCallsPushTheStateTheyChanged()
    {
        var client = Client();
        Assert.True(Connect(client));

        var state = PushedAfter(() => client.SetLEDsAsync(5));
        // 5 is binary 0101, so the masks 1 and 4 in SetLEDs(int) switch on LED1 and LED3, and LED2
        // and LED4 stay off.
        Assert.Equal(new[] { true, false, true, false }, new[] { state.LEDState.LED1, state.LEDState.LED2, state.LEDState.LED3, state.LEDState.LED4 });

        state = PushedAfter(() => client.SetLEDsExtAsync(false, true, false, true));
        Assert.Equal(new[] { false, true, false, true }, new[] { state.LEDState.LED1, state.LEDState.LED2, state.LEDState.LED3, state.LEDState.LED4 });

        state = PushedAfter(() => client.SetReportTypeExtAsync(InputReport.IRAccel, IRSensitivity.WiiLevel3, true));
        Assert.Equal(InputReport.IRAccel, state.ReportType);
        Assert.Equal(IRSensitivity.WiiLevel3, state.IRSensitivity);
        Assert.True(state.Continuous);

        state = PushedAfter(() => client.SetReportTypeAsync(InputReport.ButtonsAccel, false));
        Assert.Equal(InputReport.ButtonsAccel, state.ReportType);
        // The shorter SetReportType passes on the current IRSensitivity, so WiiLevel3 from the
        // previous call survives while Continuous becomes false.
        Assert.Equal(IRSensitivity.WiiLevel3, state.IRSensitivity);
        Assert.False(state.Continuous);

        Assert.True(PushedAfter(() => client.InitializeMotionPlusAsync()).MotionPlus);
        client.Abort();
    }

    [Fact]
    public void SetRumblePushesRumble()
    {
        var client = Client();
        Assert.True(Connect(client));
        // Wiimote.SetRumble raises no WiimoteChanged, yet this test still expects a pushed state
        // with Rumble set.
        Assert.True(PushedAfter(() => client.SetRumbleAsync(true)).Rumble);
        client.Abort();
    }

    [Fact]
    public void WithoutAWiimoteConnectFailsAndTellsTheCaller()
    {
        // The old value is saved and restored in the finally, because environment variables are
        // process-wide. With 0, FindAllWiimotes throws, and its message must reach the client
        // through Receive.
        string count = Environment.GetEnvironmentVariable("WIIMOTE_COUNT");
        Environment.SetEnvironmentVariable("WIIMOTE_COUNT", "0");
        try
        {
            var client = Client();
            Assert.False(Connect(client));
            Assert.Equal("No Wiimotes found.", Next(received));
            client.Abort();
        }
        finally
        {
            Environment.SetEnvironmentVariable("WIIMOTE_COUNT", count);
        }
    }

    [Fact]
    public void AWiimoteThatFailedToOpenIsTriedAgainOnTheNextConnect()
    {
        var client = Client();
        // Set after the client is built but before Connect, and cleared before the second Connect.
        // That second Connect on the same client must then succeed, so a failed open does not
        // stick.
        Environment.SetEnvironmentVariable("WIIMOTE_CONNECT", "fail");
        try
        {
            Assert.False(Connect(client));
            Assert.Equal("The Wiimote could not be opened.", Next(received));
        }
        finally
        {
            Environment.SetEnvironmentVariable("WIIMOTE_CONNECT", null);
        }
        Assert.True(Connect(client));
        client.Abort();
    }
}
