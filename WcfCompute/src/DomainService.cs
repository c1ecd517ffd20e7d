/*
 * Returns ClientAccessPolicy.xml from the application's base directory as a stream, labelled
 * application/xml in the HTTP response.
 */
using System;
using System.IO;
using System.ServiceModel.Web;

namespace WcfCompute
{
    public class DomainService : IDomainService
    {
        public Stream ProvidePolicyFile()
        {
            WebOperationContext.Current.OutgoingResponse.ContentType = "application/xml";
            return File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ClientAccessPolicy.xml"));
        }
    }
}
