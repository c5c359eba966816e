using System;
using System.ServiceModel;
using System.Threading;
using PollingDuplex.MyDuplexServiceReference;
using PollingDuplex.Web;
using Xunit;

public class WiimoteTests
{
    [Fact]
    public void ConnectOpensTheWiimote()
    {
        int port = MindstormsTests.FreePort();
        var host = PollingDuplex.Web.Program.CreateHost(new MyDuplexService(), port);
        host.Open();
        try
        {
            var client = new MyDuplexServiceClient(new NetTcpBinding(SecurityMode.None), new EndpointAddress("net.tcp://127.0.0.1:" + port + "/MyDuplexService"));
            ConnectCompletedEventArgs result = null;
            var done = new ManualResetEvent(false);
            client.ConnectCompleted += (s, e) => { result = e; done.Set(); };
            client.ConnectAsync();
            Assert.True(done.WaitOne(20000));
            Assert.True(result.Result);
            client.Abort();
        }
        finally
        {
            host.Abort();
        }
    }
}
