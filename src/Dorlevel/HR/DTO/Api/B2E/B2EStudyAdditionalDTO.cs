using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using System;

namespace Dorlevel.HR.DTO.Api.B2E
{
    public class B2EStudyAdditionalDTO : IHRDTO, IEquatable<B2EStudyAdditionalDTO>
    {
        [HRDisplayName(Resource.LangEmployee.ThesisAndArticles)]
        public string ThesisAndArticles
        {
            get;
            set;
        }

        /// <summary>
        /// The object casts keep the null test from calling this operator again. Two nulls are
        /// equal, and null is never equal to an instance.
        /// </summary>
        public static bool operator ==(B2EStudyAdditionalDTO lhs, B2EStudyAdditionalDTO rhs)
        {
            if ((object)lhs == null)
            {
                if ((object)rhs == null)
                    return true;
                else
                    return false;
            }
            else
                return lhs.Equals(rhs);
        }
        public static bool operator !=(B2EStudyAdditionalDTO lhs, B2EStudyAdditionalDTO rhs)
        {
            return !(lhs == rhs);
        }
        public override bool Equals(object obj)
        {
            return Equals(obj as B2EStudyAdditionalDTO);
        }

        public bool Equals(B2EStudyAdditionalDTO other)
        {
            // Here != goes through the object-cast null check, so it does not recurse. String ==
            // is ordinal and treats null as equal to null.
            return (other != null) && (ThesisAndArticles == other.ThesisAndArticles);
        }
    }
}
