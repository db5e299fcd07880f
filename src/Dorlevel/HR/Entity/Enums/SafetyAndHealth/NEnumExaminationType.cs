using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.SafetyAndHealth
{
    /// <summary>
    /// Binds ExaminationTypeEnum to NEnumStringType and adds no members.
    /// </summary>
    public class NEnumExaminationType : NEnumStringType<ExaminationTypeEnum>
    {
    }
}
