/*
 * Serves a work-accident pie chart page: the GET and POST WorkAccidentPieChart actions return the
 * view with a WorkAccidentPieChartModel. WorkAccidentRate reads accident counts per type for the
 * model's date range and returns them as JSON slices, each with a label and an integer percentage.
 * WorkAccidentRate also stores the summed count in the static field total, which getTotalPerson
 * returns as JSON, so that call reflects the latest WorkAccidentRate run in the process.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Core.DataAccess.Result;

using Dorlevel.HR.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.OCC;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Entity.Personnel;
using Telerik.Web.Mvc.UI;
using Telerik.Web.Mvc;
using Dorlevel.HR.Business.SafetyAndHealth;
using Dorlevel.HR.Business;
using Dorlevel.Framework.Web.DTO;
using Dorlevel.Framework.Web.Mvc;
using System.Collections.Generic;
using System.Collections;

using System.Web.UI;
using Dorlevel.HR.Business.SafetyAndHealth.Reports;
using Dorlevel.Reporting.Engine;
using Dorlevel.Reporting.Engine.DataSource;
using Dorlevel.HR.SafetyAndHealth.Models;
using Dorlevel.HR.DataAccess.SafetyAndHealth;
using System.Data;

using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.DataAccess.Common;

namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
    public class WorkAccidentPieChartController : NHrController
    {
        /// <summary>
        /// Holds the sum of SAYI from the last WorkAccidentRate call; being static, it is shared by
        /// every request and stays 0 until that action has run.
        /// </summary>
        public static int total;

        #region Initialize Page

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
        }
        #endregion
        #region PageTitle
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate((LangSafetyAndHealth.WorkAccidentRate)); // İş Kazası Grafiği
            }
        }

        #endregion

        #region WorkAccidentPieChart
        public ActionResult WorkAccidentPieChart()
        {
            WorkAccidentPieChartModel model = new WorkAccidentPieChartModel();
            return View(model);
        }

        /// <summary>
        /// Returns the stored static total without recomputing it.
        /// </summary>
        public JsonResult getTotalPerson()
        {
            return Json(total, JsonRequestBehavior.AllowGet);
        }

        #endregion

        [HttpPost]
        public ActionResult WorkAccidentPieChart(WorkAccidentPieChartModel model)
        {
            return View(model);
        }

        [HttpPost]
        public ActionResult WorkAccidentRate(WorkAccidentPieChartModel model)
        {
            DataTable dt = WorkAccidentDAO.GetAccidentType(model.StartDate, model.EndDate);
            IList<PieChartPercantageEntity> dieChartPercantageList = new List<PieChartPercantageEntity>();
            // Sums SAYI over all rows in a first pass, since each slice's percentage needs the
            // grand total before any slice is built.
            int requestTotal = 0;
            foreach (DataRow dr in dt.Rows)
            {
                requestTotal += Convert.ToInt32(dr["SAYI"].ToString());
            }
            total = requestTotal;

            PieChartPercantageEntity pieChartPercantageEntity;

            foreach (DataRow row in dt.Rows)
            {
                pieChartPercantageEntity = new PieChartPercantageEntity();
          
                // The label is the TANIM text, a colon, the count and the translated pieces word.
                pieChartPercantageEntity.Source = row["TANIM"].ToString() + ": " + Convert.ToInt32(row["SAYI"].ToString()) + NLanguageResource.Translate(LangHRCommon.Pieces);
                // Integer division truncates: counts 1, 1, 1 give 100*1/3 = 33 each, so the slices
                // can sum to less than 100.
                pieChartPercantageEntity.Percentage = (100 * Convert.ToInt32(row["SAYI"].ToString()) / requestTotal);

                dieChartPercantageList.Add(pieChartPercantageEntity);
            }

            return Json(dieChartPercantageList, JsonRequestBehavior.AllowGet);
        }

    }
}
