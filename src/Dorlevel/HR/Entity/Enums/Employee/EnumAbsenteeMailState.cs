using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Employee
{
    /// <summary>
    /// İzin maili durumunu gösteren enum sınıfı
    /// </summary>
    public class NEnumAbsenteeMailState : NEnumStringType<AbsenteeMailStateEnum>
    {
    }

    /// <summary>
    /// İzin maili durumunu gösteren enum
    /// </summary>
    public enum AbsenteeMailStateEnum
    {

        /// <summary>
        /// Hata
        /// </summary>
        [Description("11076", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Error)]
        E = 'E',

        /// <summary>
        /// Atlandı
        /// </summary>
        [Description("11410", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Skipped)]
        J = 'J',

        /// <summary>
        /// Gönderildi
        /// </summary>
        [Description("11551", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Sended)]
        S = 'S'
    }

}
