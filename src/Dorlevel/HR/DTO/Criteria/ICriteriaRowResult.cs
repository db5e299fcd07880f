namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Children criteria interface that has <see cref="ICriteriaCard"/> as parent. 
    /// Returned answer translate into string and string array.
    /// Detailed criteria order
    /// </summary>
    public interface ICriteriaRowResult
    {
        /// <summary>
        /// It's a value to make localized value in element. it does NOT have database connection.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// It's a unique number for each criteria card.
        /// It shows that which cell index will be used while rendering on page
        /// </summary>
        string Index { get; set; }

        /// <summary>
        /// Row outcome flag, kept next to Type, which the summary below describes as choosing
        /// between AND and OR checking.
        /// </summary>
        bool Status { get; set; }

        /// <summary>
        /// Determines if the result is true AND checks only objects which have been escaped from "OR" columns.
        /// or  false OR checks all the objects which Quick Search returns.
        /// </summary>
        int Type { get; set; }
    }
}
