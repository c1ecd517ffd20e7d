/*
 * Registers a WebContext as the current web context, then opens a duplex net.tcp channel whose
 * callbacks land in this object's FooCallback, and prints the replies of both service operations.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using WcfCompute;

namespace SilverlightApplication1.Example
{
    /// <summary>
    /// Does the Silverlight host's part: registers the WebContext and calls WcfCompute.
    /// Arguments: a number, a text, and the service address.
    /// </summary>
    class Program : IDuplexCallBack
    {
        public void FooCallback(double n)
        {
            Console.WriteLine("Callback: {0}", n);
        }

        static void Main(string[] args)
        {
            WebContextBase.Current = new WebContext();
            Console.WriteLine("WebContext.Current: {0}", WebContext.Current);
            // The address is optional and falls back to port 4502, while args[0] and args[1] are
            // required.
            var address = args.Length > 2 ? args[2] : "net.tcp://localhost:4502/Service";
            var factory = new DuplexChannelFactory<ServiceReference1.IService>(new InstanceContext(new Program()), new NetTcpBinding(SecurityMode.None), address);
            var client = factory.CreateChannel();
            // Calling End straight after Begin blocks until the reply arrives, and int.Parse
            // throws if args[0] is not a number.
            Console.WriteLine(client.EndGetData(client.BeginGetData(int.Parse(args[0]), null, null)));
            var composite = new CompositeType { StringValue = args[1] };
            Console.WriteLine(client.EndGetDataUsingDataContract(client.BeginGetDataUsingDataContract(composite, null, null)).StringValue);
            factory.Close();
        }
    }
}
