namespace Dorlevel.HR.NewPayroll.Controllers {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Dorlevel.Framework.Core;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Common;
    using Dorlevel.Framework.DTO;
    using Dorlevel.Framework.Web;
    using Dorlevel.Framework.Web.Mvc;

    using Dorlevel.HR.Resource;
    using Dorlevel.HR.DTO;
    using Dorlevel.HR.Entity;
    using Dorlevel.HR.Business;
    using Dorlevel.HR.NewPayroll.Infrastructure;
    using Dorlevel.HR.Lib.Calc;
    using Dorlevel.Framework.Common.Ext;
    using Dorlevel.HR.Lib.Calc.Base;
    using Dorlevel.HR.Entity.SmartFilters;


    public class AdvanceController : NHrController {
        // GET: /Advance/PaymentCalc/
        public ActionResult PaymentCalc(int? selectedIndex, string list, string dto) {
            // A missing index falls back to 0, so the view always receives a number.
            ViewBag.SelectedIndex = (selectedIndex != null) ? selectedIndex : 0;
            // Blank or whitespace-only values leave ViewBag.List unset (null) rather than empty;
            // the same holds for ViewBag.DTO below.
            if (!string.IsNullOrWhiteSpace(list)) {
                ViewBag.List = list;
            }
            if (!string.IsNullOrWhiteSpace(dto)) {
                ViewBag.DTO = dto;
            }
            
            return View();
        }

        public ActionResult SmartFilter(string dto) {
            var smartFilterList = MakeSmartFilterList();
            ViewBag.SmartFilterList = smartFilterList;            
            ViewBag.PaymentId = 1;
            ViewBag.DTO = dto;
            return View();
        }

        /// <summary>
        /// Builds a fresh group on every call, so requests never share one tag list.
        /// </summary>
        private static SmartFilterGroupEntity MakeSmartFilterList() {
            var perm = new SmartFilterGroupEntity();
            var generalFilters = new List<SmartFilterTag_Entity>();
            generalFilters.Add(new SmartFilterTag_DepartmentEntity());
            generalFilters.Add(new SmartFilterTag_SectionEntity());
            generalFilters.Add(new SmartFilterTag_PositionEntity());
            generalFilters.Add(new SmartFilterTag_UnitEntity());
            generalFilters.Add(new SmartFilterTag_MainRegionEntity());
            generalFilters.Add(new SmartFilterTag_SubRegionEntity());
            generalFilters.Add(new SmartFilterTag_NotExistsEntity());

            perm.GeneralFilters = generalFilters;
            return perm;
        }

        // POST: /Advance/Calculation/
        [HttpPost]
        public ActionResult Calculation(string dto, FormCollection collection) {
            ModelState.Clear();
            ViewBag.DTO = dto;
            ViewBag.SelectedIndex = 3;
            // Route values reach PaymentCalc as query-string values, where model binding matches
            // SelectedIndex and Dto to its parameters case-insensitively. Redirecting after the
            // POST keeps a browser refresh from resubmitting the form.
            var calcAddr = Url.Action("PaymentCalc", "../NewPayroll/Advance", new { SelectedIndex = 3, Dto = dto });
            return Redirect(calcAddr);
        }

    }
}
