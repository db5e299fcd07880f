using Dorlevel.Framework.Entity;
using Dorlevel.HR.Catalogs.Attributes;
using System;

namespace Dorlevel.HR.DTO.Absentee
{
   /// <summary>
   /// Serializable by attribute. Codes skip Turkish-Latin conversion, while names do not carry that
   /// marker.
   /// </summary>
   [Serializable]
    public class GantEmployeeDto : IHRDTO
    {
        public int EmployeeId { get; set; }
        public string EmployeeName { get; set; }
        [IgnoreTurkishLatinConversion]
        public string PositionCode { get; set; }
        public string PositionName { get; set; }
        [IgnoreTurkishLatinConversion]
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public int Level { get; set; }

    }
}
