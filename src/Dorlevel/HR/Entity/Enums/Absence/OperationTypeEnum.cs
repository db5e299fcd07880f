using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    /// <summary>
    /// Operation type. Each stored value equals its member value, 1 to 3. No member is 0, so
    /// default(OperationTypeEnum) names none of them.
    /// </summary>
    public enum OperationTypeEnum
    {
        /// <summary>
        /// Ek
        /// </summary>
        [NDBValue(1)]
        [HRDisplayName(LangAbsence.OperationTypeAdd)]
        Add = 1,

        /// <summary>
        /// Sil
        /// </summary>
        [NDBValue(2)]
        [HRDisplayName(LangAbsence.OperationTypeDelete)]
        Delete = 2,

        /// <summary>
        /// Güncelle
        /// </summary>
        [NDBValue(3)]
        [HRDisplayName(LangAbsence.OperationTypeUpdate)]
        Update = 3
    }
}
