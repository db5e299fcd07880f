using System;
using System.Data.Common;
using System.Linq.Expressions;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Reporting;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Resource;


namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Records are either general (EntityId -1) or belong to the logged-on company. AsGeneral is
    /// mapped onto EntityId on add and edit.
    /// </summary>
    public class QualityGroupController : CodeNameBaseController<QualityGroupEntity>
    
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEducation.QualityGroup);
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            this.MenuItemId = Convert.ToInt32(((int)MenuCategory.Framework).ToString() + ((int)MenuItem.QualityGroup).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/QualityGroup";
        }

        protected override string LookUpGridName
        {
            get
            {
                return "QualityGroupGridLookUp";
            }
        }

        public ActionResult GetMaxCodeStartingWith(string start)
        {
            var parameter = Expression.Parameter(typeof(QualityGroupEntity), "m");
            // Builds m => m.Code through CodeNameEntity's getter so the DAO can find the largest
            // code beginning with start.
            var criteria = Expression.Lambda<Func<QualityGroupEntity, object>>(Expression.Property(parameter, typeof(Dorlevel.Framework.Entity.CodeNameEntity).GetMethod("get_" + "Code")), new ParameterExpression[] { parameter });

            var result = BaseDAO.GetMaxThatStartsWith<QualityGroupEntity>(criteria, start, null);

            return Json(result, System.Web.Mvc.JsonRequestBehavior.AllowGet);
        }

        public override ActionResult Add(QualityGroupEntity entity)
        {
            // A blank or whitespace code skips persistence and returns the form with a model
            // error.
            if (!string.IsNullOrWhiteSpace(entity.Code))
            {
                using (NPersister persister = new NPersister())
                {
                    if (entity.AsGeneral == YesNoEnum.Yes)
                    {
                        // -1 marks a general record. NoAutoEntityId stops the base add from
                        // replacing it.
                        entity.EntityId = -1;
                        entity.NoAutoEntityId = true;
                    }

                    var result = base.Add(entity);
                    // Commit runs only after base.Add returns. An exception leaves the persister
                    // disposed without committing.
                    persister.Commit();

                    return result;
                }
            }

            this.ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.CodeIsNotEmpty));
            return View(entity);
        }

        public override ActionResult Edit(string code)
        {
            var entity = BaseDAO.Get<QualityGroupEntity>(code);

            // AsGeneral is rebuilt from EntityId so the form shows the stored scope.
            if (entity.EntityId == -1)
                entity.AsGeneral = YesNoEnum.Yes;
            else
                entity.AsGeneral = YesNoEnum.No;

            return View(entity);
        }

        public override ActionResult Edit(string code, QualityGroupEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                // EntityId is set before base.Edit so the saved row reflects the chosen scope.
                // Choosing No moves the record to the current company.
                if (entity.AsGeneral == YesNoEnum.Yes)
                {
                    entity.EntityId = -1;
                }
                else
                {
                    entity.EntityId = LogonDetail.Current.CompanyId;
                }

                var result = base.Edit(code, entity);
                persister.Commit();

                return result;
            }
        }
    }
}
