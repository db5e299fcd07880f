using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Interfaces.Organization;
using Dorlevel.HR.Common.Helpers;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO.Common;


namespace Dorlevel.HR.Common.Controllers
{
    public class GradeController : CodeNameBaseController<Entity.Common.OrganizationalDefinitions.GradeEntity>
    {
        private readonly Business.Interfaces.Organization.IGradeBusiness _business;
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(Resource.LangEmployee.GradeEn); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The menu id concatenates the two enum values as digits, so 3 and 18 give 318.
            MenuItemId = Convert.ToInt32(((int)HRMenu.CommonDefinition).ToString() + ((int)MenuItem.GradeDef).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Grade";
        }

        protected override string LookUpGridName
        {
            get { return "GradeGridLookUp"; }
        }


        public GradeController(IGradeBusiness business)
        {
            _business = business;
        }

        
        /// <summary>
        /// Grade Ekleme Sayfası
        /// </summary>
        /// <returns></returns>
        public ActionResult AddGrade(string code)
        {
            var entity = new DTO.Organization.GradeDTO();
            // When multi-language definitions are off, Languages is left unset.
            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                entity.Languages = _business.GetLanguageDefinitions("");
            }
            return View(entity);
        }

        /// <summary>
        /// Grade Ekleme Post Metodu
        /// </summary>
        /// <param name="model"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult AddGrade(DTO.Organization.GradeDTO model, FormCollection collection)
        {

            if (!ModelState.IsValid)
            {
                return View(model);
            }

            // A general grade is stored with EntityId -1, and EditGrade reads that back as Yes.
            if (model.AsGeneral == HR.DTO.Enums.YesNoEnum.Yes)
            {
                model.EntityId = -1;
                model.NoAutoEntityId = true;
            }

            // For a duplicate code, Code is cleared so the user must enter a new one. Languages
            // reload with an empty code whether or not multi-language is on.
            if (_business.IsExists(model.Code))
            {
                ModelState.Remove("Code");
                ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangHRCommon.ValueAlreadyExist), model.Code));
                model.Languages = _business.GetLanguageDefinitions("");
                model.Code = string.Empty;
                return View(model);
            }

            // Each language's text comes from a form field named Lang_ followed by its LangId, for
            // example Lang_2. FormCollection gives null for a field that was not posted.
            var languages = _business.GetLanguageDefinitions(model.Code);

            foreach (var item in languages)
            {
                item.Description = collection["Lang_" + item.LangId];
            }

            _business.CreateWithLanguage(model, languages);
            AddSuccessNotification();

            // On success the response is a script call, not a view, and it passes LookUpGridName
            // to TransactionCompleted.
            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }


        /// <summary>
        /// Grade Düzenleme Sayfası
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ActionResult EditGrade(string id)
        {
            var entity = _business.GetById(id);
            // An EntityId of -1 shows as general. Any other value shows as No.
            entity.AsGeneral = (entity.EntityId == -1) ? HR.DTO.Enums.YesNoEnum.Yes : HR.DTO.Enums.YesNoEnum.No;

            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                entity.Languages = _business.GetLanguageDefinitions(entity.Code);
            }
            return View(entity);
        }

        /// <summary>
        /// Grade Düzenleme Post Metodu
        /// </summary>
        /// <param name="code"></param>
        /// <param name="model"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult EditGrade(string code, DTO.Organization.GradeDTO model, FormCollection collection)
        {
            // The route code replaces any posted Code. Its ModelState entry is removed so it
            // cannot fail the validity check below.
            model.Code = code;
            ModelState.Remove("Code");

            if (!ModelState.IsValid)
            {
                return View(model);
            }

            // EntityId is derived again on each save: general gives -1, otherwise the current
            // company.
            model.EntityId = (model.AsGeneral == HR.DTO.Enums.YesNoEnum.Yes) ? -1 : LogonDetail.Current.CompanyId;
            var languages = _business.GetLanguageDefinitions(model.Code);

            foreach (var item in languages)
            {
                item.Description = collection["Lang_" + item.LangId];
            }


            _business.UpdateWithLanguage(model, languages);

            AddSuccessNotification();

            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }

        /// <summary>
        /// Grade Silme Sayfası
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public ActionResult DeleteGrade(string code)
        {
            var entity = _business.GetById(code);
            return View(entity);
        }

        /// <summary>
        /// Grade Silme Post Metodu
        /// </summary>
        /// <param name="code"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult DeleteGrade(string code, FormCollection collection)
        {
            _business.DeleteById(code);
            AddSuccessNotification();
            
            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }
    }
}
