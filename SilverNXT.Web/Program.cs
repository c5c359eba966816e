/*
 * CreateHost wraps one given service object in a WCF host whose single endpoint sits at the base
 * address with a BasicHttpBinding; Main opens that host, prints its address and closes it when
 * Enter is read.
 */
using System;
using System.Configuration;
using System.ServiceModel;

namespace SilverNXT.Web
{
    /// <summary>
    /// Hosts the Mindstorms service on 127.0.0.1, on the port named by the MindstormsPort setting.
    /// </summary>
    public static class Program
    {
        public static ServiceHost CreateHost(MindstormsService service, int port)
        {
            var host = new ServiceHost(service, new Uri("http://127.0.0.1:" + port + "/MindstormsService"));
            host.AddServiceEndpoint(typeof(MindstormsService), new BasicHttpBinding(), "");
            return host;
        }

        public static void Main()
        {
            // int.Parse throws if the MindstormsPort setting is missing or is not a number, so in
            // that case the host is never opened.
            var host = CreateHost(new MindstormsService(), int.Parse(ConfigurationManager.AppSettings["MindstormsPort"]));
            host.Open();
            Console.WriteLine("Mindstorms service at " + host.BaseAddresses[0] + "; Enter stops it.");
            Console.ReadLine();
            host.Close();
        }
    }
}
