using System;
using JsonSubTypes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Has the same fields as BirthdayDashboardDTO but is a separate type. Date is nullable, so a
    /// missing date stays null.
    /// </summary>
    public class WeddingAnniversaryDashboardDTO : IHRDTO
    {
        public int EmployeeId { get; set; }

        public string Image { get; set; }

        public string NameSurname { get; set; }

        public DateTime? Date { get; set; }
    }
}
