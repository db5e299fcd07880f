using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    public class HeadCountDTOController : NHrController
    {
        public ActionResult GetHeadCounts(string text, string parentValue)
        {
            // The business object lives only for this request. The page is fetched before it is
            // disposed.
            using (Dorlevel.HR.Business.HeadCountPlanning.HeadCountBusiness _business = new Dorlevel.HR.Business.HeadCountPlanning.HeadCountBusiness())
            {
                return NJson(_business.GetPageOfHeadCounts(text, parentValue));
            }
        }
    }
}
