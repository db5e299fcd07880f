using System;

namespace Dorlevel.HR.Entity.Custom
{
    /// <summary>
    /// Flat serializable row for CV search results. Age and TotalWorkExperience are held as
    /// strings, not numbers, so they cannot be compared or sorted numerically as they stand.
    /// </summary>
    [Serializable]
    public class CvSearchCandidateRec
    {
        public int CvId { get; set; }
        public string CvShortDesc { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Gender { get; set; }
        public string CivilState { get; set; }
        public string MilitaryState { get; set; }
        public string Smoke { get; set; }
        public string CurrentEducationLevel { get; set; }
        public string CurrentSchoolName { get; set; }
        public string GraduatedEducationLevel { get; set; }
        public string GraduatedSchoolName { get; set; }
        public string LastWorkedPlaceName { get; set; }
        public string TotalWorkExperience { get; set; }
        public string WorkingType { get; set; }
        public string AccountName { get; set; }
        public string AccountSurname { get; set; }
        public string Email { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public YesNoEnum? Active { get; set; }
        public string PersonelGSM { get; set; }
        public string Age { get; set; }
    }
}
