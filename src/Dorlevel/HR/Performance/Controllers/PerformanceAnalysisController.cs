using System;
using System.Collections.Generic;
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
using Dorlevel.HR.Performans.Model;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Performance.Controllers
{
    public class PerformanceAnalysisController : NHrController
    {
        public ActionResult List(int? employeeId)
        {
            ViewBag.EmployeeId = employeeId;
            return View();
        }
        public ActionResult PerformanceInfoChart(int? employeeId)
        {
            ViewBag.EmployeeId = employeeId;
            return View();
        }
        public ActionResult _GetPerformanceInfoChart(int? employeeId)
        {
            IList<PerformanceEmployeeEntity> employees; 
            // Each performance record of the employee becomes one chart point.
            employees = BaseDAO.GetByExpression<PerformanceEmployeeEntity>(p => p.EmployeeCode == employeeId);
            List<ChartInfo> infos = new List<ChartInfo>();

            foreach (PerformanceEmployeeEntity e in employees)
            {
                // A missing score stays null rather than becoming 0.
                infos.Add(new ChartInfo { InterimPeriod = e.InterimPeriod.InterimPeriodName, Score = e.Score == null ? (double?)null : Convert.ToDouble(e.Score) });
            }

            // Json without JsonRequestBehavior.AllowGet refuses GET requests, so this data must be
            // requested by POST.
            return Json(infos);
        }
    }

   
}
