using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.Api.Document
{
    /// <summary>
    /// This adds no members of its own. Every member comes from IdCodeNameDTO.
    /// </summary>
    public class DocumentGroupDTO : IdCodeNameDTO, IHRDTO
    {
    }
}
