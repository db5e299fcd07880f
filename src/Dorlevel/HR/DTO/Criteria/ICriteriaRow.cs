namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Children criteria interface of <see cref="ICriteriaCard"/> and Parent criteria interface of <see cref="ICriteriaObject"/>
    /// Uses OR operator with other rows in <see cref="ICriteriaCard"/>, adds more than one expectation (<see cref="ICriteriaObject"/>) to result.
    /// Makes logical operations (OR,AND) AND Detailed criteria order
    /// </summary>
    public interface ICriteriaRow
    {
        /// <summary>
        /// It's a value to make localized criteria.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// It's a unique number for each criteria card.
        /// It shows that which cell index will be used while rendering on page
        /// </summary>
        string Index { get; set; }

        /// <summary>
        /// Determines if the result of this Quick Search returns true AND checks only objects which have been escaped from "OR" columns.
        /// or  false OR checks all the objects which Quick Search returns.
        /// </summary>
        int Type { get; set; }
    }
}
