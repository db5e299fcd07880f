/*
 * Lets HR entity properties be tagged with a display name drawn from any of the HR resource key
 * enums, giving the base attribute a key made of the enum's type and the member's name. The
 * overloads differ only in which enum they accept, so C# overload resolution picks one from the
 * argument's type.
 */
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Attributes
{
    public class HRDisplayNameAttribute : NDisplayNameAttribute
    {
        /// <summary>
        /// LangCommon alone goes to the base's single-argument overload instead of the
        /// type-and-name form, so its lookup follows whatever that base constructor does.
        /// </summary>
        public HRDisplayNameAttribute(LangCommon lang) : base(lang)
        {
        }

        /// <summary>
        /// ToString on an enum gives the member name, so a member called Name yields "Name", while
        /// a value with no named member yields its number as text.
        /// </summary>
        public HRDisplayNameAttribute(LangEducation lang) : base(lang.GetType(), lang.ToString())
        {
        }

        public HRDisplayNameAttribute(LangEmployee lang) : base(lang.GetType(), lang.ToString())
        {
        }

        public HRDisplayNameAttribute(LangSafetyAndHealth lang) : base(lang.GetType(), lang.ToString())
        {
        }

        public HRDisplayNameAttribute(LangRecruit lang) : base(lang.GetType(), lang.ToString())
        {
        }

        public HRDisplayNameAttribute(LangPerformance lang) : base(lang.GetType(), lang.ToString())
        {
        }

        public HRDisplayNameAttribute(LangSurveyTest lang) : base(lang.GetType(), lang.ToString())
        {
        }

        public HRDisplayNameAttribute(LangHRCommon lang) : base(lang.GetType(), lang.ToString())
        {
        }

        /// <summary>
        /// The form with a flag that 032's ChangePasswordModel passes (true on the password fields); no reader of the display name looks at it.
        /// </summary>
        public HRDisplayNameAttribute(LangHRCommon lang, bool flag) : this(lang)
        {
        }

        public HRDisplayNameAttribute(LangAbsence lang) : base(lang.GetType(), lang.ToString())
        {
        }

        public HRDisplayNameAttribute(LangUser lang) : base(lang.GetType(), lang.ToString())
        {
        }

        public HRDisplayNameAttribute(LangPayroll lang) : base(lang.GetType(), lang.ToString())
        {
        }

        public HRDisplayNameAttribute(LangEPrescription lang) : base(lang.GetType(), lang.ToString())
        {
        }

        /// <summary>
        /// GetType here returns the nested ResourceKeys type itself, not its enclosing class, so
        /// the key's type is that inner enum.
        /// </summary>
        public HRDisplayNameAttribute(LangEmployeeEnum.ResourceKeys lang) : base(lang.GetType(), lang.ToString())
        {
        }

        public HRDisplayNameAttribute(LangRecruitEnum.ResourceKeys lang) : base(lang.GetType(), lang.ToString())
        {
        }

        public HRDisplayNameAttribute(LangReport.ResourceKeys lang) : base(lang.GetType(), lang.ToString())
        {
        }

        public HRDisplayNameAttribute(LangHRCommonEnum.ResourceKeys lang) : base(lang.GetType(), lang.ToString())
        {
        }

        public HRDisplayNameAttribute(LangSafetyAndHealthEnum.ResourceKeys lang) : base(lang.GetType(), lang.ToString())
        {
        }

        /// <summary>
        /// Each new resource enum needs its own overload like these, because attribute arguments
        /// must match a constructor parameter type at compile time.
        /// </summary>
        public HRDisplayNameAttribute(LangEducationEnum.ResourceKeys lang) : base(lang.GetType(), lang.ToString())
        {
        }
    }
}
