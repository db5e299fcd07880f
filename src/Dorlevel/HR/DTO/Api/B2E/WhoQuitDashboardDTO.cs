using System;


namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// QuitDate is not nullable, so every row carries a date.
    /// </summary>
    public class WhoQuitDashboardDTO : IHRDTO
    {
        public int EmployeeId { get; set; }

        public String Image { get; set; }

        public String NameSurname { get; set; }

        public String PositionName { get; set; }

        public DateTime QuitDate { get; set; }
    }
}
