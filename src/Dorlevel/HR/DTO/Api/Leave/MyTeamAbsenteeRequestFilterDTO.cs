using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace Dorlevel.HR.DTO.Api.Leave
{
    /// <summary>
    /// MaxLevel is 0 when not set. Levels is a list ready for selection.
    /// </summary>
    public class MyTeamAbsenteeRequestFilterDTO : IHRDTO
    {
        public int EmployeeId { get; set; }
        public int MaxLevel { get; set; }
        public SelectList Levels { get; set; }
    }
}
