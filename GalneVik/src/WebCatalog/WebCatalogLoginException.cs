/*
 * Subtype of WebCatalogException that adds no members, so a catch block can single it out while
 * handlers of the base type still receive it.
 */
namespace GalneVik.WebCatalog
{
    public class WebCatalogLoginException : WebCatalogException
    {
        public WebCatalogLoginException()
            : base()
        {
        }

        public WebCatalogLoginException(string message)
            : base(message)
        {
        }

        public WebCatalogLoginException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
