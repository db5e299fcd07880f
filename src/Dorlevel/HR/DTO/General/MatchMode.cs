namespace Dorlevel.HR.DTO.General
{
    /// <summary>
    /// Operator for <see cref="string.Like(string, string)"/> methods
    /// </summary>
    public enum MatchMode
    {
        /// <summary>
        /// Values are implicit: End 0, Anywhere 1, Start 2, Exact 3. Reordering members changes
        /// them.
        /// </summary>
        End,
        Anywhere,
        Start,
        Exact
    }
}
