/*
 * Opens the service and policy hosts at addresses read from app settings, keeps them running until
 * Enter is pressed, then closes each one. Open is public so the tests can start the same hosts on
 * their own ports.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace WcfCompute
{
    public class Program
    {
        static void Main()
        {
            var settings = ConfigurationManager.AppSettings;
            var hosts = Open(settings["ServiceAddress"], settings["PolicyAddress"]);
            Console.WriteLine("WcfCompute is running at {0}, its policy at {1}; press Enter to stop.", settings["ServiceAddress"], settings["PolicyAddress"]);
            // Blocks here while the opened hosts keep serving requests.
            Console.ReadLine();
            foreach (var host in hosts)
            {
                host.Close();
            }
        }

        /// <summary>
        /// Opens Service on net.tcp with no transport security, the mode a Silverlight client can use,
        /// and DomainService, which serves ClientAccessPolicy.xml over HTTP.
        /// </summary>
        public static ServiceHost[] Open(string serviceAddress, string policyAddress)
        {
            var service = new ServiceHost(typeof(Service));
            service.AddServiceEndpoint(typeof(IService), new NetTcpBinding(SecurityMode.None), serviceAddress);
            // Both hosts are opened in array order and returned, so the caller is the one that
            // closes them.
            var hosts = new[] { service, new WebServiceHost(typeof(DomainService), new Uri(policyAddress)) };
            foreach (var host in hosts)
            {
                host.Open();
            }
            return hosts;
        }
    }
}
