using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.TrialPeriod;
using Dorlevel.HR.DTO.TrialPeriod;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Employee.Controllers
{
    public class EmployeeTrialPeriodController : NHrController
    {
        public ActionResult List(int id)
        {
            ViewBag.EmployeeId = id;
            return View();
        }

        #region Grid

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmployeeTrialPeriodList(int id, GridCommand command)
        {
            IList<EmployeeTrialPeriodDTO> list = GetEmployeeTrialPeriodList(id, command);

            // The merged list is sent as one page (page 1, Total equal to the row count), so the
            // grid shows every row at once.
            var grid = new PageOf<EmployeeTrialPeriodDTO>
            {
                Total = list.Count(),
                PageNumber = 1,
                PageSize = 10000,
                PageOfResults = list
            };

            return GridViewModel(new NGridData<EmployeeTrialPeriodDTO>("EmployeeTrialPeriodGrid", grid));
        }

        private IList<EmployeeTrialPeriodDTO> GetEmployeeTrialPeriodList(int employeeId, GridCommand command)
        {
            var result = new List<EmployeeTrialPeriodDTO>();

            // Each business is disposed before the next one is created.
            using (var businessFirst = new TrialPeriodFirstBusiness())
            {
                result.AddRange(businessFirst.GetEmployeeTrialPeriodList(employeeId));
            }

            using (var businessSecond = new TrialPeriodSecondBusiness())
            {
                result.AddRange(businessSecond.GetEmployeeTrialPeriodList(employeeId));
            }

            // Sorting happens after both sources are merged, so rows from the two businesses
            // interleave by ProcessStartDate, newest first.
            return result.OrderByDescending(i => i.ProcessStartDate).ToList();
        }

        #endregion

    }
}
