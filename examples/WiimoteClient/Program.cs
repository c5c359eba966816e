/*
 * Connects to the duplex service over the same unsecured TCP binding the host uses, then makes
 * four calls one at a time. Each call waits on a shared AutoResetEvent that its completion handler
 * sets. Meanwhile, messages the service pushes are printed as they arrive.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using PollingDuplex.MyDuplexServiceReference;

// Connects to a running Wiimote duplex service, sends a message, sets LEDs and rumble, and prints
// what the service pushes back.
static class Program
{
    static readonly AutoResetEvent done = new AutoResetEvent(false);

    static EventHandler<AsyncCompletedEventArgs> Print(string name)
    {
        return (s, e) => { Console.WriteLine(name + ": " + (e.Error == null ? "done" : e.Error.Message)); done.Set(); };
    }

    static void Main()
    {
        var address = "net.tcp://127.0.0.1:" + ConfigurationManager.AppSettings["DuplexPort"] + "/MyDuplexService";
        var client = new MyDuplexServiceClient(new NetTcpBinding(SecurityMode.None), new EndpointAddress(address));
        client.ReceiveReceived += (s, e) => Console.WriteLine("Receive: " + e.message);
        client.SetWiimoteStateReceived += (s, e) => Console.WriteLine("SetWiimoteState: LED1 " + e.state.LEDState.LED1 + ", rumble " + e.state.Rumble);
        // Error is checked before Result, because reading Result on a failed call throws.
        client.ConnectCompleted += (s, e) => { Console.WriteLine("Connect: " + (e.Error == null ? e.Result.ToString() : e.Error.Message)); done.Set(); };
        client.SendCompleted += Print("Send");
        client.SetLEDsCompleted += Print("SetLEDs");
        client.SetRumbleCompleted += Print("SetRumble");
        client.ConnectAsync(); done.WaitOne();
        client.SendAsync("hello"); done.WaitOne();
        client.SetLEDsAsync(1); done.WaitOne();
        client.SetRumbleAsync(true); done.WaitOne();
        // The half-second wait lets pushed messages still in flight be printed. Abort then drops
        // the channel at once, without a graceful close.
        Thread.Sleep(500);
        client.Abort();
    }
}
