/*
 * MVC controller that manages education non-participant reasons on top of a company-based
 * code/name base controller, supplying the page title, view path and lookup grid name. Add and
 * Edit turn the form's AsGeneral flag into an EntityId value, where -1 marks a general record.
 * Each save runs the base action inside an NPersister scope and commits that scope afterwards.
 */
using System.Web.Mvc;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.Api.Education;
using Dorlevel.HR.Common.Models;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Hql;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Common.Controllers
{
    public class EducationNonParticipantReasonController : CompanyBasedCodeNameController<EducationNonParticipantReasonEntity>
    {
        public override string PageTitle
        {
           
                get { return NLanguageResource.Translate(LangEducation.DefEducationNonPtcptRsns); }

        }

        protected override string GetControllerName()
        {
            return "../Education/EducationNonParticipantReason";
        }

        protected override string LookUpGridName
        {
            get { return "EducationNonParticipantReasonGridLookUp"; }
        }

        [HrActionAuthorizeAttribute(400, 92, OperationType.Add)]
        public override ActionResult Add(string code)
        {


            // The code argument is ignored, and the form starts from a blank entity.
            var entity = new EducationNonParticipantReasonEntity();
            return View(entity);
        }

        [HrActionAuthorizeAttribute(400, 92, OperationType.Add)]
        public override ActionResult Add(EducationNonParticipantReasonEntity entity)
        {
            
            // A blank or whitespace code skips saving and shows the form again with an error on
            // the Code field.
            if (!string.IsNullOrWhiteSpace(entity.Code))
            {
                using (var ps = new NPersister())
                {
                    if (entity.AsGeneral == YesNoEnum.Yes)
                    {
                        // A general reason is stored with EntityId -1 and NoAutoEntityId set. When
                        // AsGeneral is No, neither field is changed here, so EntityId stays as
                        // posted.
                        entity.EntityId = -1;
                        entity.NoAutoEntityId = true;

                    }
                    var result = base.Add(entity);
                    // The commit runs after base.Add returns and before the using block ends.
                    ps.Commit();
                    return result;
                }
            }
            else
            {
                ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.GeneralManagementSection_CodeRequired));
                return View(entity);
            }

            
        }

        [HrActionAuthorizeAttribute(400, 92, OperationType.Update)]
        public override ActionResult Edit(string code)
        {
            var entity = BaseDAO.Get<EducationNonParticipantReasonEntity>(code);
            // AsGeneral is rebuilt from EntityId, so a record stored with -1 shows Yes and one
            // with EntityId 5 shows No.
            entity.AsGeneral = entity.EntityId == -1 ? YesNoEnum.Yes : YesNoEnum.No;
            return View(entity);
        }

        [HrActionAuthorizeAttribute(400, 92, OperationType.Update)]
        public override ActionResult Edit(string code, EducationNonParticipantReasonEntity entity)
        {
            using (var ps = new NPersister())
            {
                if (entity.AsGeneral == YesNoEnum.Yes)
                {
                    entity.EntityId = -1;
                }
                else
                {
                    // Unlike Add, Edit always sets EntityId, so saving a general reason as
                    // non-general moves it to the logged-on company.
                    entity.EntityId = LogonDetail.Current.CompanyId;
                }
                var result = base.Edit(code, entity);
                ps.Commit();
                return result;
            }
        }

    }
}
