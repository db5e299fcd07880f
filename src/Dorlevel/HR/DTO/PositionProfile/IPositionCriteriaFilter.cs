namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// Base of both ILookUpCriteria and IPositionCriteriaEnum.
    /// </summary>
    public interface IPositionCriteriaFilter : IPositionCriteria
    {
        string GetValueTable();

        string GetValueField();

        string GetName();
    }
}
