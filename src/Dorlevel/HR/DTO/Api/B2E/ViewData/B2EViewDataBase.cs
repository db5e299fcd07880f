namespace Dorlevel.HR.DTO.Api.B2E.ViewData
{
    /// <summary>
    /// Empty common base for every B2E section view data type.
    /// </summary>
    public abstract class B2EViewDataBase
    {
    }
}
