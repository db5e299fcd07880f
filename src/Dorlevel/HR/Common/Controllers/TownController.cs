using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Framework.Resource;
using Telerik.Web.Mvc;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Common.Controllers
{
    public class TownController : IdNameBaseController<TownEntity>
    {       
        public override string PageTitle => NLanguageResource.Translate(LangEmployee.TOWN);

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            // Digit strings are joined, not added: "400" + "13" gives 40013.
            MenuItemId = Convert.ToInt32(400.ToString() + 13.ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Town";
        }

        [HttpPost]
        public override ActionResult Add(TownEntity entity, string parentValue = "")
        {
            if (ModelState.IsValid)
            {
                IList<TownEntity> lstCity = BaseDAO.GetByExpression<TownEntity>(town => town.CityCode == entity.CityCode);
                // The extra 0 keeps Max from throwing when the city has no towns yet, so the first
                // town gets "1". Every existing TownCode must be numeric, or Convert.ToInt32
                // throws.
                IEnumerable<int> townCodes = lstCity.Select(town => Convert.ToInt32(town.TownCode)).Concat(new int[] { 0 });
                int value = townCodes.Max();
                // Codes are numbered per city: with "1", "2" and "5" the new town gets "6".
                entity.TownCode = (value + 1).ToString();
                BaseDAO.Save(entity);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }

            return View("Add", entity);
        }

        protected override string LookUpGridName
        {
            get { return "TownGridLookUp"; }
        }

        protected override string ParentFieldName
        {
            get
            {
                return "CityCode";
            }
        }
    }
}
