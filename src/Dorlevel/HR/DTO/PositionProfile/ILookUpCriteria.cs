namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// Pairs the value-side table and field from IPositionCriteriaFilter with definition-side
    /// table, field and name.
    /// </summary>
    public interface ILookUpCriteria : IPositionCriteriaFilter, IPositionCriteria
    {
        string GetDefinitionTable();

        string GetDefinitionField();

        string GetDefinitionName();
    }
}
