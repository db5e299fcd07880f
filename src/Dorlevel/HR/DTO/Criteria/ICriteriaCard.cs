namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Mother Criteria that has many <see cref="ICriteriaRow"/>
    /// Main criteria order
    /// </summary>
    public interface ICriteriaCard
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
        /// <see cref="ICriteriaCard"/> objects will be rendered by their weights. Default = 0 (lightest)
        /// </summary>
        int CardWeight { get; set; }
    }
}
