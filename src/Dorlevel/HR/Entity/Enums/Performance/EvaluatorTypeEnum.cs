using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum EvaluatorTypeEnum
    {
        [NDBValueAttribute((byte)1), HRDisplayName(LangPerformance.UpperSupervisor)]
        UpperSupervisor = 1,

        [HRDisplayName(LangPerformance.Supervisor), NDBValueAttribute((byte)2)]
        Supervisor = 2,

        [NDBValueAttribute((byte)3), HRDisplayName(LangPerformance.College)]
        College = 3,

        [NDBValueAttribute((byte)5), HRDisplayName(LangPerformance.Himself)]
        Himself = 5,

        /// <summary>
        /// Genel değerlendirici (grup dışından atanan)
        /// </summary>
        [NDBValueAttribute((byte)6), HRDisplayName(LangPerformance.GeneralEvaluator)]
        General = 6,

        /// <summary>
        /// Ekibim (yöneticinin ekibini değerlendirdiği ekranlar)
        /// </summary>
        [NDBValueAttribute((byte)7), HRDisplayName(LangPerformance.MyTeam)]
        MyTeam = 7,

        /// <summary>
        /// İzleyici (değerlendirmeyi yalnızca izleyen)
        /// </summary>
        [NDBValueAttribute((byte)8), HRDisplayName(LangPerformance.MonitorEvaluator)]
        Monitor = 8,
        /// <summary>çalışanın raporlama hattı dışındaki bir yönetici (değerlendirilenlerden biri olamaz)</summary>
        [NDBValueAttribute((byte)9), HRDisplayName(LangPerformance.ExternalReportingManager)]
        ExternalReportingManager = 9
    }
}
