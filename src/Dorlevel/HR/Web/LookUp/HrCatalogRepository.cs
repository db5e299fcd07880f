using Dorlevel.Framework.Web;

namespace Dorlevel.HR.Web.LookUp
{
    /// <summary>
    /// Single access point for catalog repositories. LookUpPath is created once by the static
    /// constructor and never replaced.
    /// </summary>
    public static class HrCatalogRepository
    {
        public static PageLinkRepository PageLink => CatalogRepository.PageLink;
        public static Framework.Web.LookUpRepository LookUp => CatalogRepository.LookUp;

        public static HrLookUpPathRepository LookUpPath { get; private set; }

        static HrCatalogRepository()
        {
            LookUpPath = new HrLookUpPathRepository();
        }
    }
}
