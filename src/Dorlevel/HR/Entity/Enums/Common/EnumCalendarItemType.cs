using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// Takvimde Kullanılacak Green, Blue, Purple Öğelerin Tipini Tutan Enum
    /// </summary>
    public class NEnumCalendarItemType : NEnumStringType<CalendarItemTypeEnum>
    {
    }
    /// <summary>
    /// Enum Değeri
    /// </summary>
    public enum CalendarItemTypeEnum
    {
        /// <summary>
        /// Seçili Gün Değeri
        /// </summary>
        [Description("12352", typeof(LangCommon))]
        [HRDisplayName(LangCommon.SelectedDays)]
        SEC = 'S',
        /// <summary>
        /// Olay Var Değeri
        /// </summary>
        [Description("11472", typeof(LangCommon))]
        [HRDisplayName(LangCommon.IncidentThere)]
        IOV = 'I',
        /// <summary>
        /// Transaction Tablosu :Kayıt Var Değeri
        /// </summary>
        [Description("10754", typeof(LangCommon))]
        [HRDisplayName(LangCommon.RecordThere)]
        TTV = 'T',
    }
}
