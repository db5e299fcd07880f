namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// The live state of a Logo payroll person / payroll company record (its ACTIVE column): 0 active, 1 passive
    /// </summary>
    public enum LiveEnum
    {
        Active = 0,
        Passive = 1
    }
}
