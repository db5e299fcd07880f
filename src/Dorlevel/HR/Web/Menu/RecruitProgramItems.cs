namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// Values 1 to 11 with no gaps; HRModulItems numbers the Recruit module 407.
    /// </summary>
    public enum RecruitProgramItems
    {
        GeneralInfo = 1,
        PersonalInfo = 2,
        EducationInfo = 3,
        Experience = 4,
        ClassicCvAndPhoto = 5,
        Announcement = 6,
        CvSearch = 7,
        BlackList = 8,
        /// <summary>
        /// Online CV Oluşturma
        /// </summary>
        CreateCv = 9,
        Interview = 10,
        PerRequestForm = 11,
    }
}
