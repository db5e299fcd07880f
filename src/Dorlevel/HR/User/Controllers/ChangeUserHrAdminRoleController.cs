using System;
using System.Collections.Generic;
using Dorlevel.Framework.Web.Mvc;
using Telerik.Web.Mvc;
using System.ComponentModel;
using System.Web.Mvc;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO.Filters;
using Dorlevel.HR.Entity.User;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.DataAccess.User;

namespace Dorlevel.HR.User.Controllers
{
    public class ChangeUserHrAdminRoleController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            ViewBag.SearchUrl = Url.Action("Search", "../HRUser/ChangeUserHrAdminRole");
        }

        /// <summary>
        /// Controller Title
        /// </summary>
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.ChangeUserHrAdminRole);
            }
        }

        /// <summary>
        /// Aranılan Personelin V3 HR Admin zat ayar ekranı
        /// </summary>
        public ActionResult ListHrAdminRole(string id)
        {
            // Hands the searched employee id to the view.
            ViewBag.EmployeeId = id;
            return View();
        }

        /// <summary>
        /// Aranılan personelin personel listelenmesi
        /// </summary>
        /// <param name="command">Telerik filtreleme ve sorma parametreleri</param>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetList(GridCommand command)
        {
            // Lists only records that have a UserName, so employees without a login account never
            // appear.
            command.FilterDescriptors.Add(new IsNotNullFilterDescriptor("UserName"));

            IList<SortDescriptor> sortDescriptors = null;
            // Sorts by Name ascending when the grid sends no sort order.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortDescriptors = command.SortDescriptors;
            else
                sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor
                    {
                        Member = "Name",
                        SortDirection = ListSortDirection.Ascending
                    }
                };

            {
               var result = CommonDAO.GetEntitiesByFilterAlias<HRUserEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
                return GridViewModel(new NGridData<HRUserEntity>("List", result));
            }
        }

        /// <summary>
        /// İlk defa seçilen çalışanların kaydedilmesi
        /// </summary>
        /// <param name="clickedEmployeeIds">Çalışan Ids</param>
        [HttpPost]
        public JsonResult Save(int[] clickedEmployeeIds)
        {

            // Expects a non-null array; an empty one updates nothing and still returns an empty
            // JSON string.
            foreach (var id in clickedEmployeeIds)
            {
                var user = BaseDAO.Get<HRUserEntity>(id);
                // The key is UserNumber cast to short plus Company; a number outside the short
                // range wraps unless checked arithmetic is on.
                var hrUserPEntity = new HRUserPEntity() { UserId = (short)user.UserNumber, Company = user.Company };
                var p = BaseDAO.Get<HRUserPEntity>(hrUserPEntity);
                // Flips the flag from the user record rather than from p: an IsHrAdmin of 1 is
                // stored as 0, any other value as 1.
                p.HrAdmin = user.IsHrAdmin == 1 ? (short)0 : (short)1;
                UserDAO.Update(p);
            }
            return Json(String.Empty);
        }
    }
}
