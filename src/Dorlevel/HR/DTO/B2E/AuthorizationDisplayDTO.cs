using System;

namespace Dorlevel.HR.DTO.B2E
{
    /// <summary>
    /// Each flag defaults to false, so a feature stays off unless it is set to true. The flags are
    /// independent and no flag implies another.
    /// </summary>
    public class AuthorizationDisplayDTO : IHRDTO
    {
        public Boolean Payroll { get; set; }

        public Boolean HappyDays { get; set; }

        public Boolean Announcements { get; set; }

        public Boolean FindEmployee { get; set; }

        public Boolean WhoStarts { get; set; }

        public Boolean CommonDocuments { get; set; }

        public Boolean News { get; set; }

        public Boolean Photos { get; set; }

        public Boolean Debit { get; set; }

        public Boolean Suggestion { get; set; }

        public Boolean Survey { get; set; }

        public Boolean AdvanceRequest { get; set; }

        public Boolean OrganizationChart { get; set; }
        public Boolean MyRequests { get; set; }

        public Boolean Approval { get; set; }

        public Boolean WaitingOperations { get; set; }

        public Boolean PersonalRequest { get; set; }

        public Boolean EmployeeDocuments { get; set; }

        public Boolean WhoIsAbsent { get; set; }

        public Boolean Advertisements { get; set; }
    }
}
