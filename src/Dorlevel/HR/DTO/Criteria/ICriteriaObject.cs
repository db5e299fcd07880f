using Dorlevel.HR.DTO.SearchEngine;

namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Children criteria interface of <see cref="ICriteriaRow"/>
    /// Detailed criteria order
    /// </summary>
    public interface ICriteriaObject : IAssemblyModel
    {
        /// <summary>
        /// It's a unique number for each criteria card.
        /// It shows that which cell index will be used while rendering on page
        /// </summary>
        string Index { get; set; }

        /// <summary>
        /// Stored as a plain int, matching ICriteriaObjectResult.Operator.
        /// </summary>
        int Operator { get; set; }

        CriteriaObjectFilter GetCriteriaObjectFilter();

        /// <summary>
        /// Returns a string, matching the type of ICriteriaObjectResult.ExpectedResult.
        /// </summary>
        string GetExpectedResult();
    }
}
