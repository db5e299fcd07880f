/*
 * Manages an employee's work-experience records through MVC actions: a list page, add, edit and
 * delete forms, and a data endpoint for a grid. The Add and Edit posts first clear lookup
 * references whose codes are empty. They then save the experience, its Dynamic record linked by
 * the experience's ID, and one row per dynamic field, all in one persister, and commit. Each
 * successful post or delete returns a script calling TransactionCompleted with the grid name
 * EmpExperienceTransaction. The grid endpoint builds its data under that same name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Entity.ReadEntity.Filter;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister;

namespace Dorlevel.HR.Employee.Controllers
{
    public class EmployeeExperienceController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Runs on every request, so each view can read the search URL and the MId from
            // ViewBag.
            ViewBag.SearchUrl = Url.Action("Search", "../Employee/EmployeeExperience");
            // The two numbers are joined as text, so 401 and 14 give "40114", stored as the
            // integer 40114. The same pair appears in each authorization attribute below.
            ViewBag.MId = Convert.ToInt32(401.ToString() + 14.ToString());
        }
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee._10082); }
        }

        [NActionAuthorize(401, 14, OperationType.View)]
        public ActionResult ListExperiences(string id)
        {
            // The id stays a string here and is only passed on to the view.
            ViewBag.EmployeeId = id;
            return View();
        }

        public ActionResult Add(int id)
        {
            // Drops any model-binding state from the id, so the blank form is drawn only from the
            // new entity, which carries just the EmployeeID.
            ModelState.Clear();
            return View(new EmployeeExperienceEntity { EmployeeID = id });
        }

        [HttpPost]
        [NActionAuthorize(401, 14, OperationType.Save)]
        public ActionResult Add(EmployeeExperienceEntity entity)
        {
            // For each of the four lookups, an empty code nulls the matching object, so only the
            // code decides whether a reference is kept. This runs before the ModelState check.
            if (!entity.OperationalAreaCode.HasValue)
                entity.OperationalArea = null;
            if (entity.CompanyCityCode == null)
                entity.CompanyCity = null;
            if (entity.DismissalReasonCode == null)
                entity.DismissalReason = null;
            if (!entity.SectorCode.HasValue)
                entity.Sector = null;

            if (ModelState.IsValid)
            {
                using (NPersister persister = new NPersister())
                {
                    // The experience is saved first, so its ExperienceID can then be read and
                    // copied onto the Dynamic record and the field rows.
                    persister.SaveOrUpdate(entity);
                    if (entity.Dynamic != null)
                    {
                        entity.Dynamic.EmpExperienceId = entity.ExperienceID;
                        persister.Save(entity.Dynamic);
                        // Each field becomes its own EmployeeExperienceDynEntity, keyed by the
                        // experience ID and the field ID, so three fields give three rows.
                        foreach (var dItem in entity.Dynamic.Fields)
                        {
                            var tmpEntity = new EmployeeExperienceDynEntity
                            {
                                EmpExperienceId = entity.Dynamic.EmpExperienceId,
                                DynFieldId = dItem.FieldId,
                                FieldValue = dItem.Value
                            };
                            persister.SaveOrUpdate(tmpEntity);
                        }
                    }
                    // Commit runs once, after the experience and all dynamic rows have been handed
                    // to the same persister.
                    persister.Commit();
                }
                AddSuccessNotification();

                // On success a script is returned instead of a view. If ModelState is invalid, the
                // form is shown again with the posted entity.
                return JavaScript(String.Format("TransactionCompleted('{0}');", "EmpExperienceTransaction"));
            }
            return View(entity);
        }

        [NActionAuthorize(401, 14, OperationType.View)]
        public ActionResult Edit(int id)
        {
            // Loads the stored record by its experience ID so the form is filled in.
            var entity = BaseDAO.Get<EmployeeExperienceEntity>(id);
            return View(entity);
        }

        [HttpPost]
        [NActionAuthorize(401, 14, OperationType.Edit)]
        public ActionResult Edit(EmployeeExperienceEntity model)
        {
            var entity = model;

            // Unlike Add, a present code is rewritten from the bound lookup object's Code, so the
            // object's value replaces the posted code. Convert.ToInt32 turns that Code into the
            // integer code field.
            if (!entity.OperationalAreaCode.HasValue)
                entity.OperationalArea = null;
            else
                entity.OperationalAreaCode = Convert.ToInt32(entity.OperationalArea.Code);
            
            if (entity.CompanyCityCode == null)
                entity.CompanyCity = null;
            else
                entity.CompanyCityCode = entity.CompanyCity.Code;

            if (entity.DismissalReasonCode == null)
                entity.DismissalReason = null;
            else
                entity.DismissalReasonCode = entity.DismissalReason.Code;
            
            if (!entity.SectorCode.HasValue)
                entity.Sector = null;
            else
                entity.SectorCode = Convert.ToInt32(entity.Sector.Code);


            if (ModelState.IsValid)
            {
                using (NPersister persister = new NPersister())
                {
                    persister.SaveOrUpdate(model);
                    if (model.Dynamic != null)
                    {
                        model.Dynamic.EmpExperienceId = model.ExperienceID;
                        // Here the Dynamic record goes through SaveOrUpdate rather than Save, so
                        // an existing record can be updated as well as a new one inserted.
                        persister.SaveOrUpdate(model.Dynamic);
                        foreach (var dItem in model.Dynamic.Fields)
                        {
                            var tmpEntity = new EmployeeExperienceDynEntity
                            {
                                EmpExperienceId = model.Dynamic.EmpExperienceId,
                                DynFieldId = dItem.FieldId,
                                FieldValue = dItem.Value
                            };
                            persister.SaveOrUpdate(tmpEntity);
                        }
                    }
                    persister.Commit();
                }
                AddSuccessNotification();

                return JavaScript(String.Format("TransactionCompleted('{0}');", "EmpExperienceTransaction"));
            }
            return View(model);
        }

        public ActionResult Delete(int id)
        {
            // The confirmation form only needs the experience ID.
            return View(new EmployeeExperienceEntity { ExperienceID = id });
        }

        [HttpPost]
        [NActionAuthorize(401, 14, OperationType.Delete)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // The record is loaded and then deleted through BaseDAO, without an NPersister. The
            // FormCollection parameter only sets this overload apart from the GET one.
            var entity = BaseDAO.Get<EmployeeExperienceEntity>(id);
            BaseDAO.Delete(entity);
            AddSuccessNotification();
            return JavaScript(String.Format("TransactionCompleted('{0}');", "EmpExperienceTransaction"));
        }

        [GridAction(EnableCustomBinding = true)]
        [NActionAuthorize(401, 14, OperationType.View)]
        public ActionResult _GetEmpExperienceTransactions(Int32 id, GridCommand command)
        {
            IList<SortDescriptor> sortings = null;
            // A sort sent by the client is used when present. Otherwise rows are ordered by
            // ExperienceID ascending, so pages come in a fixed order.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortings = command.SortDescriptors;
            }
            else
                sortings = new List<SortDescriptor>
                        {
                            new SortDescriptor { Member = "ExperienceID", SortDirection=ListSortDirection.Ascending }
                        };

            // This filter is added to the client's own filters, so results are always limited to
            // the given employee, whatever else is filtered.
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeID", FilterOperator.IsEqualTo, id));
            PageOf<EmployeeExperienceEntity> result = CommonDAO.GetEntitiesByFilterAlias<EmployeeExperienceEntity>(command.FilterDescriptors,
                                                                                                                command.Page,
                                                                                                                command.PageSize,
                                                                                                                sortings);
            // The page of rows is wrapped under the grid name EmpExperienceTransaction, the same
            // name the post actions pass to TransactionCompleted.
            return GridViewModel(new NGridData<EmployeeExperienceEntity>("EmpExperienceTransaction", result));
        }

    }
}
