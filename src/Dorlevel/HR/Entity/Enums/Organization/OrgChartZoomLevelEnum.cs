using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Organization
{
    /// <summary>
    /// Organizasyon şemasındaki soldan sağa kutu boyutu ve  mesafeyi organize eden enum
    /// </summary>
    public enum OrgChartZoomLevelEnum
    {
        /// <summary>
        /// Kısa
        /// </summary>
        [NDBValue(0)]
        [HRDisplayName(LangHRCommon.ZoomLevelClose)]
        Close = 100,

        /// <summary>
        /// Normal
        /// </summary>
        [NDBValue(1)]
        [HRDisplayName(LangHRCommon.ZoomLevelNormal)]
        Normal = 75,

        /// <summary>
        /// Uzak
        /// </summary>
        [NDBValue(2)]
        [HRDisplayName(LangHRCommon.ZoomLevelFar)]
        Far = 50
    }
}
