/*
 * Models an employee's education level as a data transfer object, plus a wrapper that holds two
 * such objects. Equality is decided by two values: the current level and the graduated level code.
 * The GraduatedEducationLevel object is carried along but never compared, so two instances that
 * differ only there count as equal. The == and != operators go through the typed Equals, and the
 * object-typed Equals reaches it after a type cast.
 */
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO.Core;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Api.B2E
{
    public class B2EStudyCommonDTO : IHRDTO, IEquatable<B2EStudyCommonDTO>
    {
        #region Employee - Study

        [HRDisplayName(LangEmployee.EMPLOYEE_CurrentEducationLevel_Title)]
        public EducationLevelEnum? CurrentEducationLevel { get; set; }

        [IgnoreChange]
        [HRDisplayName(LangEmployee.EMPLOYEE_STUDY_Molecule_Level)]
        public int? GraduatedEducationLevelCode { get; set; }

        [HRDisplayName(LangEmployee.EMPLOYEE_STUDY_Molecule_Level)]
        [NLookup("_EducationLevelDTO")]
        public EducationLevelDTO GraduatedEducationLevel { get; set; }

        #endregion Employee - Study

        /// <summary>
        /// The null checks use ReferenceEquals rather than ==, because == on these operands would
        /// call this same operator and recurse without end.
        /// </summary>
        public static bool operator ==(B2EStudyCommonDTO lhs, B2EStudyCommonDTO rhs)
        {
            // Check for null on left side.
            if (Object.ReferenceEquals(lhs, null))
            {
                if (Object.ReferenceEquals(rhs, null))
                {
                    // null == null = true.
                    return true;
                }

                // Only the left side is null.
                return false;
            }

            // Equals handles case of null on right side.
            return lhs.Equals(rhs);
        }

        public static bool operator !=(B2EStudyCommonDTO lhs, B2EStudyCommonDTO rhs)
        {
            return !(lhs == rhs);
        }

        public override bool Equals(Object obj)
        {
            // The as cast yields null for any argument of another type, so such arguments compare
            // unequal.
            return this.Equals(obj as B2EStudyCommonDTO);
        }

        public bool Equals(B2EStudyCommonDTO other)
        {
            // If parameter is null, return false.
            if (Object.ReferenceEquals(other, null))
            {
                return false;
            }

            /* REFERENCE EQUALS INTERNALLY IF REFERENCETYPE OR EQUALS INTERNALLY IF VALUETIPE SO NO NEED TO OVERRIDE */
            return this.CurrentEducationLevel == other.CurrentEducationLevel
                && this.GraduatedEducationLevelCode== other.GraduatedEducationLevelCode;
        }
    }

    /// <summary>
    /// Holds two instances side by side under Temp and Real; it defines no equality of its own, so
    /// comparing wrappers falls back to reference identity.
    /// </summary>
    public class B2EStudyCommonRootDTO : IHRDTO
    {
        public B2EStudyCommonDTO Temp { get; set; }

        public B2EStudyCommonDTO Real { get; set; }
    }
}
