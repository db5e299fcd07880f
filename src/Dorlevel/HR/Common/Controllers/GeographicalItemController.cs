using Dorlevel.Framework.Core.Logic;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using System.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Lookup endpoints for geographic items; each action opens its own business object and returns
    /// the results as JSON.
    /// </summary>
    public class GeographicalItemController : NController
    {
        public ActionResult GetCountries(string text)
        {
            using (GeographicalItemBusiness geographicalItemBusiness = new GeographicalItemBusiness())
            {
                // The return value is built inside the using block, so NJson is called before the
                // business object is disposed.
                return base.NJson<CountryDTO>(geographicalItemBusiness.GetCountries(text));
            }

        }

        public ActionResult GetCities(string text, string parentValue)
        {
            using (GeographicalItemBusiness geographicalItemBusiness = new GeographicalItemBusiness())
            {
                // text and parentValue are passed on unchanged; any filtering on them happens in
                // the business layer.
                return base.NJson<CityDTO>(geographicalItemBusiness.GetCities(text, parentValue));
            }

        }

        public ActionResult GetTowns(string text, string parentValue)
        {
            using (GeographicalItemBusiness geographicalItemBusiness = new GeographicalItemBusiness())
            {
                return base.NJson<TownDTO>(geographicalItemBusiness.GetTowns(text, parentValue));
            }

        }

        public ActionResult GetLocalities(string text, string parentValue)
        {
            using (GeographicalItemBusiness geographicalItemBusiness = new GeographicalItemBusiness())
            {
                return base.NJson<LocalityDTO>(geographicalItemBusiness.GetLocalities(text, parentValue));
            }
        }
    }
}
