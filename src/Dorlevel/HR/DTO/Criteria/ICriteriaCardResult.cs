namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Children criteria interface that has <see cref="ICriteriaCard"/> as parent and <see cref="ICriteriaObject"/> as children
    /// Combines parent and children criteria result, .
    /// Detailed criteria order
    /// </summary>
    public interface ICriteriaCardResult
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
        /// Mirrors ICriteriaCard.CardWeight, which documents rendering by weight with 0 as the
        /// lightest default.
        /// </summary>
        int CardWeight { get; set; }

        /// <summary>
        /// Outcome flag of the card. The summary describes it as combining parent and children
        /// criteria results.
        /// </summary>
        bool Status { get; set; }
    }
}
