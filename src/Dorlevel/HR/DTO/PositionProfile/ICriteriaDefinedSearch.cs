namespace Dorlevel.HR.DTO.PositionProfile
{
    public interface ICriteriaDefinedSearch
    {
        /// <summary>
        /// All four arguments, including empId and the operator, are passed as strings.
        /// </summary>
        string PropertyDefinedSearchText(string empId, string val1, string val2, string oprt);

      string GetValue(string value);
    }
}
