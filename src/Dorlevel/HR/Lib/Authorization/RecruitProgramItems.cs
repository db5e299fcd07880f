namespace Dorlevel.HR.Lib.Authorization
{
    /// <summary>
    /// Values run 1 to 11, and 0 matches no member.
    /// </summary>
    public enum RecruitProgramItems
    {
        GeneralInfo = 1,
        PersonalInfo,
        EducationInfo,
        Experience,
        ClassicCvAndPhoto,
        Announcement,
        CvSearch,
        BlackList,
        CreateCv,
        Interview,
        PerRequestForm
    }
}
