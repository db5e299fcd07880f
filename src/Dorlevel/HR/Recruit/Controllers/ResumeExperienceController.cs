/*
 * Serves the pages that list, add, edit and delete the work experience and reference records of
 * one CV, plus a count of total years worked. Each list page gets the CV id through ViewBag, and
 * its grid fetches rows through the matching underscore action, which pages and sorts in the data
 * layer and always filters by that CV id. Add and edit follow the MVC pattern of a GET that
 * renders a form and a POST that saves it. A successful POST returns a script call to
 * TransactionCompleted naming the grid to refresh, while an invalid one re-renders the form with
 * its errors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Operation;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Recruit.Controllers
{
    public class ResumeExperienceController : NHrController
    {
        public ActionResult ListExperiences(int id)
        {
            ViewBag.CvId = id;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetCvExperienceTransactions(int id, GridCommand command)
        {
            // When the grid sends no sort, rows come back ordered by ExperienceID ascending, so
            // paging stays stable between requests.
            IList<SortDescriptor> sortDescriptors;

            if (command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>
                                      {
                                          new SortDescriptor
                                              {
                                                  Member = "ExperienceID",
                                                  SortDirection = ListSortDirection.Ascending
                                              }
                                      };
            }

            // This filter is added on top of any the user set, so a page never shows another CV's
            // experiences; the property name must match the entity's casing, CVId here.
            command.FilterDescriptors.Add(new FilterDescriptor("CVId", FilterOperator.IsEqualTo, id));

            var pageOf = CommonDAO.GetEntitiesByFilterAlias<CvExperienceEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            return GridViewModel(new NGridData<CvExperienceEntity>("CvExperienceTransaction", pageOf));
        }

        public ActionResult WorkExperienceAdd(int id)
        {
            // Clearing ModelState keeps a binding error on id from showing as a validation message
            // on the empty form.
            ModelState.Clear();

            CvExperienceEntity entity = new CvExperienceEntity();
            entity.CVId = id;

            return View(entity);
        }

        [HttpPost]
        public ActionResult WorkExperienceAdd(CvExperienceEntity entity)
        {
            // When no lookup code was picked, the related object is set to null so that Save
            // receives no partly bound lookup.
            if (entity.OperationalAreaCode == null)
                entity.OperationalArea = null;

            if (entity.CompanyCityCode == null)
                entity.CompanyCity = null;

            if (entity.DismissalReasonCode == null)
                entity.DismissalReason = null;

            if (entity.SectorCode == null)
                entity.Sector = null;

            if (ModelState.IsValid)
            {
                BaseDAO.Save(entity);

                AddSuccessNotification();

                // The argument must match the grid name given to NGridData in
                // _GetCvExperienceTransactions so the script reloads the right grid.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "CvExperienceTransaction"));
            }

            return View(entity);
        }

        public ActionResult WorkExperienceEdit(int id)
        {
            var entity = BaseDAO.Get<CvExperienceEntity>(id);

            return View(entity);
        }

        [HttpPost]
        public ActionResult WorkExperienceEdit(CvExperienceEntity model)
        {
            // Unlike the add action, a set code is overwritten from the bound related object's
            // Code, converted to int for area and sector; this needs that object to be bound
            // whenever its code is set, or the access throws.
            if (model.OperationalAreaCode == null)
                model.OperationalArea = null;
            else
                model.OperationalAreaCode = Convert.ToInt32(model.OperationalArea.Code);

            if (model.CompanyCityCode == null)
                model.CompanyCity = null;
            else
                model.CompanyCityCode = model.CompanyCity.Code;

            if (model.DismissalReasonCode == null)
                model.DismissalReason = null;
            else
                model.DismissalReasonCode = model.DismissalReason.Code;

            if (model.SectorCode == null)
                model.Sector = null;
            else
                model.SectorCode = Convert.ToInt32(model.Sector.Code);

            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);

                AddSuccessNotification();

                return JavaScript(string.Format("TransactionCompleted('{0}');", "CvExperienceTransaction"));
            }

            return View(model);
        }

        public ActionResult WorkExperienceDelete(int id)
        {
            // Only the key is set, which is all the confirmation view needs; nothing is loaded
            // from storage.
            CvExperienceEntity entity = new CvExperienceEntity();
            entity.ExperienceID = id;
            return View(entity);
        }

        [HttpPost]
        public ActionResult WorkExperienceDelete(int id, FormCollection collection)
        {
            // The record is loaded first because Delete takes an entity, not an id.
            var entity = BaseDAO.Get<CvExperienceEntity>(id);

            BaseDAO.Delete(entity);

            AddSuccessNotification();

            return JavaScript(string.Format("TransactionCompleted('{0}');", "CvExperienceTransaction"));
        }

        public ActionResult ListReferences(int id)
        {
            ViewBag.CvId = id;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetCvReferenceTransactions(int id, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors;

            if (command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                // Default order is by ReferenceId ascending when the grid supplies no sort.
                sortDescriptors = new List<SortDescriptor>
                                      {
                                          new SortDescriptor
                                              {
                                                  Member = "ReferenceId",
                                                  SortDirection = ListSortDirection.Ascending
                                              }
                                      };
            }

            // References use the property name CvId, a different casing from the experience
            // filter, matching CvReferenceEntity.
            command.FilterDescriptors.Add(new FilterDescriptor("CvId", FilterOperator.IsEqualTo, id));

            var pageOf = CommonDAO.GetEntitiesByFilterAlias<CvReferenceEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            return GridViewModel(new NGridData<CvReferenceEntity>("CvReferenceTransaction", pageOf));
        }

        public ActionResult ReferenceAdd(int id)
        {
            ModelState.Clear();

            CvReferenceEntity model = new CvReferenceEntity();
            model.CvId = id;

            return View(model);
        }

        [HttpPost]
        public ActionResult ReferenceAdd(CvReferenceEntity model)
        {
            // References have no lookup codes, so the bound model goes straight to validation with
            // no clearing step.
            if (ModelState.IsValid)
            {


                BaseDAO.Save(model);
                AddSuccessNotification();

                return JavaScript(string.Format("TransactionCompleted('{0}');", "CvReferenceTransaction"));
            }


            return View(model);
        }

        public ActionResult ReferenceEdit(int id)
        {
            var model = BaseDAO.Get<CvReferenceEntity>(id);

            return View(model);
        }

        [HttpPost]
        public ActionResult ReferenceEdit(CvReferenceEntity model)
        {
            if (ModelState.IsValid)
            {


                BaseDAO.Update(model);

                AddSuccessNotification();

                return JavaScript(string.Format("TransactionCompleted('{0}');", "CvReferenceTransaction"));
            }

            return View(model);
        }

        public ActionResult ReferenceDelete(int id)
        {
            CvReferenceEntity model = new CvReferenceEntity();
            // As with experiences, only the key is filled for the delete confirmation.
            model.ReferenceId = id;
            return View(model);
        }

        [HttpPost]
        public ActionResult ReferenceDelete(int id, FormCollection collection)
        {
            var model = BaseDAO.Get<CvReferenceEntity>(id);

            BaseDAO.Delete(model);

            AddSuccessNotification();

            return JavaScript(string.Format("TransactionCompleted('{0}');", "CvReferenceTransaction"));
        }

        public ActionResult Experience(int id)
        {
            ViewBag.CvId = id;
            return View();
        }

        /// <summary>
        /// Public, so it can be called as an action; it sums days over all experiences of the CV
        /// and returns whole years.
        /// </summary>
        public int GetTotalWorkExperience(int CvId)
        {
            var detaylar = BaseDAO.GetByExpression<CvExperienceEntity>(i => i.CVId == CvId, 0);

            int gun = 0;
            foreach (var detay in detaylar)
            {
                // Records missing either date are skipped, so an open-ended job adds nothing;
                // overlapping jobs are each counted in full.
                if (detay.EndDate != null)
                {
                    if (detay.BeginDate != null)
                    {
                        gun += Convert.ToDateTime(detay.EndDate).Subtract(Convert.ToDateTime(detay.BeginDate)).Days;
                    }
                }
            }


            // Integer division truncates and ignores leap days: jobs of 400 and 300 days give 700,
            // and 700 / 365 is 1.
            return Convert.ToInt32(gun / 365);
        }
    }
}
