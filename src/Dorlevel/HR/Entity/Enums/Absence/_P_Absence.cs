/*
 * Coded choice lists for absence handling: how leave is calculated and viewed, whether it is
 * counted in days, hours or minutes, and at which level a definition applies. NDBValue holds the
 * stored value and HRDisplayName the label's resource key. In several enums the stored value
 * differs from the member's integer, so a cast must not stand in for the stored value.
 */
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    public enum AbsenteeCalcTypeEnum
    {
		/// <summary>
		/// The stored values are the integers 1 and 2, equal to the members' own, with no member
		/// for 0.
		/// </summary>
		[NDBValue(0x1)]
		[HRDisplayName(LangAbsence.Absence_Entity_Enum_Lbl_LegalLeave)]
		Legal = 1,
		[NDBValue(0x2)]
		[HRDisplayName(LangAbsence.Absence_Entity_Enum_Lbl_EarlyAccruedLeave)]
		EarlyEarnedLeave = 2,
	}
    public enum AbsenteeViewTypeEnum
    {
        /// <summary>
        /// Legal = 49 and EarlyEarnedLeave = 50 are the character codes of their stored strings "1"
        /// and "2". ClockTimeAbsenceAndEarlyLeave = 51 also stores "1", so the stored text alone
        /// does not tell it from Legal, while the integers do.
        /// </summary>
        [NDBValue("1")]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_Lbl_LegalLeave)]
        Legal = 49,
        [NDBValue("2")]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_Lbl_EarlyAccruedLeave)]
        EarlyEarnedLeave = 50,
        /// <summary>the view type of the absence parameters listed (076 AbsenceParameterController._GetAbsenceParameterList): the legal one, which AddMasterDefinition saves</summary>
        [NDBValue("1")]
        [HRDisplayName(LangAbsence.ClockTimeAbsenceAndEarlyLeave)]
        ClockTimeAbsenceAndEarlyLeave = 51,
    }
    public enum DailyOrHourlyEnum
    {
		/// <summary>
		/// Each stored number is the member's integer plus one: DailyHourly = 0 is stored as 1,
		/// Minute = 3 as 4 and HourlyMinute = 6 as 7.
		/// </summary>
		[NDBValue(0x1)]
		[HRDisplayName(LangAbsence.Absence_Entity_Enum_DailyHourly)]
		DailyHourly = 0,
		[NDBValue(0x2)]
		[HRDisplayName(LangAbsence.Absence_Entity_Enum_Daily)]
		Daily = 1,
		[NDBValue(0x3)]
		[HRDisplayName(LangAbsence.Absence_Entity_Enum_Hourly)]
		Hourly = 2,
		[NDBValue(0x4)]
		[HRDisplayName(LangAbsence.Absence_Entity_Enum_Minute)]
		Minute = 3,
		[NDBValue(0x5)]
		[HRDisplayName(LangAbsence.Absence_Enum_DailyHourlyMinute)]
		DailyHourlyMinute = 4,
		[NDBValue(0x6)]
		[HRDisplayName(LangAbsence.Absence_Enum_DailyMinute)]
		DailyMinute = 5,
		[NDBValue(0x7)]
		[HRDisplayName(LangAbsence.Absence_Enum_HourlyMinute)]
		HourlyMinute = 6,
	}
    public enum DefinitionTypeEnum
    {
        /// <summary>
        /// The same offset of one applies here: Code1 = 0 is stored as 1, MainRegion = 8 as 9 and
        /// Employee = 17 as 18, written as int literals rather than the strings or bytes used by
        /// other lists.
        /// </summary>
        [NDBValue(1)]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_Code1)]
        Code1 = 0,
        [NDBValue(2)]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_Code2)]
        Code2 = 1,
        [NDBValue(3)]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_Code3)]
        Code3 = 2,
        [NDBValue(4)]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_Code4)]
        Code4 = 3,
        [NDBValue(5)]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_Code5)]
        Code5 = 4,
        [NDBValue(6)]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_Code6)]
        Code6 = 5,
        [NDBValue(7)]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_Code7)]
        Code7 = 6,
        [NDBValue(8)]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_Code8)]
        Code8 = 7,
        [NDBValue(9)]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_MainRegion)]
        MainRegion = 8,
        [NDBValue(10)]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_SubRegion)]
        SubRegion = 9,
        [NDBValue(11)]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_OrganisationalSection)]
        OrganisationalSection = 10,
        [NDBValue(12)]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_Department)]
        Department = 11,
        [NDBValue(13)]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_OrganisationalUnit)]
        OrganisationalUnit = 12,
        [NDBValue(14)]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_Position)]
        Position = 13,
        [NDBValue(15)]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_EmployeeCollarType)]
        EmployeeCollarType = 14,
        [NDBValue(16)]
        [HRDisplayName(LangAbsence.Absence_Entity_Enum_GroupCode)]
        GroupCode = 15,
        [NDBValue(17)]
        [HRDisplayName(LangEducation.Education_Entity_Enum_All)]
        All = 16,
        [NDBValue(18)]
        [HRDisplayName(LangAbsence.EmpNo)]
        Employee = 17,
    }
}
