using Resx = Dorlevel.HR.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Mail GönderimiRol Tipi
    /// </summary>
    public enum MailRoleEnum
    {
        /// <summary>
        /// Üst Amir
        /// </summary>
        [HRDisplayName(Resx.LangPerformance._62)]
        UpperSupervisor = 1,

        /// <summary>
        /// Birim Amiri
        /// </summary>
        [HRDisplayName(Resx.LangPerformance._63)]
        Supervisor = 2,

        ///<summary>
        ///İK Sorumlusu
        ///</summary>
        [HRDisplayName(Resx.LangEmployee._10306)]
        HRAdmin = 4,

        ///<summary>
        ///Kademe Kodu (2)
        ///</summary>
        [HRDisplayName(Resx.LangEmployee._11746)]
        SecondSupervisor = 6,

        ///<summary>
        ///Bordro Sorumlusu
        ///</summary>
        [HRDisplayName(Resx.LangEmployee._10296)]
        PayrollAdmin = 7,

        [HRDisplayName(Resx.LangEmployee._11739)]
        OrgItem = 8,

        [HRDisplayName(LangEmployee._10082)]
        Employee = 9,

        ///<summary>
        ///Kademe Kodu (3)
        ///</summary>
        [HRDisplayName(Resx.LangEmployee._12251)]
        ThirdUpperSupervisor = 10,
        [HRDisplayName(LangHRCommon.MailRoleManager)]
        Manager = 11,
        [HRDisplayName(LangHRCommon.MailRoleManual)]
        Manual = 12
    }
}
