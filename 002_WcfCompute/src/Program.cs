using System;
using System.Configuration;
using System.ServiceModel;

namespace WcfCompute
{
    public class Program
    {
        static void Main()
        {
            var address = ConfigurationManager.AppSettings["ServiceAddress"];
            var host = Open(address);
            Console.WriteLine("WcfCompute is running at {0}; press Enter to stop.", address);
            Console.ReadLine();
            host.Close();
        }

        /// <summary>
        /// Opens Service on net.tcp with no transport security, the mode a Silverlight client can use.
        /// </summary>
        public static ServiceHost Open(string address)
        {
            var host = new ServiceHost(typeof(Service));
            host.AddServiceEndpoint(typeof(IService), new NetTcpBinding(SecurityMode.None), address);
            host.Open();
            return host;
        }
    }
}
