using System.Collections.Generic;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Integration;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.BaseModels;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Common;


namespace Dorlevel.HR.DTO.Payroll
{
    /// <summary>
    /// Bundles the period list with one agreement. Nothing here creates the list, so PayrollPeriods
    /// stays null until assigned.
    /// </summary>
    public class PayrollDTO : IHRDTO
    {
        public IList<IPeriodInfo> PayrollPeriods { get; set; }
        public PayrollAgreementDTO PayrollAgreement { get; set; }

        public string WinUserPasswordBP { get; set; }
    }
}
