using System;
using System.Collections.Concurrent;
using System.ServiceModel;
using WcfCompute;
using IService = SilverlightApplication1.ServiceReference1.IService;
using Xunit;

public class ServiceTests : IClassFixture<ServiceTests.Server>, IDuplexCallBack
{
    public class Server : IDisposable
    {
        public const string Address = "net.tcp://localhost:45020/Service";
        readonly ServiceHost host = Program.Open(Address);
        public void Dispose() { host.Close(); }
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
        Assert.Equal(9, callbacks.Take());
        client.EndGetData(client.BeginGetData(50000, null, null));
        Assert.Equal(2500000000d, callbacks.Take());
    }

    [Fact]
    public void GetDataUsingDataContractAppendsSuffixOnlyWhenBoolValueIsTrue()
    {
        Assert.Equal("aSuffix", Send(new CompositeType { StringValue = "a" }).StringValue);
        Assert.Equal("a", Send(new CompositeType { BoolValue = false, StringValue = "a" }).StringValue);
    }

    [Fact]
    public void NullCompositeComesBackAsFault()
    {
        Assert.ThrowsAny<FaultException>(() => Send(null));
    }
}
