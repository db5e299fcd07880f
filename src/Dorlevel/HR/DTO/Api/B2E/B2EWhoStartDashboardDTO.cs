using Dorlevel.HR.Entity.Common;
using System;
namespace Dorlevel.HR.DTO.Api.B2E
{
    public class WhoStartDashboardDTO : IHRDTO
    {
        public int EmployeeId { get; set; }
              
        public string Image { get; set; }

        public string NameSurname { get; set; }

        public string PositionName { get; set; }

        /// <summary>
        /// Not nullable: if it is never set, it holds DateTime.MinValue.
        /// </summary>
        public DateTime BeginDate { get; set; }

    }
}
