using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity
{
    /// <summary>
    /// Recruit Modülü Bilinen Yabancı Dil Enum
    /// </summary>
    public class NEnumLanguage : NEnumStringType<LanguageEnum>
    { }

    /// <summary>
    /// Recruit Modülü Cv Kaynak Enum
    /// </summary>
    public class NEnumCvSource : NEnumStringType<CvSourceEnum>
    {
    }
}
