using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// İzin Hak Ediş hesaplanırken dikkate alınacak izin kullanım talep currentState durumları
    /// </summary>
    public enum AbsenceMaxLimitCalculationTypeEnum
    {
        /// <summary>
        /// İstenen ve Onaylanmış
        /// </summary>
        [NDBValue(0), HRDisplayName(LangAbsence._211)]
        CheckRequestedAbsentees = 0,

        /// <summary>
        /// Onaylanmış
        /// </summary>
        [NDBValue(1), HRDisplayName(LangAbsence._212)]
        CheckApprovedRequestAbsentees = 1,

        /// <summary>
        /// Kullanılan
        /// </summary>
        [NDBValue(2), HRDisplayName(LangAbsence._213)]
        CheckUsedAbsentees = 2
    }
}
