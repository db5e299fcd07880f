namespace Dorlevel.HR.DTO.LFlow
{
    /// <summary>
    /// A class despite its name. It is the common base for LFlow DTOs and adds nothing to IHRDTO.
    /// </summary>
    public class ILFlowDTO : IHRDTO
    {
    }
}
