/*
 * Contract answering HTTP GET for ClientAccessPolicy.xml with a stream holding the response body.
 */
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace WcfCompute
{
    [ServiceContract]
    public interface IDomainService
    {
        [OperationContract]
        [WebGet(UriTemplate = "ClientAccessPolicy.xml")]
        Stream ProvidePolicyFile();
    }
}
