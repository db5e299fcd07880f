using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.Employee
{
    public class CompanyChangeDTO : CustomizableDTO
    {
        public int Id { get; set; }

        public int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee._Name)]
        public string Name { get; set; }

        [HRDisplayName(LangEmployee._Surname)]
        public string Surname { get; set; }

        [HRDisplayName(LangEmployee._EntityId)]
        public int EntityId { get; set; }

        /// <summary>
        /// BeginDate is not nullable, so an unset value is DateTime.MinValue. EndDate is nullable
        /// and may stay empty.
        /// </summary>
        [HRDisplayName(LangEmployee._BeginDate)]
        public DateTime BeginDate { get; set; }

        [HRDisplayName(LangEmployee._EndDate)]
        public DateTime? EndDate { get; set; }
    }
}
