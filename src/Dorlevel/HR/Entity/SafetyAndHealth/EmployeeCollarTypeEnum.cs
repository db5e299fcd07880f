using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Çalışanın mavi yaka beyaz yaka olduğunu tespit etmek için
    /// </summary>
    public enum EmployeeCollarTypeEnum
    {
        /// <summary>
        /// Mavi Yaka
        /// </summary>
        [HRDisplayName(LangEmployee.White)]
        [NDBValue("M")]
        White = 'M',

        /// <summary>
        /// Beyaz Yaka
        /// </summary>
        [HRDisplayName(LangEmployee.Blue)]
        [NDBValue("I")]
        Blue = 'I',

        /// <summary>
        /// Tümü
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.EmployeeCollarTypeAll)]
        [NDBValue("")]
        All = 'J'
    }
}
