using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// İzin Toplu İşlem Durumu
    /// </summary>
    public class NEnumAbsenteeOverallState : NEnumStringType<AbsenteeOverallStateEnum>
    {
    }

    /// <summary>
    /// İzin Toplu İşlem Durumu
    /// </summary>
    public enum AbsenteeOverallStateEnum
    {
        /// <summary>
        /// Bekliyor
        /// </summary>
        [Description("11902", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Wait)]
        W = 'W',

        /// <summary>
        /// Aktarıldı
        /// </summary>
        [Description("11578", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Imported)]
        C = 'C',

        /// <summary>
        /// Reddedildi 
        /// </summary>
        [Description("11583", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Rejected)]
        R = 'R',

        /// <summary>
        /// Tamamlandı
        /// </summary>
        [Description("10716", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Complete)]
        F = 'F',

        /// <summary>
        /// Aktarımda Hata var
        /// </summary>
        [Description("10988", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Error)]
        E = 'E',

        /// <summary>
        /// Onaylandı
        /// </summary>
        [Description("11582", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Approved)]
        A = 'A',

        /// <summary>
        /// Onayda Hata var
        /// </summary>
        [Description("10990", typeof(LangCommon))]
        [HRDisplayName(LangCommon.ApprovalError)]
        M = 'M',

        /// <summary>
        /// İptal Edildi
        /// </summary>
        [Description("11581", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Canceled)]
        X = 'X',
    }
}
