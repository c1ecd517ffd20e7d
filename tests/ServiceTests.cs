/*
 * The Server fixture opens both hosts once for the whole class on test ports and closes them on
 * dispose, while each test gets a fresh duplex channel with the test object as callback target.
 * Callbacks are queued in a BlockingCollection so a test can wait for them after the reply.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.ServiceModel;
using WcfCompute;
using IService = SilverlightApplication1.ServiceReference1.IService;
using Xunit;

public class ServiceTests : IClassFixture<ServiceTests.Server>, IDuplexCallBack
{
    public class Server : IDisposable
    {
        public const string Address = "net.tcp://localhost:45020/Service";
        public const string PolicyAddress = "http://localhost:45080/";
        readonly ServiceHost[] hosts = Program.Open(Address, PolicyAddress);
        public void Dispose() { foreach (var host in hosts) host.Close(); }
    }

    readonly BlockingCollection<double> callbacks = new BlockingCollection<double>();
    readonly IService client;

    public ServiceTests()
    {
        client = DuplexChannelFactory<IService>.CreateChannel(new InstanceContext(this), new NetTcpBinding(SecurityMode.None), new EndpointAddress(Server.Address));
    }

    void IDuplexCallBack.FooCallback(double n) { callbacks.Add(n); }

    CompositeType Send(CompositeType composite)
    {
        return client.EndGetDataUsingDataContract(client.BeginGetDataUsingDataContract(composite, null, null));
    }

    [Fact]
    public void GetDataRepliesAndCallsBackTheSquare()
    {
        Assert.Equal("你输入的值是: 3", client.EndGetData(client.BeginGetData(3, null, null)));
        // Take blocks until the callback arrives, and the value sent, 3, comes back squared as 9.
        Assert.Equal(9, callbacks.Take());
        client.EndGetData(client.BeginGetData(50000, null, null));
        // 50000 squared is 2,500,000,000, above int's maximum, so this checks that the callback
        // carries the full square.
        Assert.Equal(2500000000d, callbacks.Take());
    }

    [Fact]
    public void GetDataUsingDataContractAppendsSuffixOnlyWhenBoolValueIsTrue()
    {
        // BoolValue is left unset here yet the suffix is added, so its default must be true.
        Assert.Equal("aSuffix", Send(new CompositeType { StringValue = "a" }).StringValue);
        Assert.Equal("a", Send(new CompositeType { BoolValue = false, StringValue = "a" }).StringValue);
    }

    [Fact]
    public void NullCompositeComesBackAsFault()
    {
        // ThrowsAny also accepts derived fault types such as FaultException<T>.
        Assert.ThrowsAny<FaultException>(() => Send(null));
    }

    [Fact]
    public void PolicyFileIsServedOverHttp()
    {
        var web = new WebClient();
        var policy = web.DownloadString(Server.PolicyAddress + "ClientAccessPolicy.xml");
        Assert.Equal("application/xml", web.ResponseHeaders["Content-Type"]);
        Assert.Contains("<domain uri=\"*\" />", policy);
        Assert.Contains("<socket-resource port=\"4502-4534\" protocol=\"tcp\" />", policy);
    }
}
