using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Values run 0 to 24 without gaps, and each is labelled by a LangEmployee resource key through
    /// HRDisplayName. Changing a number changes what any stored integer refers to.
    /// DemographicItemTypeEnum reuses names such as Gender, CivilState, Smoke and
    /// GraduatedEducationLevel with different numbers, so a cast between the two mismatches them.
    /// For example, Gender is 18 here and 0 there.
    /// </summary>
    public enum PositionProfileCriteriaTypes
    {
        [HRDisplayName(LangEmployee.Num10480)]
        BirthDay = 0,

        [HRDisplayName(LangEmployee.Num10073)]
        DriverLicenceType = 1,

        [HRDisplayName(LangEmployee.Num10917)]
        Certificate = 2,

        [HRDisplayName(LangEmployee.Num10832)]
        HomeCity = 3,

        [HRDisplayName(LangEmployee.Num10833)]
        HomeTown = 4,

        [HRDisplayName(LangEmployee.Num10054)]
        HomeCountry = 5,

        [HRDisplayName(LangEmployee.Num11133)]
        Competence = 6,

        [HRDisplayName(LangEmployee.Num10077)]
        Education = 7,

        [HRDisplayName(LangEmployee.Num10149)]
        Master = 8,

        [HRDisplayName(LangEmployee.Num10736)]
        MasterSection = 9,

        [HRDisplayName(LangEmployee.Num10261)]
        University = 10,

        [HRDisplayName(LangEmployee.Num10347)]
        UniversitySection = 11,

        [HRDisplayName(LangEmployee.Num11184)]
        UniversityGraduationGrade = 12,

        [HRDisplayName(LangEmployee.Num10277)]
        ActiveEmployee = 13,

        [HRDisplayName(LangEmployee.Num11076)]
        CivilState = 14,

        [HRDisplayName(LangEmployee.Num10055)]
        CurrentEducationLevel = 15,

        [HRDisplayName(LangEmployee.Num10117)]
        GraduatedEducationLevel = 16,

        [HRDisplayName(LangEmployee.Num11210)]
        EmployeeCollar = 17,

        [HRDisplayName(LangEmployee.Num10111)]
        Gender = 18,

        [HRDisplayName(LangEmployee.Num11342)]
        Overtime = 19,

        [HRDisplayName(LangEmployee.Num11315)]
        Smoke = 20,

        [HRDisplayName(LangEmployee.Num11341)]
        Travel = 21,

        [HRDisplayName(LangEmployee.Num10140)]
        Language1 = 22,

        [HRDisplayName(LangEmployee.Num11132)]
        Exam = 23,

        [HRDisplayName(LangEmployee.Num10243)]
        StructureEntranceDate = 24
    }
}
