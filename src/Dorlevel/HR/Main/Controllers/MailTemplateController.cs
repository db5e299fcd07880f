/*
 * Manages mail templates through a grid listing, a combined add/edit action and a delete action.
 * The code works on MailTemplateEntity directly through BaseDAO and CommonDAO. Each template
 * stores one type id, GeneralMailTemplateTypeId, but exposes a separate type property for each
 * module. Before display, getGeneralMailTemplate and the list loop copy the stored id into the
 * property that belongs to the template's ModuleTypeId. Before saving, setGeneralMailTemplate
 * copies that property back into the stored id. A module type that matches no branch leaves all of
 * these properties untouched. Successful posts return a TransactionCompleted script naming
 * "MailTemplateList", which is the grid name the list endpoint uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Dorlevel.Framework.Web.Mvc;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Business;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Web.UI.Mvc.Helpers;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils.Database;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Mail;
using Dorlevel.HR.DTO.Mail.Tags;
using Dorlevel.HR.DTO.Enums.Mail;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.Framework.Core.DataAccess.Metadata;
using Dorlevel.HR.Entity.Administration;
using Dorlevel.HR.NRL;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Tags;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.Entity.Approval;

namespace Dorlevel.HR.Main.Controllers
{
    public class MailTemplateController : NHrController
    {


        #region Init

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // MenuItemId is set after base initialization. It is built by concatenating the
            // strings "406" and "5" and parsing the result, which gives 4065.
            MenuItemId = Convert.ToInt32(406.ToString() + 5.ToString());


           
        }
        #endregion

        #region Properties
        /// <summary>
        /// Page title.
        /// </summary>
        public override string PageTitle
       {
           get { return NLanguageResource.Translate(LangEmployee.F11351_MailCustomize); }
       }

        #endregion


        #region Actions
        public ActionResult ListMailTemplate()
        {
            return View();
          }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetMailTemplateList(GridCommand command)
        {
            // Without a user-chosen sort, templates are listed by MailTemplateId with the highest
            // id first.
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>
                {
                    new SortDescriptor() { Member = "MailTemplateId", SortDirection = System.ComponentModel.ListSortDirection.Descending }
                };
            }

            // Filters, paging and sorts from the grid are applied in a single query that returns
            // one page of entities.
            var result = CommonDAO.GetEntitiesByFilterAlias<MailTemplateEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            // Each row's stored type id is copied into its module-specific property, so the grid
            // columns bound to those properties show a value.
            foreach (var mailTemplate in result.PageOfResults)
            {
                if (mailTemplate.ModuleTypeId == ModuleTypeEnum.Employee)
                    mailTemplate.EmployeeMailTemplateType = mailTemplate.GeneralMailTemplateTypeId;
                else if (mailTemplate.ModuleTypeId == ModuleTypeEnum.Education)
                    mailTemplate.EducationMailTemplateType = mailTemplate.GeneralMailTemplateTypeId;
                else if (mailTemplate.ModuleTypeId == ModuleTypeEnum.Performance)
                    mailTemplate.PerformanceMailTemplateType = mailTemplate.GeneralMailTemplateTypeId;
                else if (mailTemplate.ModuleTypeId == ModuleTypeEnum.Recruit)
                    mailTemplate.RecruitMailTemplateType = mailTemplate.GeneralMailTemplateTypeId;
                else if (mailTemplate.ModuleTypeId == ModuleTypeEnum.SafetyAndHealth)
                    mailTemplate.SafetyAndHealthMailTemplateType = mailTemplate.GeneralMailTemplateTypeId;
                else if (mailTemplate.ModuleTypeId == ModuleTypeEnum.SurveyTest)
                    mailTemplate.SurveyTestMailTemplateType = mailTemplate.GeneralMailTemplateTypeId;
                else if (mailTemplate.ModuleTypeId == ModuleTypeEnum.Absence)
                    mailTemplate.AbsenteeMailTemplateType = mailTemplate.GeneralMailTemplateTypeId;
                else if (mailTemplate.ModuleTypeId == ModuleTypeEnum.GeneralOperations)
                    mailTemplate.GenMailTemplateType = mailTemplate.GeneralMailTemplateTypeId;
            }
            return GridViewModel(new NGridData<MailTemplateEntity>("MailTemplateList", result));
          }


        /// <summary>
        /// With no id the view gets a blank entity for adding. With an id the stored template is
        /// loaded and its type id is spread into the module property the form edits.
        /// </summary>
        public ActionResult AddEditMailTemplate(int? templateId)
        {
            if (templateId!=null)
            {
                var mail = BaseDAO.Get<MailTemplateEntity>(templateId);
                mail.MailTemplateContent = mail.MailTemplateContent;
                getGeneralMailTemplate(mail);
                return View(mail);
            }
               
            return View(new MailTemplateEntity());
        }

        [HttpPost]
        public ActionResult AddEditMailTemplate(MailTemplateEntity current)
        {

            // This must run first, because the stored type id is only filled in from the module
            // property the form posted.
            setGeneralMailTemplate(current);
            int count = BaseDAO.Count<MailTemplateEntity>(m => m.GeneralMailTemplateTypeId == current.GeneralMailTemplateTypeId && m.InternalModuleTypeId == current.InternalModuleTypeId);
            if (ModelState.IsValid)
            {
                // The posted content is HTML-decoded before storage, so encoded entities are saved
                // as the characters they stand for.
                current.MailTemplateContent = System.Web.HttpUtility.HtmlDecode(current.MailTemplateContent);
                // Whether to update or insert depends on whether a row with the posted
                // MailTemplateId already exists. An id that finds no row is saved as a new
                // template.
                MailTemplateEntity isExist = BaseDAO.Get<MailTemplateEntity>(current.MailTemplateId);
                if (isExist.Assigned())
                {
                    BaseDAO.Update(current);
                }
                else
                {
                    BaseDAO.Save(current);
                }



                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", ("MailTemplateList")));
            }
            else
            {
                return View(current);
            }
        }

        /// <summary>
        /// Maps the form's module-specific type back to the stored id. For example, ModuleTypeId
        /// Education with EducationMailTemplateType X sets GeneralMailTemplateTypeId to X, and the
        /// other module properties are ignored.
        /// </summary>
        private static void setGeneralMailTemplate(MailTemplateEntity current)
        {
            if (current.ModuleTypeId == ModuleTypeEnum.Employee)
                current.GeneralMailTemplateTypeId = current.EmployeeMailTemplateType;
            else if (current.ModuleTypeId == ModuleTypeEnum.Education)
                current.GeneralMailTemplateTypeId = current.EducationMailTemplateType;
            else if (current.ModuleTypeId == ModuleTypeEnum.Performance)
                current.GeneralMailTemplateTypeId = current.PerformanceMailTemplateType;
            else if (current.ModuleTypeId == ModuleTypeEnum.Recruit)
                current.GeneralMailTemplateTypeId = current.RecruitMailTemplateType;
            else if (current.ModuleTypeId == ModuleTypeEnum.SafetyAndHealth)
                current.GeneralMailTemplateTypeId = current.SafetyAndHealthMailTemplateType;
            else if (current.ModuleTypeId == ModuleTypeEnum.SurveyTest)
                current.GeneralMailTemplateTypeId = current.SurveyTestMailTemplateType;
            else if (current.ModuleTypeId == ModuleTypeEnum.Absence)
                current.GeneralMailTemplateTypeId = current.AbsenteeMailTemplateType;
            else if (current.ModuleTypeId == ModuleTypeEnum.GeneralOperations)
                current.GeneralMailTemplateTypeId = current.GenMailTemplateType;
        }

        /// <summary>
        /// This is the reverse of setGeneralMailTemplate. Only the property for the entity's own
        /// module is written.
        /// </summary>
        private static void getGeneralMailTemplate(MailTemplateEntity current)
        {
            if (current.ModuleTypeId == ModuleTypeEnum.Employee)
                current.EmployeeMailTemplateType = current.GeneralMailTemplateTypeId;
            else if (current.ModuleTypeId == ModuleTypeEnum.Education)
                current.EducationMailTemplateType = current.GeneralMailTemplateTypeId;
            else if (current.ModuleTypeId == ModuleTypeEnum.Performance)
                current.PerformanceMailTemplateType = current.GeneralMailTemplateTypeId;
            else if (current.ModuleTypeId == ModuleTypeEnum.Recruit)
                current.RecruitMailTemplateType = current.GeneralMailTemplateTypeId;
            else if (current.ModuleTypeId == ModuleTypeEnum.SafetyAndHealth)
                current.SafetyAndHealthMailTemplateType= current.GeneralMailTemplateTypeId;
            else if (current.ModuleTypeId == ModuleTypeEnum.SurveyTest)
                current.SurveyTestMailTemplateType=current.GeneralMailTemplateTypeId ;
            else if (current.ModuleTypeId == ModuleTypeEnum.Absence)
                current.AbsenteeMailTemplateType=current.GeneralMailTemplateTypeId ;
            else if (current.ModuleTypeId == ModuleTypeEnum.GeneralOperations)
                current.GenMailTemplateType=current.GeneralMailTemplateTypeId ;
        }

        public ActionResult MailTemplateDelete(int id)
        {
            // The confirmation view only needs the id, so a stub entity is built without reading
            // the database.
            MailTemplateEntity model = new MailTemplateEntity()
            {
                MailTemplateId=id
            };

            return View(model);
        }

        [HttpPost]
        public ActionResult MailTemplateDelete(int id, FormCollection collection)
        {
            // The entity is loaded first and then passed to Delete as an object.
            MailTemplateEntity deletedMailTemplate = BaseDAO.Get<MailTemplateEntity>(id);
            BaseDAO.Delete(deletedMailTemplate);

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", ("MailTemplateList")));
        }
        #endregion
    }
}
