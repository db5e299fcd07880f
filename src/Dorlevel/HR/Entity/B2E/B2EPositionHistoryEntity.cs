using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.B2E
{
    /// <summary>
    /// A position transaction of an employee (first join, promotion, transfer ...), read by the B2E employee summary
    /// and the list of starters.
    /// </summary>
    [Serializable]
    public class B2EPositionHistoryEntity : NEntity
    {
        public virtual int EmployeeCode { get; set; }

        public virtual int EntityId { get; set; }

        public virtual DateTime BeginDate { get; set; }

        /// <summary>
        /// The position item of the transaction; 0 on the payroll's own records.
        /// </summary>
        public virtual int PositionItemId { get; set; }

        /// <summary>
        /// The kind of the transaction (B2EPositionOperationCodeEnum as text).
        /// </summary>
        public virtual string PositionOperationCode { get; set; }

        public override string EID
        {
            get { return string.Format("{0}|{1}|{2:yyyyMMdd}|{3}", EmployeeCode, PositionItemId, BeginDate, EntityId); }
        }
    }
}
