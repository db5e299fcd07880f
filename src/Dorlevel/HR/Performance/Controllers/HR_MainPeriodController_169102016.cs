/*
 * Manages performance main periods through MVC actions guarded by NActionAuthorize: a paged grid
 * listing, add, edit and delete, plus a JSON lookup of a period's scale rows. The add and edit
 * posts write the period and its scale rows inside one NTransaction with one NPersister. Both
 * rebuild the scale rows through mainPeriodScaleListing from comma-separated strings posted on the
 * entity, and edit first deletes the rows already stored. The grid name MainPeriodTransaction
 * links the grid data to the script returned after a delete. SelectedTabIndex carries the active
 * tab through the form round trips.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Core.Factory;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Web.DAO;
using System.Globalization;

namespace Dorlevel.HR.Performance.Controllers
{
    public class MainPeriodController : NHrController
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangPerformance.MainPeriodSettings); }
        }

        #region Ana Dönem Listesi

        [NActionAuthorize((short)ApplicationIdEnum.PerformanceManagementSetting, (byte)PageIdEnum.MainPeriodSettings, OperationType.View)]
        public ActionResult ListMainPeriod()
        {
            // The list page always opens on the first tab.
            ViewBag.SelectedTabIndex = 0;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        [NActionAuthorize((short)ApplicationIdEnum.PerformanceManagementSetting, (byte)PageIdEnum.MainPeriodSettings, OperationType.View)]
        public ActionResult _GetMainPeriodTransactions(GridCommand command)
        {
            // When the grid sends no sort order, periods are sorted by begin date descending so
            // the newest period comes first; otherwise the client's sort is passed through
            // unchanged.
            IList<Telerik.Web.Mvc.SortDescriptor> sortOrder = null;
            if (command.SortDescriptors.Count > 0)
            {
                sortOrder = command.SortDescriptors;
            }
            else
            {
                sortOrder = new List<Telerik.Web.Mvc.SortDescriptor>
                                {
                                    new Telerik.Web.Mvc.SortDescriptor 
                                        {
                                            Member = "MainPeriodBeginDate",
                                            SortDirection = System.ComponentModel.ListSortDirection.Descending
                                        }
                                };
            }

            // CommonDAO applies filtering, paging and sorting from the grid command; this method
            // only supplies the default sort.
            var tempResult = CommonDAO.GetEntitiesByFilterAlias<PerformanceMainPeriodEntity>(
                command.FilterDescriptors,
                command.Page,
                command.PageSize,
                sortOrder);

            // The name MainPeriodTransaction is also the argument of the TransactionCompleted
            // script returned by the delete POST.
            return GridViewModel(new NGridData<PerformanceMainPeriodEntity>("MainPeriodTransaction", tempResult));
        }
        #endregion

        #region Ana Dönem Ekleme
        [NActionAuthorize((short)ApplicationIdEnum.PerformanceManagementSetting, (byte)PageIdEnum.MainPeriodSettings, OperationType.Add)]        
        public ActionResult Add()
        {
            ViewBag.SelectedTabIndex = 0;

            // New periods default to a list scale and three-letter grading; only the list scale
            // type makes mainPeriodScaleListing create scale rows.
            PerformanceMainPeriodEntity viewObject = new PerformanceMainPeriodEntity()
            {
                ScaleType = ScaleTypeEnum.List,
                GradingType = GradingEvaluationEnum.ThreeLetters
            };
            return View(viewObject);
        }

        [NActionAuthorize((short)ApplicationIdEnum.PerformanceManagementSetting, (byte)PageIdEnum.MainPeriodSettings, OperationType.Add)]        
        [HttpPost]
        public ActionResult Add(PerformanceMainPeriodEntity entity, int? selectedTabIndex)
        {
            // A missing tab index falls back to the first tab, so a form that fails validation is
            // redisplayed on the tab it was posted from or on the first one.
            ViewBag.SelectedTabIndex = selectedTabIndex.HasValue ? selectedTabIndex.Value : 0;

            if (ModelState.IsValid)
            {
                using (NTransaction transaction = NTransaction.BeginTransaction())
                {
                    using (NPersister persister = new NPersister())
                    {
                        // The period is saved before its scale rows are built because each row
                        // copies entity.MainPeriodId.
                        persister.Save(entity);

                        mainPeriodScaleListing(entity, persister);
                        
                        persister.Commit();
                    }
                    // The outer transaction commits only after the persister has committed both
                    // the period and its scale rows.
                    transaction.Commit();
                }

                AddSuccessNotification();
                // After a successful add the browser is sent to Edit for the new period,
                // identified by the MainPeriodId the saved entity now carries.
                return Redirect(Url.Action("Edit", "../Performance/MainPeriod", new { mainPeriodId = entity.MainPeriodId }));
            }
            return View(entity);
        }

        #endregion

        #region Ana Dönem Düzenleme

        [NActionAuthorize((short)ApplicationIdEnum.PerformanceManagementSetting, (byte)PageIdEnum.MainPeriodSettings, OperationType.EditAndDetail)]
        public ActionResult Edit(int mainPeriodId, int? selectedTabIndex)
        {
            ViewBag.SelectedTabIndex = selectedTabIndex.HasValue ? selectedTabIndex.Value : 0;
            var viewObject = BaseDAO.Get<PerformanceMainPeriodEntity>(mainPeriodId);
            return View(viewObject);
        }

        [HttpPost, NActionAuthorize((short)ApplicationIdEnum.PerformanceManagementSetting, (byte)PageIdEnum.MainPeriodSettings, OperationType.EditAndDetail)]
        public ActionResult Edit(PerformanceMainPeriodEntity entity, int? selectedTabIndex)
        {
            ViewBag.SelectedTabIndex = selectedTabIndex.HasValue ? selectedTabIndex.Value : 0;

            if (ModelState.IsValid)
            {
                using (NTransaction transaction = NTransaction.BeginTransaction())
                {
                    using (NPersister persister = new NPersister())
                    {
                        // Existing scale rows for this period are deleted first and then rebuilt
                        // from the posted strings, so the stored scale is replaced rather than
                        // merged with the form.
                        IList<PerformanceMainPeriodScaleEntity> scaleList = BaseDAO.GetByExpression<PerformanceMainPeriodScaleEntity>(i => i.MainPeriodId == entity.MainPeriodId);
                        foreach (PerformanceMainPeriodScaleEntity item in scaleList)
                        {
                            persister.Delete(item);
                            persister.Commit();
                        }

                        // If the posted scale type is not List or scaleList is null, nothing is
                        // rebuilt, and the period is left with no scale rows after the deletes
                        // above.
                        mainPeriodScaleListing(entity, persister);

                        persister.Update(entity);
                        persister.Commit();
                    }
                    transaction.Commit();
                    this.AddSuccessNotification();
                    // The redirect keeps the tab index so the edit page reopens on the tab that
                    // was saved.
                    return Redirect(Url.Action("Edit", "../Performance/MainPeriod", new { mainPeriodId = entity.MainPeriodId, selectedTabIndex = selectedTabIndex }));
                }
            }
            return View(entity);
        }

        #endregion

        /// <summary>
        /// Ana dönem için degerlendirme sonucu oluştur
        /// </summary>
        private static void mainPeriodScaleListing(PerformanceMainPeriodEntity entity, NPersister persister)
        {
            // Builds one scale row per comma-separated label in scaleList and reads the matching
            // start and finish values by position from ScaleListRangeStart and
            // ScaleListRangeFinish, so both range strings need at least as many entries as there
            // are labels. For example, labels "Low,Mid,High" with starts "0,50.5,80" and finishes
            // "50,80,100" give three rows with ScaleValue 1, 2 and 3, the second spanning 50.5 to
            // 80.
            if (entity.ScaleType == ScaleTypeEnum.List && entity.scaleList != null)
            {
                string[] selectedRows = entity.scaleList.Split(',');
                string[] rangeStarts = entity.ScaleListRangeStart.Split(',');
                string[] rangeFinish = entity.ScaleListRangeFinish.Split(',');
                int i = 1;
                foreach (string item in selectedRows)
                {
                    if (item != null)
                    {
                        // Range values are parsed with '.' as the decimal separator whatever the
                        // server culture, so "50.5" reads as fifty and a half; ScaleValue is the
                        // 1-based position of the label.
                        var scale = new PerformanceMainPeriodScaleEntity()
                        {
                            MainPeriodId = entity.MainPeriodId,
                            Explanation = item,
                            RangeStartValue = decimal.Parse(rangeStarts[i - 1], new NumberFormatInfo() { NumberDecimalSeparator = "." }),
                            RangeFinishValue = decimal.Parse(rangeFinish[i - 1], new NumberFormatInfo() { NumberDecimalSeparator = "." }),
                            ScaleValue = i
                        };
                        persister.Save(scale);
                    }
                    // The counter advances for every label, which keeps it aligned with the
                    // positions in the range arrays.
                    i++;
                }
            }
        }

        /// <summary>
        /// Returns the stored scale rows of a period as JSON and allows GET requests; the id
        /// arrives as a string and is converted with Convert.ToInt32, so a non-numeric value
        /// throws.
        /// </summary>
        public ActionResult GetScaleListItems(string MainPeriodId)
        {
            var results = BaseDAO.GetByExpression<PerformanceMainPeriodScaleEntity>(i => i.MainPeriodId == Convert.ToInt32(MainPeriodId));
            return Json(results, JsonRequestBehavior.AllowGet);            
        } 

        #region Ana dönem Silme İşlemleri

        [NActionAuthorize((short)ApplicationIdEnum.PerformanceManagementSetting, (byte)PageIdEnum.MainPeriodSettings, OperationType.Delete)]
        public ActionResult Delete(int id)
        {
            // Counts the interim periods that reference this main period to decide whether a
            // warning is shown.
            var getCount = BaseDAO.Count<PerformanceInterimPeriodEntity>(i => i.MainPeriodId == id);

            if (getCount > 0)
            {
                // The warning is only placed in ViewBag; the confirmation view is still returned
                // with the period id.
                ViewBag.Message = NLanguageResource.Translate(LangPerformance.CanNotDeleteMainPeriod);
            }

            // The confirmation model carries only the id.
            var viewObject = new PerformanceMainPeriodEntity { MainPeriodId = id };
            return View(viewObject);
        }

        [HttpPost, NActionAuthorize((short)ApplicationIdEnum.PerformanceManagementSetting, (byte)PageIdEnum.MainPeriodSettings, OperationType.Delete)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            using (var transaction = NTransaction.BeginTransaction())
            {
                using (var persister = new NPersister())
                {
                    // The period is loaded by id inside the transaction and deleted through the
                    // persister, which commits before the outer transaction does.
                    var entity = BaseDAO.Get<PerformanceMainPeriodEntity>(id);
                    persister.Delete(entity);
                    persister.Commit();
                    AddSuccessNotification();
                }
                transaction.Commit();
            }

            // The script calls TransactionCompleted with the grid name that
            // _GetMainPeriodTransactions gives its data.
            return JavaScript(string.Format("TransactionCompleted('{0}');", "MainPeriodTransaction"));
        }
        #endregion

    }
}
