/*
 * Runs the five operations strictly one after another. Each Async call returns at once, and the
 * main thread then blocks on one shared AutoResetEvent. The matching completion handler sets that
 * event after printing the outcome.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using SilverNXT.MindstormsServiceReference;

// Drives the tank once through every operation of a running Mindstorms service.
static class Program
{
    /// <summary>
    /// The event is auto-reset: each Set releases exactly one WaitOne and then closes again, so
    /// every call needs its own completion.
    /// </summary>
    static readonly AutoResetEvent done = new AutoResetEvent(false);

    static EventHandler<AsyncCompletedEventArgs> Print(string name)
    {
        return (s, e) => { Console.WriteLine(name + ": " + (e.Error == null ? "done" : e.Error.Message)); done.Set(); };
    }

    static void Main()
    {
        var address = "http://127.0.0.1:" + ConfigurationManager.AppSettings["MindstormsPort"] + "/MindstormsService";
        var client = new MindstormsServiceClient(new BasicHttpBinding(), new EndpointAddress(address));
        // All handlers are attached before the first call starts, so no completion can be missed.
        client.MoveForwardCompleted += Print("MoveForward");
        client.TurnLeftCompleted += Print("TurnLeft");
        client.TurnRightCompleted += Print("TurnRight");
        client.MoveBackCompleted += Print("MoveBack");
        client.CoastCompleted += Print("Coast");
        client.MoveForwardAsync(75, 360); done.WaitOne();
        client.TurnLeftAsync(50, 90); done.WaitOne();
        client.TurnRightAsync(50, 90); done.WaitOne();
        client.MoveBackAsync(75, 360); done.WaitOne();
        client.CoastAsync(); done.WaitOne();
        client.Close();
    }
}
