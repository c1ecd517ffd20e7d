/*
 * Declares the client contract for a duplex WCF service using the Begin/End asynchronous pattern.
 * Each operation starts with a Begin call that takes a callback and a state object and returns an
 * IAsyncResult, which is passed to the matching End call to get the reply. Calls from the service
 * arrive through the IDuplexCallBack callback contract.
 */
namespace SilverlightApplication1.ServiceReference1 {
    /// <summary>
    /// ServiceContract
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="sollalix", ConfigurationName="ServiceReference1.IService", CallbackContract=typeof(global::WcfCompute.IDuplexCallBack))]
    public interface IService {
        /// <summary>
        /// OperationContract
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="sollalix/IService/GetData", ReplyAction="sollalix/IService/GetDataResponse")]
        
        System.IAsyncResult BeginGetData(int value, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Takes the IAsyncResult returned by BeginGetData, typically inside its callback, and
        /// yields the string reply.
        /// </summary>
        string EndGetData(System.IAsyncResult result);
        
        /// <summary>
        /// OperationContract
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="sollalix/IService/GetDataUsingDataContract", ReplyAction="sollalix/IService/GetDataUsingDataContractResponse")]
        
        System.IAsyncResult BeginGetDataUsingDataContract(WcfCompute.CompositeType composite, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Takes the IAsyncResult from BeginGetDataUsingDataContract and yields the CompositeType
        /// sent back by the service.
        /// </summary>
        WcfCompute.CompositeType EndGetDataUsingDataContract(System.IAsyncResult result);
    }
}
