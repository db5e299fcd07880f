using System;
using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.Api.Debit
{
    /// <summary>
    /// This has the same shape as DebitFormAllDTO, but it is keyed by SupervisorId and carries the
    /// sub employee's name instead of a receiver code.
    /// </summary>
    [Serializable]
    public class DebitSubEmployeeFormAllDTO : IHRDTO
    {
        public int ItemId { get; set; }
        public int SupervisorId { get; set; }
        public string SubEmployeeNameSurname { get; set; }
        public string MaterialName { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? Quantity { get; set; }
        public string ItemName { get; set; }
    }
}
