/*
 * Client callback contract whose one-way operation pushes a number without waiting.
 */
using System.ServiceModel;

namespace WcfCompute
{
    [ServiceContract]
    public interface IDuplexCallBack
    {
        [OperationContract(IsOneWay = true)]
        void FooCallback(double n);
    }
}
