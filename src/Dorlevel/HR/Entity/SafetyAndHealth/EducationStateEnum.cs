using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Eğitim durum enum.
    /// </summary>
    public enum EducationStateEnum
    {
        /// <summary>
        /// Literate
        /// </summary>        
        [HRDisplayName(LangEmployee.Literate)]
        [NDBValue("K")]
        Literate = 'K',

        /// <summary>
        /// Okuryazar değil
        /// </summary>        
        [NDBValue("Z")]
        [HRDisplayName(LangSafetyAndHealth.IaNoneLiterate)]
        IaNoneLiterate = 'Z',

        /// <summary>
        /// İlkokul
        /// </summary>        
        [HRDisplayName(LangEmployee.PrimarySchool)]
        [NDBValue("I")]
        PrimarySchool = 'I',

        /// <summary>
        /// Ortaokul
        /// </summary>        
        [HRDisplayName(LangEmployee.MiddleSchool)]
        [NDBValue("O")]
        MiddleSchool = 'O',

        /// <summary>
        /// Lise
        /// </summary>        
        [HRDisplayName(LangEmployee.HighSchool)]
        [NDBValue("L")]
        HighSchool = 'L',

        /// <summary>
        /// Meslek Yüksek Okulu
        /// </summary>        
        [NDBValue("Y")]
        [HRDisplayName(LangEmployee.VocationalSchool)]
        VocationalSchool = 'Y',

        /// <summary>
        /// Üniversite
        /// </summary>        
        [NDBValue("S")]
        [HRDisplayName(LangEmployee.University)]
        University = 'S',

        /// <summary>
        /// Yüksek Lisans
        /// </summary>        
        [HRDisplayName(LangEmployee.Master)]
        [NDBValue("U")]
        Master = 'U',

        /// <summary>
        /// Doktora
        /// </summary>        
        [NDBValue("D")]
        [HRDisplayName(LangEmployee.Doctorate)]
        Doctorate = 'D'
    }
}
