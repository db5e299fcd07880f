using System;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.School;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// The lookup members expose only LISANS1UNIVERSITE, while PropertyDefinedSearchText checks all
    /// three LISANS university columns on TBLTAHSIL.
    /// </summary>
    [HRDisplayName(LangEmployee.University)]
    public class UniversityCriteriaDTO : ILookUpCriteria, ICriteriaDefinedSearch
    {
        public virtual UniversityEntity University { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members

        #region IPositionCriteriaEnum Members

        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.University);
        }

        #endregion IPositionCriteriaEnum Members

        #region ILookUpCriteria Members

        public virtual string GetDefinitionTable()
        {
            return "TBLUNIVERSITE";
        }

        public virtual string GetDefinitionField()
        {
            return "UNIVERSITEID";
        }

        public virtual string GetDefinitionName()
        {
            return "UNIVERSITE_ISIM";
        }

        public virtual string GetValueTable()
        {
            return "TBLTAHSIL";
        }

        public virtual string GetValueField()
        {
            return "LISANS1UNIVERSITE";
        }

        #endregion ILookUpCriteria Members

        #region ICriteriaDefinedSearch Members

        /// <summary>
        /// Yields 1 if any of LISANS1UNIVERSITE, LISANS2UNIVERSITE or LISANS3UNIVERSITE for the
        /// employee satisfies oprt, and 0 otherwise. oprt must contain {0}, which receives the
        /// escaped val1. A missing row compares as NULL and never yields 1.
        /// </summary>
        public string PropertyDefinedSearchText(string empId, string val1, string val2, string oprt)
        {
            return "SELECT CASE WHEN (((SELECT LISANS1UNIVERSITE FROM TBLTAHSIL WHERE OZLUKID =" + empId + ") " +
                                                                                string.Format(oprt, EscapeSqlValue(val1)) + " ) OR" +
                                                "((SELECT LISANS2UNIVERSITE FROM TBLTAHSIL WHERE OZLUKID = " + empId + ") " +
                                                                                string.Format(oprt, EscapeSqlValue(val1)) + " ) OR" +
                                                "((SELECT LISANS3UNIVERSITE FROM TBLTAHSIL WHERE OZLUKID = " + empId + ")  " +
                                                                                string.Format(oprt, EscapeSqlValue(val1)) + " )) THEN 1 ELSE 0 END";
        }

        /// <summary>
        /// Returned unchanged, because university values need no character-code mapping.
        /// </summary>
        public string GetValue(string value)
        {
            return value;
        }

        /// <summary>
        /// Doubling single quotes keeps a value such as O'Hara inside its SQL literal as O''Hara.
        /// Null passes through unchanged.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion ICriteriaDefinedSearch Members
    }
}
