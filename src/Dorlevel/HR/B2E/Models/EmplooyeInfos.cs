using System.Collections.Generic;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.B2E;

namespace Dorlevel.HR.B2E.Models
{
    /// <summary>
    /// Çalışan özet sayfası: genel bilgiler ve görev geçmişi (HomeController.EmployeeSummary)
    /// </summary>
    public class EmplooyeInfos : IModel
    {
        public employeeSummary employeeGeneral { get; set; }
        public IList<B2EPositionHistoryEntity> employeePosition { get; set; }
    }
}
