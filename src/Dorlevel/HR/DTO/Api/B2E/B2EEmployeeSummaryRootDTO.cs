using Dorlevel.HR.Entity;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Settings holds per-field bool switches, and Summary holds the values they govern.
    /// </summary>
    public class B2EEmployeeSummaryRootDTO : IHRDTO
    {
        public B2EEmployeeSummaryDisplayDTO Summary { get; set; }
        public B2EEmployeeSummarySettingsDTO Settings { get; set; }
    }
}
