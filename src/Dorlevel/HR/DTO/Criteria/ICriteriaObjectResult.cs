namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Children criteria interface that has <see cref="ICriteriaRow"/> as parent
    /// Detailed criteria order
    /// </summary>
    public interface ICriteriaObjectResult
    {
        /// <summary>
        /// It's a unique number for each criteria card.
        /// It shows that which cell index will be used while rendering on page
        /// </summary>
        string Index { get; set; }

        bool Status { get; set; }

        /// <summary>
        /// Same int type as ICriteriaObject.Operator, so the value can be copied across unchanged.
        /// </summary>
        int Operator { get; set; }

        string ExpectedResult { get; set; }
    }
}
