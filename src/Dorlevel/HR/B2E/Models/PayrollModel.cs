using System.Collections.Generic;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.DTO.Integration;

namespace Dorlevel.HR.B2E.Models
{
    /// <summary>
    /// Bordro sayfası: çalışanın bordro dönemleri (PayrollController.Payroll)
    /// </summary>
    public class PayrollModel : IModel
    {
        public IList<IPeriodInfo> PayrollPeriods { get; set; }
    }
}
