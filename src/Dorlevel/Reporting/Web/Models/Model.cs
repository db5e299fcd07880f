namespace Dorlevel.Reporting.Web.Models
{
    /// <summary>
    /// نموذج گزارش های رکوردلی
    /// </summary>
    public class CustomRDLInputData : Engine.Entity.Common.RDLReportInput
    {
        /// <summary>
        /// Extra value on top of the base report input; null unless set.
        /// </summary>
        public string ABC { get; set; }
    }
}
