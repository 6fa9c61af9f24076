/*
 * Exposes the shared WebContextBase.Current cast to this type, hiding the base property with new.
 */
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace PELVILIA
{
    public sealed class WebContext : WebContextBase
    {
        public WebContext()
        {
        }

        public static new WebContext Current
        {
            get { return (WebContext)WebContextBase.Current; }
        }
    }
}
