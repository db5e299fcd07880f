using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// 4/b tesvik uygulaması var ise
    /// </summary>
    public enum YesNoLeftEnum
    {
        /// <summary>
        /// Evet.
        /// </summary>
        [NDBValue("E")]
        [HRDisplayName(LangHRCommon.Yes)]
        Yes = 'E',
        /// <summary>
        /// Hayir.
        /// </summary>
        [NDBValue("H")]
        [HRDisplayName(LangHRCommon.No)]
        No = 'H',
        /// <summary>
        /// Ayrilik
        /// </summary>
        [NDBValue("B")]
        [HRDisplayName(LangSafetyAndHealth.Left)]
        Left = 'B'
    }
}
