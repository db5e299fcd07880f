namespace Dorlevel.HR.Entity.Enums.B2E.Tab
{
    public enum OrganisationTabEnum
    {
        /// <summary>
        /// Zero-based, so an unset value means Chart.
        /// </summary>
        Chart = 0,
        Recruitment = 1
    }
}
