/*
 * Serves the diagnosis list pages through CodeNameBaseController and adds a general-record switch.
 * An EntityId of -1 marks a record as general, while the posting Edit saves any other record under
 * the current company's id. Add and the posting Edit turn the AsGeneral choice into EntityId
 * before the base action runs inside an NPersister block. The fetching Edit maps it back so the
 * form shows the stored state.
 */
using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.SystemService;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Common.Controllers
{
    public class DiagnosisTypeController : CodeNameBaseController<DiagnosisEntity>
    {

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangSafetyAndHealth.DiagnosisPages); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Joins the module's number with the digits 52 as text and then parses the result; a
            // module value of 3, say, would give "352" and so the id 352.
            MenuItemId = Convert.ToInt32(((int)ModuleTypeEnum.HumanResources).ToString() + "52");
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/DiagnosisType";
        }

        protected override string LookUpGridName
        {
            get { return "DiagnosisTypeGridLookUp"; }
        }


        public override ActionResult Add(DiagnosisEntity entity)
        {

            using (NPersister persister = new NPersister())
            {
                // Only the general case is changed here; a non-general entry keeps whatever
                // EntityId it came with when it reaches the base Add.
                if (entity.AsGeneral == Entity.YesNoEnum.Yes)
                {
                    entity.EntityId = -1;
                    entity.NoAutoEntityId = true;
                }

                var ret = base.Add(entity);

                // Commit runs only after base.Add returns, so an exception there skips it.
                persister.Commit();

                return ret;
            }

        }

        public override ActionResult Edit(string code)
        {
            DiagnosisEntity medicalDevice = BaseDAO.Get<DiagnosisEntity>(code);
            // AsGeneral is not read from storage but rebuilt from EntityId; this assumes the code
            // matches a stored record.
            if (medicalDevice.EntityId == -1)
                medicalDevice.AsGeneral = Entity.YesNoEnum.Yes;
            else
                medicalDevice.AsGeneral = Entity.YesNoEnum.No;

            return View(medicalDevice);
        }

        public override ActionResult Edit(string code, DiagnosisEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                if (entity.AsGeneral == Entity.YesNoEnum.Yes)
                {
                    entity.EntityId = -1;
                }
                else
                    entity.EntityId = LogonDetail.Current.CompanyId;

                var ret = base.Edit(code, entity);

                persister.Commit();

                return ret;
            }
        }

       
    }
}
