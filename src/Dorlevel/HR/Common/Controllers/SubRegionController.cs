/*
 * Serves the sub-region definition screens: grid lookups, a lookup limited to general records, and
 * add, edit and delete dialogs. GET actions load a SubRegionDTO, plus per-language description
 * rows when the multi-language setting is on. POST actions null out unselected location
 * references, validate, save through the injected business object, then return a script that calls
 * TransactionCompleted with the lookup grid name instead of a view. Lookup actions add their
 * filters and sorting to the Telerik GridCommand before querying.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.Framework.Resource;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Core.Security.Account;
using System.Security.Cryptography;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Business.Interfaces.Organization;
using Dorlevel.HR.Lib.Helpers.Validation;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.HR.DTO.Common;
using Dorlevel.Framework.Utils.Utilities;
using Dorlevel.Framework.Resource.LambdaResources;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Lib.Extensions;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.DataAccess.Result;

namespace Dorlevel.HR.Common.Controllers
{
    public class SubRegionController : CodeNameBaseController<SubRegionEntity>
    {
        /// <summary>
        /// Set once in the constructor and used by every add, edit and delete action for reads,
        /// duplicate checks and writes.
        /// </summary>
        readonly ISubRegionBusiness _business;
        
        public override string PageTitle => NLanguageResource.Translate(LangEmployee.Employee_SubRegion);
        
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            
            // The two numbers are joined as text, not added: "400" + "10" gives "40010", which
            // converts to 40010.
            MenuItemId = Convert.ToInt32(400.ToString() + 10.ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/SubRegion";
        }

        protected override string LookUpGridName
        {
            get { return "SubRegionGridLookUp"; }
        }

        protected override string ParentFieldName
        {
            get
            {
                return "MainRegionCode";
            }
        }

        public SubRegionController(ISubRegionBusiness business)
        {
            this._business = business;
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetCustomLookUp(string keyword, string parentValue, GridCommand command, string actionName)
        {
            // Only the action name "LookUp" adds the Status equals 1 filter; a null, empty or
            // other name passes the command to the base lookup unchanged.
            if (!string.IsNullOrEmpty(actionName))
            {
                if (actionName == "LookUp")
                {
                    //Sadece aktif olan verileri listele.
                    command.FilterDescriptors.Add(new FilterDescriptor("Status", FilterOperator.IsEqualTo, 1));
                }
            }
            return _GetLookUp(keyword, parentValue,command);
        }


        public virtual ActionResult LookUpByGeneral()
        {
            // Reuses the LookUp view, with the ViewBag flag telling it to work in general mode.
            ViewBag.AsGeneral = true;
            return View("LookUp");
        }

        [GridAction(EnableCustomBinding = true)]
        public virtual ActionResult _GetLookUpByGeneral(string keyword, string parentValue, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            // When the client sends no sort, the grid falls back to ascending order on SortColumn.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Any())
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>
                                      {
                                         new SortDescriptor
                                             {
                                                   Member = SortColumn,
                                                   SortDirection = ListSortDirection.Ascending
                                             }
                                      };
            }

            // The keyword filters are joined with Or, so a match on any one field is enough; the
            // group as a whole is combined with the command's other filters.
            if (keyword.Assigned())
            {
                var compositeFilter = new CompositeFilterDescriptor
                                          {
                                              LogicalOperator = FilterCompositionLogicalOperator.Or
                                          };
                AddFilterDescriptor(compositeFilter.FilterDescriptors, keyword);
                command.FilterDescriptors.Add(compositeFilter);
            }

            // Empty input and "0" skip the filter, and a non-numeric value makes Convert.ToInt32
            // throw. When the value equals AllOrOneRecord.One, only rows with EntityId -1 are
            // returned, the value EditSubRegion treats as a general record.
            if (parentValue.Assigned() && parentValue.Trim() != "0" && Convert.ToInt32(parentValue) == (int)AllOrOneRecord.One)
            {
                var entityId = -1;
                command.FilterDescriptors.Add(new FilterDescriptor("EntityId", FilterOperator.IsEqualTo, entityId));
            }

            // Paging comes straight from the grid command, with the sort list chosen above.
            var records = CommonDAO.GetEntitiesByFilterAlias<SubRegionEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            return GridViewModel(new NGridData<SubRegionEntity>(LookUpGridName, records));
        }

        public ActionResult AddSubRegion(string code)
        {
            var model = new SubRegionDTO();
            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                // An empty code yields language rows for a record that does not exist yet, so the
                // view can render blank description inputs.
                model.Languages = _business.GetLanguageDefinitions(string.Empty);
            }

            return View(model);
        }

        [HttpPost]
        public ActionResult AddSubRegion(SubRegionDTO model, FormCollection collection)
        {
            // Each unselected reference is nulled and its ModelState key removed, so an empty
            // lookup does not count against IsValid or get saved as a link. String codes are
            // tested for null, numeric codes for 0.
            if (model.MainRegion.Code == null)
            {
                ModelState.Remove("MainRegion.Code");
                model.MainRegion = null;
            }

            if (model.Locality.Code == 0)
            {
                ModelState.Remove("Locality.Code");
                model.Locality = null;
            }

            if (model.Town.Code == 0)
            {
                ModelState.Remove("Town.Code");
                model.Town = null;
            }

            if (model.City.Code == null)
            {
                ModelState.Remove("City.Code");
                model.City = null;
            }

            if (model.Country.Code == 0)
            {
                ModelState.Remove("Country.Code");
                model.Country = null;
            }

            if (ModelState.IsValid)
            {                
                IList<MultiLanguageDTO> langDefs;
                // A general record gets EntityId -1, which EditSubRegion later reads back as
                // AsGeneral Yes.
                if (model.AsGeneral == YesNoEnum.Yes)
                {
                    model.EntityId = -1;
                    model.NoAutoEntityId = true;
                }

                // A duplicate code is cleared so the user must enter a new one. Language rows are
                // reloaded with an empty code because the view is shown again.
                if (_business.IsExists(model.Code))
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangHRCommon.AlreadyExists), model.Code));
                    model.Code = string.Empty;
                    model.Languages = _business.GetLanguageDefinitions(string.Empty);
                    return View(model);
                }

                // Unlike the duplicate case, the rejected code stays in the field for the user to
                // correct.
                if (RegExHelper.CheckSpecialCharacters(model.Code))
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.CodeValidation));
                    model.Languages = _business.GetLanguageDefinitions(string.Empty);
                    return View(model);
                }

                if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
                {
                    langDefs = _business.GetLanguageDefinitions(model.Code);
                    foreach (MultiLanguageDTO langDef in langDefs)
                    {
                        // Each description comes from a form field named after its language, e.g.
                        // LangId 2 reads "Lang_2"; a field that was not posted leaves the
                        // description null.
                        langDef.Description = collection["Lang_" + langDef.LangId];
                    }

                    _business.CreateWithLanguage(model, langDefs);
                }
                else
                {
                    _business.CreateAndGetId(model);
                }

                AddSuccessNotification();
                // The dialog receives script rather than HTML, e.g.
                // TransactionCompleted('SubRegionGridLookUp'); so the client can close it and
                // refresh that grid.
                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }

            return View(model);
        }

        public ActionResult EditSubRegion(string id)
        {
            var model = _business.GetById(id);
            // The stored EntityId is turned back into the yes/no choice the form shows.
            model.AsGeneral = model.EntityId == -1 ? YesNoEnum.Yes : YesNoEnum.No;
            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                model.Languages = _business.GetLanguageDefinitions(model.Code);
            }

            return View(model);
        }

        [HttpPost]
        public ActionResult EditSubRegion(string code, SubRegionDTO model, FormCollection collection)
        {            
            // The code is taken from the parameter rather than the posted model, and its
            // ModelState entry is dropped so that a missing or invalid posted code does not block
            // the save.
            model.Code = code;            
            ModelState.Remove("Code");

            if (model.MainRegion.Code == null)
            {
                ModelState.Remove("MainRegion.Code");
                model.MainRegion = null;
            }

            if (model.Locality.Code == 0)
            {
                ModelState.Remove("Locality.Code");
                model.Locality = null;
            }

            if (model.Town.Code == 0)
            {
                ModelState.Remove("Town.Code");
                model.Town = null;
            }

            if (model.City.Code == null)
            {
                ModelState.Remove("City.Code");
                model.City = null;
            }

            if (model.Country.Code == 0)
            {
                ModelState.Remove("Country.Code");
                model.Country = null;
            }

            if (ModelState.IsValid)
            {
                // Saving also sets ownership again: choosing No on a general record moves it to
                // the current logon's company, and choosing Yes makes it general with EntityId -1.
                model.EntityId = model.AsGeneral == YesNoEnum.Yes ? -1 : LogonDetail.Current.CompanyId;
                if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
                {
                    // Language rows are fetched for the existing code, so their stored
                    // descriptions are replaced with the values from the form.
                    IList<MultiLanguageDTO> langDefs = _business.GetLanguageDefinitions(model.Code);
                    foreach (MultiLanguageDTO langDef in langDefs)
                    {
                        langDef.Description = collection["Lang_" + langDef.LangId];
                    }

                    _business.UpdateWithLanguage(model, langDefs);
                }
                else
                {
                    _business.Update(model);
                }
                

                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            return View(model);
        }

        public ActionResult DeleteSubRegion(string code)
        {
            // Loads the record so the confirmation view can show what will be removed.
            var model = this._business.GetById(code);
            return View(model);
        }

        [HttpPost]
        public ActionResult DeleteSubRegion(string code, FormCollection collection)
        {
            // Deletes by the posted code, then reports success and refreshes the grid the same way
            // as add and edit.
            _business.DeleteById(code);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }		
	}
}
