namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// Both methods take and return strings, so enum values travel as text.
    /// </summary>
    public interface IPositionCriteriaEnum : IPositionCriteriaFilter
    {
        string getValueAsEnumVal(string p);

        string getEnumValue(string value);
    }
}
