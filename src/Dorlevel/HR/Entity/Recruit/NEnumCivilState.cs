using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// İşe alım Medeni Durum Enum.
    /// </summary>
    public class NEnumCivilStateRecruit : NEnumStringType<CivilStateRecruitEnum>
    { }
}
