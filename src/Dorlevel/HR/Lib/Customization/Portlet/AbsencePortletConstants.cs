using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Lib.Customization.Portlet
{
    /// <summary>
    /// Every public property holding a tab must be an ITab type with a public parameterless
    /// constructor, because the portlet store creates missing tabs by reflection.
    /// </summary>
    public class AbsencePortlet : IPortlet
    {
        public string GetDisplayText()
        {
            return LangHRCommon.Absence.Translate();
        }

        public AbsenceInfoTab AbsenceInfoTab { get; set; }
    }

    public class AbsenceInfoTab : ITab
    {
        public string GetKey()
        {
            return "Absence.AbsenceInfoTab";
        }

        public string GetDisplayText()
        {
            return LangHRCommon.Absence.Translate();
        }

        /// <summary>
        /// Each bool here is a visibility switch. A portlet built by CreateEmptyPortlet starts with
        /// all of them set to true.
        /// </summary>
        [HRDisplayName(LangEmployee.AnnualLeaveCountBasedCalculations)]
        public bool DateToEarnAbsenceVisible { get; set; }

        [HRDisplayName(LangEmployee.DaysThatWillBeEarned)]
        public bool DaysThatWillBeEarnedVisible { get; set; }

        [HRDisplayName(LangEmployee.DaysThatUsedInPreviousYears)]
        public bool AbsenceFromPreviousYearsVisible { get; set; }

        [HRDisplayName(LangEmployee.UsedDaysRequested)]
        public bool AskedButNotUsedDaysVisible { get; set; }
    }
}
