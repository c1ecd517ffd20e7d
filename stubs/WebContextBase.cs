// Stand-in for the base class of WCF RIA Services' client, which no package registry here serves;
// it holds only what WebContext and the host's registration of it use.
namespace System.ServiceModel.DomainServices.Client.ApplicationServices
{
    public abstract class WebContextBase
    {
        /// <summary>
        /// The application's registered web context.
        /// </summary>
        public static WebContextBase Current { get; set; }
    }
}
