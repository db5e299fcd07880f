namespace Dorlevel.HR.DTO.Api.B2E
{
    public class B2EAbsenceSettingsDTO : IHRDTO
    {
        public AbsenceInfoTab AbsenceInfoTab
        {
            get;
            set;
        }
    }

    public class AbsenceInfoTab
    {
        /// <summary>
        /// The key is a fixed string. Changing it changes the key every caller of GetKey receives.
        /// </summary>
        public string GetKey()
        {
            return "Absence.AbsenceInfoTab";
        }

        public bool DateToEarnAbsenceVisible { get; set; }

        public bool DaysThatWillBeEarnedVisible { get; set; }

        public bool AbsenceFromPreviousYearsVisible { get; set; }

        public bool AskedButNotUsedDaysVisible { get; set; }
    }
}
