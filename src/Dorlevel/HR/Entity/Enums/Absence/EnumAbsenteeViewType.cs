using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    /// <summary>
    /// Wrapper for AbsenteeViewTypeEnum. E selects the Excel template and P the preview template,
    /// values 69 and 80.
    /// </summary>
    public class NEnumAbsenteeViewTupe : NEnumStringType<AbsenteeViewTypeEnum>
    {
    }

    /// <summary>
    /// İzin gösterimi seçeneklerini gösteren enum
    /// </summary>
    public enum AbsenteeViewTypeEnum
    {
        /// <summary>
        /// Excel Şablonu
        /// </summary>
        [Description("11689", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.ExcelTemplate)]
        E = 'E',

        /// <summary>
        ///  Gösterim Şablonu
        /// </summary>
        [Description("12348", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.PreviewTemplate)]
        P = 'P',
    }
}
