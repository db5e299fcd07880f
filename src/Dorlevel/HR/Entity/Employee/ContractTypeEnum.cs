using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Hizmet akdi türü
    /// </summary>
    public enum ContractTypeEnum
    {
        /// <summary>
        /// Belirsiz Süreli
        /// </summary>
        [NDBValue("0")]
        [HRDisplayName(LangEmployee.StaffEmploymentSti)]
        IndefinitePeriod = 0,

        /// <summary>
        /// Belirli Süreli
        /// </summary>
        [NDBValue("1")]
        [HRDisplayName(LangEmployee.StaffEmploymentStd)]
        DefinitePeriod = 1,

        /// <summary>
        /// Kısmi Zamanlı
        /// </summary>
        [NDBValue("2")]
        [HRDisplayName(LangEmployee.StaffEmploymentYkr)]
        PartTime = 2
    }
}
