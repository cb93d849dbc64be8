/*
 * Derives from CSException and adds no members; each of its three constructors passes its
 * arguments unchanged to the matching base constructor.
 */
namespace GalneVik.WebCatalog
{
    public class WebCatalogException : CSException
    {
        public WebCatalogException()
            : base()
        {
        }

        public WebCatalogException(string message)
            : base(message)
        {
        }

        public WebCatalogException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
