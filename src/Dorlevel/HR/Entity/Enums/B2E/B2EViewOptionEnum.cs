using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.B2E            
{
    /// <summary>
    /// B2E Tam Görünüm Yetkilendirilme Enum
    /// </summary>
    public enum B2EViewOptionEnum
    {
        /// <summary>
        /// Tam Görebilir 
        /// </summary>
        [HRDisplayName(LangEmployee.B2EViewMore)]
        True = 0,
        
        /// <summary>
        /// Tam Göremez
        /// </summary>
        [HRDisplayName(LangEmployee.B2EViewNotMore)]
        False = 1,

        /// <summary>
        /// Sadece Login Olmadan Görebilir
        /// </summary>
        [HRDisplayName(LangEmployee.B2EViewLoginAfter)]
        AfterLogin = 2
    }
}
