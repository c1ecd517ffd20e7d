namespace SilverlightApplication1
{
    /// <summary>
    /// The web context.
    /// </summary>
    public sealed class WebContext : global::System.ServiceModel.DomainServices.Client.ApplicationServices.WebContextBase
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WebContext"/> class.
        /// </summary>
        public WebContext()
        {
        }

        /// <summary>
        /// Gets the Current instance
        /// </summary>
        public new static global::SilverlightApplication1.WebContext Current
        {
            // The getter adds no state of its own, so callers get the same object as the base
            // Current, typed as this class.
            get
            {
                // The cast fails if the registered base instance is not a WebContext, so this type
                // must be what the application registers as current.
                return ((global::SilverlightApplication1.WebContext)(global::System.ServiceModel.DomainServices.Client.ApplicationServices.WebContextBase.Current));
            }
        }
    }
}
