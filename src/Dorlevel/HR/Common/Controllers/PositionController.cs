/*
 * Serves the screens for positions and the competences attached to them. Positions are searched
 * through CommonDAO using Telerik grid commands, and they are created, edited and deleted through
 * IPositionBusiness. Competences are read and written directly through BaseDAO. A position marked
 * general is stored with EntityId -1, and that value is turned back into the AsGeneral flag when
 * the position is loaded. When multi-language organization definitions are enabled, each language
 * description is read from a posted form field named "Lang_" plus the language id. Edit and delete
 * posts return a script that calls TransactionCompleted with a grid name, while a successful add
 * redirects to the edit screen.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Interfaces.Organization;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.Validation;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Gridx;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    public class PositionController : CodeNameBaseController<PositionEntity>
    {
        /// <summary>
        /// Business service injected through the constructor; every position create, update,
        /// existence check and delete goes through it.
        /// </summary>
        private readonly IPositionBusiness _business;

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.Position);
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The two enum values are joined as decimal text, not added together. If the category
            // were 1 and the item 23, the text would be "123" and the id 123. Convert.ToInt32
            // throws if the joined text goes beyond the int range.
            this.MenuItemId = Convert.ToInt32(((int)MenuCategory.Framework).ToString() + ((int)MenuItem.Position).ToString());
        }

        protected override string GetControllerName()
        {
            // This relative path is also the controller argument in the redirect at the end of the
            // AddPosition post.
            return "../HRCommon/Position";
        }

        protected override string LookUpGridName
        {
            get
            {
                return "PositionGridLookUp";
            }
        }

        protected override string ParentFieldName => "UnitCode";

        public PositionController(IPositionBusiness business)
        {
            this._business = business;
        }

        public virtual ActionResult LookUpByGeneral()
        {
            // Renders the shared LookUp view, with the general flag set for the view to read.
            this.ViewBag.AsGeneral = true;
            return this.View("LookUp");
        }

        [GridAction(EnableCustomBinding = true)]
        public virtual ActionResult _GetLookUpByGeneral(string keyword, string parentValue, GridCommand command)
        {
            // If the grid sends no sort, results are ordered by the base SortColumn, ascending.
            IList<SortDescriptor> sorting = null;
            if (command.SortDescriptors.Assigned())
            {
                sorting = command.SortDescriptors;
            }
            else
            {
                sorting = new List<SortDescriptor>()
                {
                    new SortDescriptor {
                        Member = this.SortColumn,
                        SortDirection =System.ComponentModel.ListSortDirection.Ascending
                    }
                };
            }

            if (keyword.Assigned())
            {
                // The keyword conditions are grouped under OR, so a row matches when any one of
                // the conditions added by AddFilterDescriptor matches.
                var keywordFilter = new CompositeFilterDescriptor { LogicalOperator = FilterCompositionLogicalOperator.Or };
                this.AddFilterDescriptor(keywordFilter.FilterDescriptors, keyword);
                command.FilterDescriptors.Add(keywordFilter);
            }

            // The "0" test short-circuits before Convert.ToInt32 runs. Any other non-numeric text
            // throws there. Only a value equal to YesNoEnum.Yes limits the results to general
            // positions, meaning EntityId -1.
            if (parentValue.Assigned()
                && parentValue.Trim() != "0" && Convert.ToInt32(parentValue) == (int)YesNoEnum.Yes)
            {
                var entityId = -1;
                command.FilterDescriptors.Add(new FilterDescriptor("EntityId", FilterOperator.IsEqualTo, entityId));
            }
            var result = CommonDAO.GetEntitiesByFilterAlias<PositionEntity>(command.FilterDescriptors, command.Page, command.PageSize, sorting);
            return this.GridViewModel(new NGridData<PositionEntity>(this.LookUpGridName, result));
        }

        public ActionResult AddPosition(string code)
        {
            var vm = new PositionCompetenceDTO();
            // A new position has no code yet, so the competence part is turned off here;
            // EditPosition turns it on.
            vm.hasCompetence = false;
            vm.PositionDTO = new PositionDTO();
            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                // An empty code is passed because the position does not exist yet.
                vm.PositionDTO.Languages = this._business.GetLanguageDefinitions("");
            }
            return View(vm);
        }

        [HttpPost]
        public ActionResult AddPosition(PositionCompetenceDTO model, FormCollection collection)
        {
            // An empty unit lookup still binds a Unit object with a null Code. Removing its
            // model-state entry and clearing the object stops that blank field from failing
            // validation. Otherwise the chosen code is copied into the flat UnitCode field.
            if(model.PositionDTO.Unit.Code == null)
            {
                this.ModelState.Remove("PositionDTO.Unit.Code");
                model.PositionDTO.Unit = null;
            }
            else
            {
                model.PositionDTO.UnitCode = model.PositionDTO.Unit.Code;
            }
            // Handles the grade lookup the same way as the unit lookup above, filling GradeCode
            // when a code was chosen.
            if (model.PositionDTO.Grade.Code == null)
            {
                this.ModelState.Remove("PositionDTO.Grade.Code");
                model.PositionDTO.Grade = null;
            }
            else
            {
                model.PositionDTO.GradeCode = model.PositionDTO.Grade.Code;
            }
            if (!this.ModelState.IsValid)
            {
                {
                    // Language definitions are not posted back with the form, so they must be
                    // reloaded before the view is redisplayed, or the language inputs would be
                    // missing.
                    if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
                    {
                        model.PositionDTO.Languages = this._business.GetLanguageDefinitions("");
                    }
                    return View(model);
                }
            }
            else
            {
                // A general position gets EntityId -1 and NoAutoEntityId set together before it is
                // saved.
                if(model.PositionDTO.AsGeneral == YesNoEnum.Yes)
                {   
                    model.PositionDTO.EntityId = -1;
                    model.PositionDTO.NoAutoEntityId = true;
                }
                // The duplicate-code check runs before the special-character check. On a
                // duplicate, the error is added under "Code" and the code is blanked, so the
                // redisplayed form does not keep the used value.
                if (this._business.IsExists(model.PositionDTO.Code))
                {
                    this.ModelState.Remove("Code");
                    this.ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangHRCommon.RecordCodeAllreadyUsed), model.PositionDTO.Code));
                    if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
                    {
                        model.PositionDTO.Languages = this._business.GetLanguageDefinitions("");
                    }
                    model.PositionDTO.Code = string.Empty;
                    return View(model);
                }
                // A true result from CheckSpecialCharacters means the code is rejected.
                if (RegExHelper.CheckSpecialCharacters(model.PositionDTO.Code))
                {
                    this.ModelState.Remove("Code");
                    this.ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.RecordCodeShouldNotHaveASpecialCharacter));
                    if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
                    {
                        model.PositionDTO.Languages = this._business.GetLanguageDefinitions("");
                    }

                    return View(model);
                }

                if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
                {
                    // Each language definition takes its description from the posted field for its
                    // id; for example, LangId 2 reads "Lang_2". A field that was not posted yields
                    // null.
                    var vm = this._business.GetLanguageDefinitions(model.PositionDTO.Code);

                    foreach (var item in vm)
                    {
                        item.Description = collection["Lang_" + item.LangId];
                    }
                    _business.CreateWithLanguage(model.PositionDTO, vm);
                }
                else
                {
                     this._business.CreateAndGetId(model.PositionDTO);
                }

                this.AddSuccessNotification();
                // The saved code becomes the id of the edit page.
                return this.RedirectToAction("EditPosition", "../HRCommon/Position", new { id = model.PositionDTO.Code });
                
            }
        }

        public ActionResult EditPosition(string id)
        {
            var vm = new PositionCompetenceDTO();
            vm.hasCompetence = true;
            vm.PositionDTO = this._business.GetById(id);
            // Turns the EntityId -1 marker back into the AsGeneral flag, reversing what the save
            // does.
            vm.PositionDTO.AsGeneral = vm.PositionDTO.EntityId == -1 ? YesNoEnum.Yes : YesNoEnum.No;
            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                vm.PositionDTO.Languages = this._business.GetLanguageDefinitions(vm.PositionDTO.Code);
            }
            return View(vm);
        }

        [HttpPost]
        public ActionResult EditPosition(string code, PositionCompetenceDTO model, FormCollection collection)
        {
            // The code parameter overrides whatever the form bound, and its model-state entry is
            // dropped so it is not validated again. This means the code cannot be changed through
            // this form.
            model.PositionDTO.Code = code;
            this.ModelState.Remove("PositionDTO.Code");
            // An empty unit or grade lookup is cleared here so it does not fail validation, in the
            // same way as in AddPosition.
            if (model.PositionDTO.Unit.Code == null)
            {
                this.ModelState.Remove("PositionDTO.Unit.Code");
                model.PositionDTO.Unit = null;
            }
            if (model.PositionDTO.Grade.Code == null)
            {
                this.ModelState.Remove("PositionDTO.Grade.Code");
                model.PositionDTO.Grade = null;
            }

            if (!this.ModelState.IsValid)
            {
                if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
                {
                    model.PositionDTO.Languages = this._business.GetLanguageDefinitions(model.PositionDTO.Code);
                }
                return View(model);
            }
            else
            {
                // EntityId is worked out again on every save: -1 when the position is general,
                // otherwise the company of the current logon. Turning the general flag off
                // therefore ties the position to the editing user's company.
                model.PositionDTO.EntityId = model.PositionDTO.AsGeneral == YesNoEnum.Yes ? -1 : LogonDetail.Current.CompanyId;

                if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
                {
                    var vm = this._business.GetLanguageDefinitions(model.PositionDTO.Code);

                    foreach (var item in vm)
                    {
                        item.Description = collection["Lang_" + item.LangId];
                    }
                    _business.UpdateWithLanguage(model.PositionDTO, vm);
                }
                else
                {
                     this._business.Update(model.PositionDTO);
                }

                this.AddSuccessNotification();
                // Instead of a view, the response is a script; TransactionCompleted receives the
                // lookup grid's name.
                return this.JavaScript(string.Format("TransactionCompleted('{0}');", this.LookUpGridName));
            }
        }

        public ActionResult DeletePosition(string code)
        {
            // The GET request only shows the position for confirmation; the POST below deletes it.
            var vm = this._business.GetById(code);
            return View(vm);
        }


        [HttpPost]
        public ActionResult DeletePosition(string code, FormCollection collection)
        {
            // Removes the position together with its related competences in one business call.
            _business.DeletePositionWithRelatedCompatences(code);
            this.AddSuccessNotification();
            return this.JavaScript(string.Format("TransactionCompleted('{0}');", this.LookUpGridName));            
        }

        #region POSITON COMPETENCE

        public ActionResult ListCompetence(string code)
        {
            // Passes the position code to the list view through ViewBag.
            this.ViewBag.id = code;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetCompetenceList(string code, GridCommand command)
        {
            IList<SortDescriptor> sortings = null;
            // If no sort is sent or the list is empty, the default is newest competence first,
            // ordered by PositionCompetenceId descending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortings = command.SortDescriptors;
            }
            else
            {
                sortings = new List<SortDescriptor>()
                {
                    new SortDescriptor {
                        Member = "PositionCompetenceId",
                        SortDirection = System.ComponentModel.ListSortDirection.Descending
                    }
                };
            }
            // Results are always limited to competences of the given position, in addition to any
            // filters sent by the grid.
            command.FilterDescriptors.Add(new FilterDescriptor("PositionCode", FilterOperator.IsEqualTo, code));
            var result = CommonDAO.GetEntitiesByFilterAlias<PositionCompetenceEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortings);
            // The grid name "ListCompetence" matches the name passed to TransactionCompleted by
            // the competence posts below.
            return this.GridViewModel(new NGridData<PositionCompetenceEntity>("ListCompetence", result));
        }


        public ActionResult AddCompetence(string code)
        {
            var vm = new PositionCompetenceEntity()
            {
                PositionCode = code
            };

            // This variable holds the position, not a competence. Its general flag is passed to
            // the view as an int.
            var competence = BaseDAO.Get<PositionEntity>(code);
            ViewBag.PositionIsGeneral = competence.AsGeneral.ToInt();
            return View(vm);
        }


        [HttpPost]
        public ActionResult AddCompetence(PositionCompetenceEntity entity)
        {
            // A valid entity is saved and the list grid is told to finish; an invalid one
            // redisplays the form with its errors.
            if (this.ModelState.IsValid)
            {
                BaseDAO.Save(entity);

                return this.JavaScript(string.Format("TransactionCompleted('{0}');", "ListCompetence"));
            }
            return this.View(entity);
        }




        public ActionResult EditCompetence(string code)
        {
            // The code is parsed as the numeric competence id, so text that is not a number throws
            // a FormatException.
            var vm = BaseDAO.Get<PositionCompetenceEntity>(Convert.ToInt32(code));


            // Looks up the owning position to give the view the same general flag that
            // AddCompetence provides.
            var competence = BaseDAO.Get<PositionEntity>(vm.PositionCode);
           ViewBag.PositionIsGeneral = competence.AsGeneral.ToInt();


            return View(vm);
        }


        [HttpPost]
        public ActionResult EditCompetence(PositionCompetenceEntity entity)
        {
            if (this.ModelState.IsValid)
            {
                // Updates the existing row; as with adding, an invalid model redisplays the form.
                BaseDAO.Update(entity);
                return this.JavaScript(string.Format("TransactionCompleted('{0}');", "ListCompetence"));
            }
            return View(entity);
        }


        public ActionResult DeleteCompetence(string code)
        {
            // The confirmation view gets an entity holding only the id, without reading the
            // database.
            var vm = new PositionCompetenceEntity()
            {
                PositionCompetenceId = Convert.ToInt32(code)
            };
            return this.View(vm);
        }


        [HttpPost]
        public ActionResult DeleteCompetence(string code, FormCollection collection)
        {
            // The row is loaded by its numeric id first, and that loaded entity is what gets
            // passed to Delete.
            var entity = BaseDAO.Get<PositionCompetenceEntity>(Convert.ToInt32(code));
            BaseDAO.Delete(entity);
            this.AddSuccessNotification();
            return this.JavaScript(string.Format("TransactionCompleted('{0}');", "ListCompetence"));
        }

        #endregion



    }
}
