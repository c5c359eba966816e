/*
 * CreateHost wraps one given service object in a WCF host whose single endpoint sits at the base
 * address with an unsecured TCP binding; Main opens that host, prints its address and closes it
 * when Enter is read.
 */
using System;
using System.Configuration;
using System.ServiceModel;

namespace PollingDuplex.Web
{
    /// <summary>
    /// Hosts the Wiimote duplex service on 127.0.0.1, on the port named by the DuplexPort setting.
    /// </summary>
    public static class Program
    {
        public static ServiceHost CreateHost(MyDuplexService service, int port)
        {
            var host = new ServiceHost(service, new Uri("net.tcp://127.0.0.1:" + port + "/MyDuplexService"));
            // SecurityMode.None turns off transport security, so a client must use the same
            // setting to connect, as the Wiimote example does.
            host.AddServiceEndpoint(typeof(IMyDuplexService), new NetTcpBinding(SecurityMode.None), "");
            return host;
        }

        public static void Main()
        {
            var host = CreateHost(new MyDuplexService(), int.Parse(ConfigurationManager.AppSettings["DuplexPort"]));
            host.Open();
            Console.WriteLine("Wiimote duplex service at " + host.BaseAddresses[0] + "; Enter stops it.");
            Console.ReadLine();
            host.Close();
        }
    }
}
