using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums
{
    public enum ObjectTypeEnum : byte
    {
        /// <summary>
        /// CV
        /// </summary>
        [NDBValue((byte) 1)]
        [HRDisplayName(LangRecruit.Num78)] // ÖzGeçmiş
        Cv = 1,

        /// <summary>
        /// Aday
        /// </summary>
        [NDBValue((byte) 2)]
        [HRDisplayName(LangRecruit.Num77)]
        Candidate = 2,

        /// <summary>
        /// Personel
        /// </summary>
        [NDBValue((byte) 3)]
        [HRDisplayName(LangEmployee.Num10082)]
        Employee = 3,

        /// <summary>
        /// Eğitim
        /// </summary>
        [NDBValue((byte) 4)]
        [HRDisplayName(LangEducation.Num14079)] // Eğitim
        Education = 4,

        [NDBValue((byte) 5)]
        [HRDisplayName(LangEmployee.Num11632)]
        AllEmployees = 5,

        [HRDisplayName(LangRecruit.Num95)]
        [NDBValue((byte) 6)]
        InterviewPlaning = 6,

        [HRDisplayName(LangEmployee.Num10146)]
        [NDBValue((byte) 7)]
        MainRegion = 7,

        [HRDisplayName(LangEmployee.Num10245)]
        [NDBValue((byte) 8)]
        SubRegion = 8,

        [HRDisplayName(LangEmployee.Num10237)]
        [NDBValue((byte) 9)]
        Section = 9,

        [NDBValue((byte) 10)]
        [HRDisplayName(LangEmployee.Num10066)]
        Department = 10,

        [NDBValue((byte) 11)]
        [HRDisplayName(LangEmployee.Num10794)]
        Unit = 11,

        [NDBValue((byte) 12)]
        [HRDisplayName(LangEmployee.Num10198)]
        Position = 12,

        [NDBValue((byte) 13)]
        [HRDisplayName(LangEmployee.Num10115)]
        Grade = 13,

        /// <summary>
        /// Rol
        /// </summary>
        [NDBValue((byte) 14)]
        Role = 14,
        [NDBValue((byte) 15)]
        [HRDisplayName(LangRecruit.Num48)]
        Advertisement = 15,
        [NDBValue((byte) 16)]
        EconomicMainGroup = 16,
        [NDBValue((byte) 17)]
        EconomicSubGroup = 17,
        [NDBValue((byte) 18)]
        GroupOfLabor = 18,
        [NDBValue((byte) 19)]
        VacantPosition = 19,
        [NDBValue((byte) 20)]
        RegionalManager = 20,
        [NDBValue((byte) 21)]
        Area = 21,
        [NDBValue((byte) 22)]
        SubArea = 22,
        [NDBValue((byte) 23)]
        Job = 23,
        [NDBValue((byte) 24)]
        SubJob = 24,
        [NDBValue((byte) 25)]
        Branch = 25,
        [NDBValue((byte) 26)]
        Team = 26,
        [NDBValue((byte) 27)]
        Center = 27
    }
}
