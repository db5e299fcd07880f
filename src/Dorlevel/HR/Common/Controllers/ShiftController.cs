using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Utilities;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using System;
using System.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    public class ShiftController : IdNameBaseController<ShiftEntity>
    {
        public override string PageTitle => NLanguageResource.Translate(LangEmployee.EMPLOYEE_TITLE_SHIFT);

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            // Digit strings are joined, not added: "400" + "25" gives 40025.
            MenuItemId = Convert.ToInt32(400.ToString() + 25.ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Shift";
        }

        [HttpPost]
        public override ActionResult Add(ShiftEntity entity, string parentValue = "")
        {           
            if (base.ModelState.IsValid)
            {
                // Only the time of day is kept, as "hh:mm:ss" text; for example 08:30 becomes
                // "08:30:00". A null picker value leaves the bound string as it came in.
                if (entity.BeginHourDate != null)
                {
                    entity.BeginHour = entity.BeginHourDate.Value.TimeOfDay.ToString();
                }

                if (entity.EndHourDate != null)
                {
                    entity.EndHour = entity.EndHourDate.Value.TimeOfDay.ToString();
                }

                BaseDAO.Save(entity);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            return View("Add", entity);
        }

        public override ActionResult Edit(int code)
        {
            var entity = BaseDAO.Get<ShiftEntity>(code);          
            // Both pickers start at today's midnight, so they still hold a value when the stored
            // hour is blank or cannot be parsed.
            entity.BeginHourDate = DateTime.Today;
            entity.EndHourDate = DateTime.Today;
            if (!string.IsNullOrWhiteSpace(entity.BeginHour) && TimeSpan.TryParse(entity.BeginHour, out TimeSpan beginTime))
            {
                // The parsed time is added to midnight, so "08:30:00" shows as 08:30 today.
                entity.BeginHourDate = entity.BeginHourDate + beginTime;
            }

            if (!string.IsNullOrWhiteSpace(entity.EndHour) && TimeSpan.TryParse(entity.EndHour, out TimeSpan endTime))
            {
                entity.EndHourDate = entity.EndHourDate + endTime;
            }
            return View(entity);
        }

        [HttpPost]
        public override ActionResult Edit(int code, ShiftEntity model)
        {
            // The code is set before validation so that the view shown again on invalid input
            // still carries it.
            ViewBag.Code = code;
            if (ModelState.IsValid)
            {
                // These values are turned back into text the same way Add does, so Edit can parse
                // them again.
                if (model.BeginHourDate != null)
                {
                    model.BeginHour = model.BeginHourDate.Value.TimeOfDay.ToString();
                }

                if (model.EndHourDate != null)
                {
                    model.EndHour = model.EndHourDate.Value.TimeOfDay.ToString();
                }

                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }

            return View(model);
        }

        protected override CodeNameSortingColumn CodeNameSortingColumn => CodeNameSortingColumn.Name;

        protected override string LookUpGridName
        {
            get { return "ShiftGridLookUp"; }
        }
    }
}
