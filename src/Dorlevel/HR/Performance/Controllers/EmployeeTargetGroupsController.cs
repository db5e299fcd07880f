/*
 * Serves the grid of target groups for one interim-period employee, along with the add, edit and
 * delete dialogs behind it, and saves through the framework DAO. Add and Edit posts first check
 * that the employee's total group weight stays within 100, so only valid entities are saved or
 * updated. Each successful post returns a script that calls TransactionCompleted with
 * "EmployeeTargetGroupsTransaction" plus the employee id, which must match the grid name set in
 * ListEmployeeTargetGroups. After an edit, unless the WeightValueByTarget setting is on, the
 * group's weight is spread across its detail targets.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess.Sorting;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using System.ComponentModel;


namespace Dorlevel.HR.Performance.Controllers
{
    public class EmployeeTargetGroupsController : NHrController
    {
        public ActionResult ListEmployeeTargetGroups(int InterimPeriodEmployeeId)
        {
            // The employee id is part of the grid name, so each employee gets a distinct grid, and
            // the same string is rebuilt in the data action and in every post result.
            ViewBag.GridName = "EmployeeTargetGroupsTransaction" + InterimPeriodEmployeeId;
            ViewBag.InterimPeriodEmployeeId = InterimPeriodEmployeeId;

            return View();
        }


        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmployeeTargetGroupsTransactions(int interimPeriodEmployeeId, GridCommand command)
        {
            // The employee filter is appended to whatever filters the client sent, so the grid
            // only ever lists this employee's groups.
            command.FilterDescriptors.Add(new FilterDescriptor { Member = "InterimEmployeeCode", Operator = FilterOperator.IsEqualTo, Value = interimPeriodEmployeeId});
            // Newest id first is the default order, used only when the client sends no sort of its
            // own.
            IList<SortDescriptor> sorts = new List<SortDescriptor>
            {
                new SortDescriptor { Member = "EmployeeTargetGroupId", SortDirection = ListSortDirection.Descending }
            };
            if(command.SortDescriptors.Count > 0)
            {
                sorts = command.SortDescriptors;
            }

            PageOf<PerformanceEmployeeTargetGroupEntity> results = CommonDAO.GetEntitiesByFilterAlias<PerformanceEmployeeTargetGroupEntity>(command.FilterDescriptors, command.Page, command.PageSize, sorts);
            return GridViewModel(new NGridData<PerformanceEmployeeTargetGroupEntity>("EmployeeTargetGroupsTransaction" + interimPeriodEmployeeId, results));

        }

        #region Add
        public ActionResult Add(int interimEmployeeCode)
        {
            // MVC helpers prefer ModelState values over the model, so clearing it makes the view
            // show the new entity's values.
            ModelState.Clear();
            PerformanceEmployeeTargetGroupEntity entity = new PerformanceEmployeeTargetGroupEntity();
            entity.InterimEmployeeCode = interimEmployeeCode;
            

            return View(entity);
        }

        [HttpPost]
        public ActionResult Add(PerformanceEmployeeTargetGroupEntity entity)
        {
            ControlWeightValue(entity);

            if (ModelState.IsValid)
            {
                BaseDAO.Save(entity);

                this.AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmployeeTargetGroupsTransaction" + entity.InterimEmployeeCode));
            }


            return View(entity);
        }

        /// <summary>
        /// Sums the weights of the employee's other groups, skipping the row with the submitted id,
        /// and then adds the submitted weight. On an edit this keeps the stored copy from being
        /// counted twice. Example: groups of 40 and 30, with the 30 edited to 70, give 40 + 70 =
        /// 110, which is rejected.
        /// </summary>
        private void ControlWeightValue(PerformanceEmployeeTargetGroupEntity entity)
        {
            double totalWeightValue = 0;
            IList<PerformanceEmployeeTargetGroupEntity> groups = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEntity>(i => i.InterimEmployeeCode == entity.InterimEmployeeCode);
            foreach (PerformanceEmployeeTargetGroupEntity group in groups)
            {
                if (entity.EmployeeTargetGroupId != group.EmployeeTargetGroupId)
                {
                    totalWeightValue +=Convert.ToDouble(group.Weight);
                }
            }
             totalWeightValue += Convert.ToDouble(entity.Weight);
            // A total of exactly 100 is allowed; only totals above 100 add the error.
            if (totalWeightValue > 100)
            {
                ModelState.AddModelError("Weight", NLanguageResource.Translate(LangPerformance._028));//Toplam ağırlık, 100'den büyük olamaz.
            }
        }
        #endregion


        #region Delete
        public ActionResult Delete(int employeeTargetGroupId)
        {
            return View(new PerformanceEmployeeTargetGroupEntity { EmployeeTargetGroupId = employeeTargetGroupId });
        }

        [HttpPost]
        public ActionResult Delete(int employeeTargetGroupId, FormCollection collection)
        {
            PerformanceEmployeeTargetGroupEntity entity = BaseDAO.Get<PerformanceEmployeeTargetGroupEntity>(employeeTargetGroupId);
            // The employee id is read before the delete so the refresh script can still name the
            // right grid.
            int interimPeriodEmployeeId = entity.InterimEmployeeCode;

            BaseDAO.Delete(entity);
            this.AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmployeeTargetGroupsTransaction" + interimPeriodEmployeeId));
        }

        #endregion

        #region Edit
        public ActionResult Edit(int employeeTargetGroupId)
        {
            PerformanceEmployeeTargetGroupEntity entity = BaseDAO.Get<PerformanceEmployeeTargetGroupEntity>(employeeTargetGroupId);


            return View(entity);

        }

        [HttpPost]
        public ActionResult Edit(PerformanceEmployeeTargetGroupEntity entity)
        {
            ControlWeightValue(entity);

            if (ModelState.IsValid)
            {
                BaseDAO.Update(entity);

                // When this setting is off, target weights are derived from the group weight
                // instead of being entered per target.
                if (!SettingsHelper.Instance.WeightValueByTarget)
                {
                    UpdateTargetWeightValue(entity);
                }

               


                this.AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmployeeTargetGroupsTransaction" + entity.InterimEmployeeCode));
            }


            return View(entity);
        }
        #endregion


        /// <summary>
        /// Converts the group weight to an int and divides it evenly over the group's detail
        /// targets, giving the leftover one point each to the first targets in list order. Example:
        /// weight 10 over 3 targets gives 3 with remainder 1, so the targets get 4, 3 and 3.
        /// </summary>
        private void UpdateTargetWeightValue(PerformanceEmployeeTargetGroupEntity entity)
        {
            IList<PerformanceEmployeeTargetGroupDetailEntity> targets = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupDetailEntity>(i => i.EmployeeTargetGroupCode == entity.EmployeeTargetGroupId);
            int weightByTarget = Convert.ToInt32(entity.Weight);
            int remainder = 0;
            // This guard avoids division by zero when the group has no targets, and the loop below
            // then updates nothing.
            if (targets.Count != 0)
            {
                remainder = weightByTarget % targets.Count;
                weightByTarget = weightByTarget / targets.Count;
            }
            //hedef grup ağırlığı düzenlendiğinde hedeflere eşit miktar dağıtılıyor, bölümden artan ilk hedeflere birer birer
            foreach (PerformanceEmployeeTargetGroupDetailEntity target in targets)
            {
                // The post-decrement gives the extra point only while remainder is still positive,
                // so exactly the first remainder targets get one more.
                target.Weight = weightByTarget + (remainder-- > 0 ? 1 : 0);
                BaseDAO.Update(target);
            }
        }
      
    }
}
