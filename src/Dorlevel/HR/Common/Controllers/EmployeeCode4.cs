/*
 * Serves create and edit screens for EmployeeCode4 entries using CodeNameBaseController. AsGeneral
 * Yes is stored as EntityId -1 and No as the logged-in company's id, and the GET edit action
 * rebuilds the flag from that id. Add screens the code for blanks and special characters. Both
 * save paths call the base action inside an open NPersister and commit after it returns.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Framework.Business.BusinessObject;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Error;
using Dorlevel.Framework.Core.Localization;
using Dorlevel.Framework.Core.Logging;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Core.Validation;
using Dorlevel.Framework.Dto;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Helpers;
using Dorlevel.Framework.Web.Model;
using Dorlevel.Framework.Web.Model.CrudModel;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Business.Services;
using Dorlevel.HR.Common.Code;
using Dorlevel.HR.DataAccess.DataAccess;
using Dorlevel.HR.DataAccess.DataAccess.Repositories;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.HR.Lib.Helpers.Validation;
using Dorlevel.HR.Lib.Mapper;
using Dorlevel.HR.Lib.Utilty;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Security.Logon;
using Dorlevel.HR.Business.Security.DataAccess.Repositories;
using System.Web.Mvc;
namespace Dorlevel.HR.Common.Controllers
{
    public class EmployeeCode4Controller : CodeNameBaseController<EmployeeCode4Entity>
    {

        #region Constructor

        public EmployeeCode4Controller()
            : base()
        {

        }

        #endregion

        #region Abstract M.

        #region PageTitle prop.
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.Employee_Code_4); }
        }

        #endregion
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Joining "400" and "38" gives "40038", which is converted into MenuItemId 40038 after
            // base.Initialize.
            MenuItemId = Convert.ToInt32(400.ToString() + 38.ToString());
        }
        #region GetControllerName
        protected override string GetControllerName()
        {
            return "../HRCommon/EmployeeCode4";
        }
        #endregion

        #region LookUpGridName prop.
        protected override string LookUpGridName
        {
            get { return "EmployeeCode4GridLookUp"; }
        }

        #endregion

        #endregion

        #region Overriden M.

        #region Add

        /// <summary>
        /// Add the specified entity
        /// </summary>
        /// <param name="entity">The entity</param>
        /// <returns>The return action.</returns>
        public override ActionResult Add(EmployeeCode4Entity entity)
        {
            ActionResult result;
            using (NPersister persister = new NPersister())
            {
                // The general scope is applied ahead of the code checks. When AsGeneral is Yes, a
                // rejected entity still has EntityId -1 and NoAutoEntityId set to true.
                if (entity.AsGeneral == Entity.YesNoEnum.Yes)
                {
                    entity.EntityId = -1;
                    entity.NoAutoEntityId = true;
                }

                // Special characters in a non-blank code, flagged when CheckSpecialCharacters
                // returns true, end the action. A blank code gets an error but is still passed on
                // to base.Add.
                if (!string.IsNullOrWhiteSpace(entity.Code))
                {
                    if (RegExHelper.CheckSpecialCharacters(entity.Code))
                    {
                        // Any errors already stored for Code are dropped, so the form shows just
                        // the EmployeeCode1Error message.
                        ModelState.Remove("Code");
                        ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.EmployeeCode1Error));
                        // Returns without calling base.Add or Commit; the using block disposes the
                        // persister.
                        return View(entity);
                    }
                }
                else
                {
                    // No return follows, so base.Add still runs, with this error sitting in
                    // ModelState.
                    ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.TxtCodeCanNotBeblank));
                }
                result = base.Add(entity);
                // Reached only when base.Add returns normally.
                persister.Commit();
            }

            return result;
        }

        #endregion

        #region AddNew
        /// <summary>
        /// The code argument is ignored; the add form always starts from a new, empty entity.
        /// </summary>
        public override ActionResult Add(string code)
        {
            return View(new EmployeeCode4Entity());
        }

        #endregion

        #region Edit
        /// <summary>
        ///Edits the specified entity
        /// </summary>
        /// <param name="code">The code</param>
        /// <param name="entity">The entity</param>
        /// <returns>The return value</returns>
        public override ActionResult Edit(string code, EmployeeCode4Entity entity)
        {
            ActionResult result;
            using (NPersister persister = new NPersister())
            {

                // Edit always overwrites EntityId: -1 for Yes, otherwise
                // LogonDetail.Current.CompanyId, for example 9 for company 9. No code check runs,
                // and NoAutoEntityId is untouched.
                if (entity.AsGeneral == Entity.YesNoEnum.Yes)
                {
                    entity.EntityId = -1;
                }
                else
                {
                    entity.EntityId = LogonDetail.Current.CompanyId;
                }

                result = base.Edit(code, entity);
                persister.Commit();
            }
            return result;
        }
        #endregion

        #region Edit
        public override ActionResult Edit(string code)
        {
            // Derives AsGeneral from the stored EntityId: -1 maps to Yes, and every other value
            // maps to No, matching what the save actions wrote.
            EmployeeCode4Entity entity = BaseDAO.Get<EmployeeCode4Entity>(code);
            if (entity.EntityId == -1)
            {
                entity.AsGeneral = Entity.YesNoEnum.Yes;
            }
            else
            {
                entity.AsGeneral = Entity.YesNoEnum.No;
            }
            return View(entity);
        }

        #endregion

        #endregion
    }
}
