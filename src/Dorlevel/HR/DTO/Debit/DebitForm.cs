using System;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.DTO;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.Debit
{
    /// <summary>
    /// Marked Serializable; its nullable dates and quantity keep null through serialization.
    /// </summary>
    [Serializable]
    public class DebitNewFormItemDTO : IHRDTO
    {

        public int Code { get; set; }

        [HRDisplayName(LangEmployee.LangEmployeeModel10441)]
        public string Name { get; set; }

        public int DebitFormCode { get; set; }

        public int DebitMaterialCode { get; set; }

        /// <summary>
        /// No ordering between BeginDate and EndDate is enforced in this class.
        /// </summary>
        [HRDisplayName(LangEmployee.LangEmployeeModel10113)]
        public DateTime? BeginDate { get; set; }

        [HRDisplayName(LangEmployee.LangEmployeeModel11660)]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Nullable and unchecked here, so null, zero or negative quantities are not rejected.
        /// </summary>
        [HRDisplayName(LangEmployee.LangEmployeeModel11661)]
        public int? Quantity { get; set; }

    }
}
