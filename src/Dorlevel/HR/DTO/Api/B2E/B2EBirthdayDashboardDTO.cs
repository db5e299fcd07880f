using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Common;
using System;

namespace Dorlevel.HR.DTO.Api.B2E
{
    public class BirthdayDashboardDTO : IHRDTO
    {
        public int EmployeeId { get; set; }
              
        public string Image { get; set; }

        public string NameSurname { get; set; }

        /// <summary>
        /// Nullable, so a missing date stays null instead of becoming DateTime.MinValue.
        /// </summary>
        public DateTime? Date { get; set; }
    }
}
