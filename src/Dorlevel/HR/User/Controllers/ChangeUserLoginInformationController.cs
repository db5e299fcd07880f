/*
 * Gives an MVC grid screen for editing the login settings of HR users. It lists users, saves their
 * domain user names, flips their HR admin flag and deletes their login records. The grid reads
 * HRUserEntity rows through CommonDAO. Save and Delete use each user's number and company as the
 * key for the matching HRUserPEntity record. Every action is checked against the same menu
 * authorization pair (404, 2), and each action needs its own operation type: List, Update or
 * Delete.
 */
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.DAO.Filters;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.DataAccess.User;
using Dorlevel.HR.Entity.User;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Script.Serialization;
using Dorlevel.Framework.Core.DataAccess;

namespace Dorlevel.HR.User.Controllers
{
    public class ChangeUserLoginInformationController : NHrController
    {
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The grid view reads this URL from the ViewBag to post its search requests.
            this.ViewBag.SearchUrl = this.Url.Action("Search", "../HRUser/ChangeUserLoginInformation");
            // The string concatenation gives "404" + 2 = "4042", so MenuItemId becomes 4042.
            this.MenuItemId = Convert.ToInt32((404).ToString() + 2);
        }

        public override string PageTitle
        {
            get
            {
                // The title comes from the language resource, using an enum value cast from the
                // raw number.
                return Dorlevel.Framework.Resource.NLanguageResource.Translate((LangEmployee)10309);
            }
        }

        [NActionAuthorizeAttribute(404, 2, Dorlevel.Framework.Core.Security.Authorization.OperationType.List)]
        public ActionResult UserInformation(string id)
        {
            // The view gets the id only through the ViewBag, and nothing is loaded here.
            this.ViewBag.EmployeeId = id;
            return View();
        }

        [Telerik.Web.Mvc.GridAction(EnableCustomBinding = true)]
        [NActionAuthorizeAttribute(404, 2, Dorlevel.Framework.Core.Security.Authorization.OperationType.List)]
        public ActionResult _GetList(Telerik.Web.Mvc.GridCommand command)
        {
            // This filter keeps only users whose UserName is set, so users without a login never
            // reach the grid.
            command.FilterDescriptors.Add(new IsNotNullFilterDescriptor("UserName"));
            System.Collections.Generic.IList<Telerik.Web.Mvc.SortDescriptor> sortDescriptors = null;
            // The client's sort is used when it sends one; otherwise, including on the first load,
            // rows are sorted by Name ascending.
            if (((command.SortDescriptors) != null) && (command.SortDescriptors.Count > 0))
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new System.Collections.Generic.List<Telerik.Web.Mvc.SortDescriptor>
                             {
                                 new Telerik.Web.Mvc.SortDescriptor
                                     {
                                         Member = "Name"
                                         , SortDirection = ListSortDirection.Ascending
                                     }
                             };
            }

            // The query is paged on the server with the grid's page number and page size, using
            // the filters and sort gathered above.
            var pageOf = CommonDAO.GetEntitiesByFilterAlias<HRUserEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            return GridViewModel(new NGridData<HRUserEntity>("List", pageOf));
        }

        [HttpPost]
        [NActionAuthorizeAttribute(404, 2, Dorlevel.Framework.Core.Security.Authorization.OperationType.Update)]
        public JsonResult Save(string ChangedEmployee, int[] clickedEmployeeIds)
        {
            // ChangedEmployee is a JSON array of objects, each with an "id" (the HRUserEntity key)
            // and a "DName" (the new domain user name); a null value skips this block.
            if (ChangedEmployee!=null)
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                dynamic dynObj = serializer.Deserialize<object[]>(ChangedEmployee);
                for (int i = 0; i < dynObj.Length; i++)
                {
                    dynamic userId = dynObj[i]["id"];
                    dynamic name = dynObj[i]["DName"];
                    // The user is loaded by id only to read its UserNumber and Company, which form
                    // the key of the login record.
                    dynamic intUserId = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<HRUserEntity>(Convert.ToInt32(userId));

                    HRUserPEntity entity = new HRUserPEntity();
                    entity.UserId = (short)intUserId.UserNumber;
                    entity.Company = intUserId.Company;
                    // The new entity is only a key holder; the stored record is loaded from it,
                    // and that stored copy is the one changed and updated.
                    var saved = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<HRUserPEntity>(entity);
                    saved.DomainUserName = name;
                    UserDAO.Update(saved);
                }
            }

            // Each id toggles HR admin for that user, and a null array skips this block.
            if (clickedEmployeeIds !=null)
            {
                foreach (int item in clickedEmployeeIds)
                {
                    var userentity = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<HRUserEntity>(item);
                    
                    Dorlevel.HR.Lib.Authorization.Entity.HRUserPEntity entity = new Dorlevel.HR.Lib.Authorization.Entity.HRUserPEntity();
                    entity.UserId = (short)userentity.UserNumber;
                    entity.Company = userentity.Company;
                    var saved = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<HRUserPEntity>(entity);
                    // The flag is inverted from the user's current value: IsHrAdmin 1 becomes
                    // HrAdmin 0, and any other value, such as 0, becomes 1.
                    saved.HrAdmin = userentity.IsHrAdmin == 1 ? (short)0 : (short)1;
                    UserDAO.Update(saved);
                }
            }
           
            // Success is reported even when both inputs are null and nothing was saved.
            AddSuccessNotification();
            return Json(Notifications);
        }

        //silme
        [NActionAuthorizeAttribute(404, 2, Dorlevel.Framework.Core.Security.Authorization.OperationType.Delete)]
        public ActionResult Delete(int empId, string company, short userId)
        {
            // The confirmation view gets a record built only from the route values, without
            // loading it from the database.
            var target = new HRUserPEntity();
            target.EmployeeId = empId;
            target.Company = company;
            target.UserId = userId;
            return View(target);
        }

        [HttpPost]
        [NActionAuthorizeAttribute(404, 2, Dorlevel.Framework.Core.Security.Authorization.OperationType.Delete)]
        public ActionResult Delete(short id, string company, int empId, FormCollection collection)
        {
            var source = new HRUserPEntity();
            source.UserId = id;
            source.Company = company;
            source.EmployeeId = empId;
            // The posted id, company and employee id form the lookup key, and the result replaces
            // the key holder.
            source = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<HRUserPEntity>(source);
            // The record is deleted only when Assigned() holds for the result of the lookup;
            // otherwise the action returns the view and no notification is added.
            if (source.Assigned())
            {
                Dorlevel.Framework.Core.DataAccess.BaseDAO.Delete(source);
                this.AddSuccessNotification();
                // The client receives a script that calls TransactionCompleted with the List mode.
                return JavaScript(string.Format("TransactionCompleted('{0}');", ActionResultMode.List));
            }
            return View();
        }
    }
}
