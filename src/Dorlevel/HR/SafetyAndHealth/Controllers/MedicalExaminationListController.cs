#region

#region NameSpaces

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Core.Security.Authorization;

#endregion

#endregion

namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
    public class MedicalExaminationListController : NHrController
    {
        /// <summary>
        /// base.Initialize must run first, because the Url helper used below is only set up by it.
        /// </summary>
        protected override void Initialize(RequestContext requestContext)
        {
            //This Function Called During Initialize() metod in the NHrController
            //Base type Controller Function.
            base.Initialize(requestContext);

            //ViewBag Intializations comes here
            ViewBag.SearchUrl = Url.Action("Search", "../SafetyAndHealth/MedicalExaminationList");
            // The menu id is the module number and permission number joined as text and then
            // parsed; e.g. module 3 and permission 12 give "312", so 312. A joined string past the
            // int range makes Convert.ToInt32 throw.
            MenuItemId=(Convert.ToInt32(((int)HrModules.SafetyAndHealth).ToString()+((int)SafetyAndHealthPermissions.MedicalExamination).ToString()));
        }

        /// <summary>
        /// Used to Config Title of Page in Base Page, all Inherited pages override this variable independently
        /// </summary>
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangSafetyAndHealth.Lg_List_MedicalExamination);
            }
        }

        /// <summary>
        /// Displays the list of Medical Examination
        /// </summary>
        /// <returns></returns>
        [NActionAuthorize((int)HrModules.SafetyAndHealth, (int)SafetyAndHealthPermissions.MedicalExamination, OperationType.List)]
        public ActionResult ListMedicalExamination()
        {
            return View();
        }

        /// <summary>
        /// List Data Section are Acctually Here.
        /// </summary>
        /// <param name="command">Grid Data</param>
        /// <returns></returns>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetMedicalExaminationList(GridCommand command)
        {
            IList<SortDescriptor> oSorDescriptor = null;
            // When the grid sends no sort descriptors, including an empty list, the newest
            // examinations are listed first.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                oSorDescriptor = command.SortDescriptors;
            }
            else
            {
                oSorDescriptor = new List<SortDescriptor>() { 
                              new SortDescriptor() {Member = "ExaminationDate", SortDirection = System.ComponentModel.ListSortDirection.Descending}
                        };
            }

            // Create data source
            var source = CommonDAO.GetEntitiesByFilterAlias<MedicalExaminationEntity>(
                command.FilterDescriptors,
                command.Page,
                command.PageSize,
                oSorDescriptor);

            // The grid name "MedicalExaminationList" must match the one passed to
            // TransactionCompleted after a delete.
            return GridViewModel(
                new NGridData<MedicalExaminationEntity>("MedicalExaminationList", source));
        }

        /// <summary>
        /// Used to Execute redirect To add Medical Examination page
        /// </summary>
        /// <param name="ID">Employee id parameter</param>
        [NActionAuthorize((int)HrModules.SafetyAndHealth, (int)SafetyAndHealthPermissions.MedicalExamination, OperationType.Add)]
        public ActionResult Add(string ID)
        {
            ModelState.Clear();
            // The id is passed on unchanged as the route value of the Add action.
            return Redirect(Url.Action("Add", "../SafetyAndHealth/MedicalExamination", new { id = ID }));
        }

        /// <summary>
        /// Delete Grid's Data
        /// </summary>
        /// <param name="id">Related data's id</param>
        public ActionResult Delete(string id)
        {
            MedicalExaminationEntity model = new MedicalExaminationEntity();
            // Convert.ToInt32 turns a null id into 0 and throws FormatException for non-numeric
            // text.
            model.MExaminationId = Convert.ToInt32(id);
            return View(model);
        }

        /// <summary>
        /// Delete Operation Realize here
        /// </summary>
        /// <param name="id">Delete post action takes id parameter from form, and them sends to Delete</param>
        /// <returns></returns>
        [NActionAuthorize((int)HrModules.SafetyAndHealth, (int)SafetyAndHealthPermissions.MedicalExamination, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(string id, FormCollection collection)
        {
            // Same id conversion as the GET action: null becomes 0 and non-numeric text throws.
            MedicalExaminationEntity item = BaseDAO.Get<MedicalExaminationEntity>(Convert.ToInt32(id));

            BaseDAO.Delete(item);
            AddSuccessNotification();
            // The client script receives the grid name so the page can react to the completed
            // delete.
            return JavaScript(string.Format("TransactionCompleted('{0}');", "MedicalExaminationList"));
        }
    }
}
