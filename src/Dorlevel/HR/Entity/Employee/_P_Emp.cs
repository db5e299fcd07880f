/*
 * Coded choice lists for employee records, such as family and civil state, education, employment,
 * insurance, military status, grading scales, rewards and university type. Each member carries two
 * attributes: NDBValue gives the value written to storage, and HRDisplayName gives the resource
 * key for the label shown to users. Most members set their integer to the character code of their
 * stored letter, so the number and the stored text agree. The other enums use small positional
 * numbers, and for them the stored value lives only in the attribute. Codes belong to their own
 * enum: "B" means Divorced in ChildStateEnum but Single in CivilStateEnum.
 */
using System;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// This enum contains options for child state
    /// </summary>
    public enum ChildStateEnum
    {
        /// <summary>
        /// Each integer is the character code of the stored letter: SelfChild = (int)'O' = 79 and
        /// is written as "O", so casting the member to char gives back its stored code; the default
        /// value 0 matches no member.
        /// </summary>
        [NDBValue("O")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_ChildState_SelfChild)]
        SelfChild = (int)'O',
        [NDBValue("U")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_ChildState_StepChild)]
        StepChild = (int)'U',
        [NDBValue("E")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_ChildState_Adopted)]
        Adopted = (int)'E',
        [NDBValue("N")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_ChildState_Sustained)]
        Sustained = (int)'N',
        [NDBValue("T")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_ChildState_OrphanGrandChild)]
        OrphanGrandChild = (int)'T',
        /// <summary>
        /// Married and Divorced store "V" and "B", the same codes SpouseStateEnum uses, but their
        /// integers are 86 and 66 rather than SpouseStateEnum's 1 and 2, so the two enums cannot be
        /// converted into each other by casting the number.
        /// </summary>
        [NDBValue("V")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Lbl_MarriedMale2)]
        Married = (int)'V',
        [NDBValue("B")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Divorced)]
        Divorced = (int)'B',
        /// <summary>
        /// Dead is (int)'L' = 76 here, while SpouseStateEnum.Dead stores the same "L" under the
        /// integer 3.
        /// </summary>
        [NDBValue("L")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_ChildState_Dead)]
        Dead = (int)'L',
    }
    /// <summary>
    /// This enum contains options for civil state
    /// </summary>
    public enum CivilStateEnum
    {

        /// <summary>
        /// Civil state letters do not line up with child state ones: "B" here is Single (66) and
        /// "O" is Divorced (79), so a stored letter has to be read with its own enum.
        /// </summary>
        [NDBValue("B")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Lbl_SingleMale)]
        Single = (int)'B',
        [NDBValue("E")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Lbl_MarriedMale2)]
        Married = (int)'E',
        [NDBValue("D")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Lbl_WidowMale2)]
        Widow = (int)'D',
        [NDBValue("O")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Divorced)]
        Divorced = (int)'O',
        /// <summary>Logo medeni hal kodu 4</summary>
        [NDBValueAttribute("A"), HRDisplayName(LangEmployee.Employee_Entity_Enum_LeaveWithSalaryForPartner)]
        LeaveWithSalaryForPartner = (int)'A'

    }
    /// <summary>
    /// The integers are character codes, so they do not rise in declaration order: Literate is 75
    /// ('K'), PrimarySchool 73 ('I'), HighSchool 76 ('L'), University 83 ('S') and Doctorate 68
    /// ('D'), and comparing two levels numerically does not rank them.
    /// </summary>
    public enum EducationLevelEnum
    {
        [NDBValue("K")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_EducationLevel_Literate)]
        Literate = (int)'K',
        [NDBValue("I")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_EducationLevel_PrimarySchool)]
        PrimarySchool = (int)'I',
        [NDBValue("O")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_EducationLevel_MiddleSchool)]
        MiddleSchool = (int)'O',
        [NDBValue("L")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_EducationLevel_HighSchool)]
        HighSchool = (int)'L',
        [NDBValue("S")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_HighSchAssociate)]
        University = (int)'S',
        [NDBValue("U")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_EducationLevel_Master)]
        Master = (int)'U',
        [NDBValue("D")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_EducationLevel_Doctorate)]
        Doctorate = (int)'D',
        [NDBValue("Y")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_EducationLevel_VocationalSchool)]
        VocationalSchool = (int)'Y',
        /// <summary>uzmanlık (Logo eğitim kodu 1)</summary>
        [NDBValueAttribute("Z"), HRDisplayName(LangEmployee.Employee_Entity_Enum_EducationLevel_Specialization)]
        Uzmanligi = (int)'Z',
        /// <summary>hazırlık / sıfır düzeyi (Logo eğitim kodu 2)</summary>
        [NDBValueAttribute("H"), HRDisplayName(LangEmployee.Employee_Entity_Enum_EducationLevel_Preparatory)]
        HazirliklinSifir = (int)'H'
    }
    /// <summary>
    /// BlueCollar is (int)'I' = 73 and WhiteCollar is (int)'M' = 77, each matching its stored
    /// letter.
    /// </summary>
    public enum EmployeeCollarTypeEnum
    {
        [NDBValue("I")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_BlueCollar)]
        BlueCollar = (int)'I',
        [NDBValue("M")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_WhiteCollar)]
        WhiteCollar = (int)'M',
    }
    /// <summary>
    /// Integers here are 0 to 2 by position, and the stored letter exists only in NDBValue:
    /// FullTime is 0 but is written as "F", so a cast yields 0, not the letter.
    /// </summary>
    public enum EmploymentTimeEnum
    {
        [NDBValue("F")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_FullTime2)]
        FullTime = 0,
        [NDBValue("P")]
        [HRDisplayName(LangEmployee.Employee_Entity_Lbl_PartTime)]
        PartTime = 1,
        [NDBValue("D")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_ExtraTime)]
        Other = 2,
    }
    /// <summary>
    /// Also positional: Permanent = 0 is stored as "D". That same "D" means Other in
    /// EmploymentTimeEnum, so the letter is only meaningful together with its enum.
    /// </summary>
    public enum EmploymentWorkingEnum
    {
        [NDBValue("D")]
        [HRDisplayName(LangSafetyAndHealth.SafetyAndHealth_Employee_Enum_Contined)]
        Permanent = 0,
        [NDBValue("M")]
        [HRDisplayName(LangSafetyAndHealth.SafetyAndHealth_Employee_Enum_Temporal)]
        Seasonal = 1,
        [NDBValue("G")]
        [HRDisplayName(LangSafetyAndHealth.SafetyAndHealth_Employee_Enum_Pasted)]
        Temporary = 2,
        [NDBValue("Z")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_ExtraTime)]
        Other = 3,
    }
    /// <summary>
    /// Male is (int)'E' = 69 and Female is (int)'K' = 75.
    /// </summary>
    public enum GenderEnum
    {
        [NDBValue("E")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Male2)]
        Male = (int)'E',
        [NDBValue("K")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Female)]
        Female = (int)'K',
    }
    /// <summary>
    /// Yes = 1 is stored as "E" and No = 2 as "M"; no member is 0, so
    /// default(GraduationStatuTypeEnum) matches neither answer.
    /// </summary>
    public enum GraduationStatuTypeEnum
    {
        [NDBValue("E")]
        [HRDisplayName(LangHRCommon.Word_Yes)]
        Yes = 0x1,
        [NDBValue("M")]
        [HRDisplayName(LangHRCommon.Word_No)]
        No = 0x2,
    }
    /// <summary>
    /// Normal is 78 ('N'), Pensionary 69 ('E'), Foreigner 89 ('Y') and Apprentice 67 ('C'), each
    /// the code of its stored letter.
    /// </summary>
    public enum InsuranceStateEnum
    {
        [NDBValue("N")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Normal)]
        Normal = (int)'N',
        [NDBValue("E")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Pensioner)]
        Pensionary = (int)'E',
        [NDBValue("Y")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Foreigner)]
        Foreigner = (int)'Y',
        [NDBValue("C")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Apprentice)]
        Apprentice = (int)'C',
    }
    /// <summary>
    /// The stored value is a byte equal to the member's integer, 1 through 10, so a cast and the
    /// stored value agree; there is no level 0.
    /// </summary>
    public enum LanguageAbilityEnum
    {
        [NDBValue((byte)1)]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_LanguageAbility_Level1)]
        One = 1,
        [NDBValue((byte)2)]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_LanguageAbility_Level2)]
        Two = 2,
        [NDBValue((byte)3)]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_LanguageAbility_Level3)]
        Three = 3,
        [NDBValue((byte)4)]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_LanguageAbility_Level4)]
        Four = 4,
        [NDBValue((byte)5)]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_LanguageAbility_Level5)]
        Five = 5,
        [NDBValue((byte)6)]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_LanguageAbility_Level6)]
        Six = 6,
        [NDBValue((byte)7)]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_LanguageAbility_Level7)]
        Seven = 7,
        [NDBValue((byte)8)]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_LanguageAbility_Level8)]
        Eight = 8,
        [NDBValue((byte)9)]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_LanguageAbility_Level9)]
        Nine = 9,
        [NDBValue((byte)10)]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_LanguageAbility_Level10)]
        Ten = 10,
    }
    /// <summary>
    /// Integers are the codes of the stored letters, for example DoneExemption = (int)'M' = 77 and
    /// Doing = (int)'D' = 68.
    /// </summary>
    public enum ListMilitaryStatuEnum
    {
        [NDBValue("M")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Exempted)]
        DoneExemption = (int)'M',
        [NDBValue("E")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Military_Exempt)]
        Exempt = (int)'E',
        [NDBValue("T")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Military_StatePostoned)]
        PostPoned = (int)'T',
        [NDBValue("Y")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Military_NotFulfilled)]
        NotDone = (int)'Y',
        [NDBValue("D")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Military_StateDoing)]
        Doing = (int)'D',
        /// <summary>askerlik durumu işaretlenmemiş (Logo kodu 0)</summary>
        [NDBValueAttribute("N"), HRDisplayName(LangEmployee.Employee_Entity_Enum_Military_Unmarked)]
        Isaretsiz = (int)'N'
    }
    /// <summary>
    /// Integers are positional, 0 to 3, while the stored byte is the number in the member's name:
    /// NoteSystemTen = 2 is written as 10 and NoteSystemHundered = 3 as 100, so a cast yields 2,
    /// not 10.
    /// </summary>
    public enum NoteSystemTypeEnum
    {
        [NDBValue((byte)4)]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_NoteSystemFour)]
        NoteSystemFour = 0,
        [NDBValue((byte)5)]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_NoteSystemFive)]
        NoteSystemFive = 1,
        [NDBValue((byte)10)]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_NoteSystemTen)]
        NoteSystemTen = 2,
        [NDBValue((byte)100)]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_NoteSystemHundered)]
        NoteSystemHundered = 3,
    }
    /// <summary>
    /// Prize is (int)'O' = 79 and Punishment is (int)'C' = 67.
    /// </summary>
    public enum PrizePunishmentEnum
    {
        [NDBValue("O")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Prize)]
        Prize = (int)'O',
        [NDBValue("C")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Punishment)]
        Punishment = (int)'C',
    }
    /// <summary>
    /// Integers start at 1, so 0 is not a named state; Confirmed = 1 is stored as "O", Denied = 2
    /// as "R" and WaitingConfirmation = 3 as "B".
    /// </summary>
    public enum PrizePunishmentStateEnum
    {
        /// <summary>
        /// Onaylandi
        /// </summary>
        [NDBValue("O")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Confirmed)]
        Confirmed = 1,
        /// <summary>
        /// Reddedildi
        /// </summary>
        [NDBValue("R")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Denied)]
        Denied = 2,

       [NDBValue("B")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_PrizePunishment_WaitingConfirmation)]
       WaitingConfirmation = 3,

    }
    /// <summary>
    /// Technic = 0 is stored as "T" and PersonalDevelopment = 1 as "K"; the labels come from the
    /// LangEducation resources, not LangEmployee.
    /// </summary>
    public enum QualityTypeEnum
    {
        [NDBValue("T")]
        [HRDisplayName(LangEducation.Training_Entity_Enum_SkillLevelTechnic)]
        Technic = 0,
        [NDBValue("K")]
        [HRDisplayName(LangEducation.Training_Entity_Enum_SkillLevelPersonalDevelopment)]
        PersonalDevelopment = 1,
    }
    /// <summary>
    /// Integers 1 to 3 are positional while the codes "V", "B" and "L" match ChildStateEnum's
    /// Married, Divorced and Dead letters.
    /// </summary>
    public enum SpouseStateEnum
    {
        [NDBValue("V")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Lbl_MarriedMale2)]
        Married = 1,
        [NDBValue("B")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Divorced)]
        Divorced = 2,
        [NDBValue("L")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_ChildState_Dead)]
        Dead = 3,
    }
    /// <summary>
    /// Stored values are the text digits "0" to "9" and then the letters "A" to "D", and each
    /// integer is that character's code: Other = 48, Normal_4A = 49, BagKurRetirement_4B = 57 and
    /// RetirementFundRetired_4C = 68. Numeric order follows stored-code order because '0' to '9'
    /// (48 to 57) come before 'A' to 'D' (65 to 68). Other's stored value is the string "0", not
    /// the number 0.
    /// </summary>
    public enum TigerHRInsuranceStateEnum
    {
        [NDBValue("0")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_ExtraTime)]
        Other = (int)'0',
        [NDBValue("1")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_InsuranceState_Normal_4A)]
        Normal_4A = (int)'1',
        [NDBValue("2")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_InsuranceState_Retired_4A)]
        Retired_4A = (int)'2',
        [NDBValue("3")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_InsuranceState_Apprentice_4A)]
        Apprentice_4A = (int)'3',
        [NDBValue("4")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_InsuranceState_Trainee_4A)]
        Trainee_4A = (int)'4',
        [NDBValue("5")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_InsuranceState_Foreign_4A)]
        Foreign_4A = (int)'5',
        [NDBValue("6")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_InsuranceState_RetirementFundWorking_4C_5434)]
        RetirementFundWorking_4C_5434 = (int)'6',
        [NDBValue("7")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_InsuranceState_RetirementFundRetired_4C_5434)]
        RetirementFundRetired_4C_5434 = (int)'7',
        [NDBValue("8")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_InsuranceState_BagKurEmployee_4B)]
        BagKurEmployee_4B = (int)'8',
        [NDBValue("9")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_InsuranceState_BagKurRetirement_4B)]
        BagKurRetirement_4B = (int)'9',
        [NDBValue("A")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_InsuranceState_ApplicableTolLaw_4C_657_5434)]
        ApplicableTolLaw_4C_657_5434 = (int)'A',
        [NDBValue("B")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_InsuranceState_ApplicableTolLaw_4C_657)]
        ApplicableTolLaw_4C_657 = (int)'B',
        [NDBValue("C")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_InsuranceState_RetirementFundWorking_4C)]
        RetirementFundWorking_4C = (int)'C',
        [NDBValue("D")]
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_InsuranceState_RetirementFundRetired_4C)]
        RetirementFundRetired_4C = (int)'D'
    }
    /// <summary>
    /// Integers 1 to 4 equal the digits stored as the strings "1" to "4"; unlike
    /// TigerHRInsuranceStateEnum, where "1" is 49, these are not character codes.
    /// </summary>
    public enum UniversityTypeEnum
    {
        [NDBValue("1")]
        [HRDisplayName(LangEmployee.Employee_Entity_UniversityType_Public)]
        Public = 1,
        [NDBValue("2")]
        [HRDisplayName(LangEmployee.Employee_Entity_UniversityType_private)]
        foundation = 2,
        [NDBValue("3")]
        [HRDisplayName(LangEmployee.Employee_Entity_UniversityType_Foundation)]
        Private = 3,
        [NDBValue("4")]
        [HRDisplayName(LangEmployee.Employee_Entity_UniversityType_Abroad)]
        Abroad = 4,
    }
}
