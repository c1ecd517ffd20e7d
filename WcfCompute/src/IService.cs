/*
 * Declares the two service operations, and clients implement IDuplexCallBack to receive the
 * service's callbacks on the same channel.
 */
using System.ServiceModel;

namespace WcfCompute
{
    [ServiceContract(Namespace = "sollalix", CallbackContract = typeof(IDuplexCallBack))]
    public interface IService
    {
        [OperationContract]
        string GetData(int value);

        [OperationContract]
        CompositeType GetDataUsingDataContract(CompositeType composite);
    }
}
