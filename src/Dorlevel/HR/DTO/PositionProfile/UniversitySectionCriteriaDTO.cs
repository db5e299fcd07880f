using System;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.School;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// The lookup members expose only LISANS1BOLUM, while the defined search covers LISANS1BOLUM
    /// through LISANS3BOLUM.
    /// </summary>
    [HRDisplayName(LangEmployee.UniversitySection)]
    public class UniversitySectionCriteriaDTO : ILookUpCriteria, ICriteriaDefinedSearch
    {
        public virtual UniversitySectionEntity University { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members

        #region IPositionCriteriaEnum Members

        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.UniversitySection);
        }

        #endregion IPositionCriteriaEnum Members

        #region ILookUpCriteria Members

        public virtual string GetDefinitionTable()
        {
            return "TBLUNVBOLUM";
        }

        public virtual string GetDefinitionField()
        {
            return "BOLUMID";
        }

        public virtual string GetDefinitionName()
        {
            return "BOLUM_ISIM";
        }

        public virtual string GetValueTable()
        {
            return "TBLTAHSIL";
        }

        public virtual string GetValueField()
        {
            return "LISANS1BOLUM";
        }

        #endregion ILookUpCriteria Members

        #region ICriteriaDefinedSearch Members

        /// <summary>
        /// With oprt "= {0}" and val1 "12", each of the three branches compares its BOLUM column to
        /// 12, and the result is 1 if any one matches. A subquery with no row gives NULL, which
        /// never makes the result 1.
        /// </summary>
        public string PropertyDefinedSearchText(string empId, string val1, string val2, string oprt)
        {
            return "SELECT CASE WHEN (((SELECT LISANS1BOLUM FROM TBLTAHSIL WHERE OZLUKID =" + empId + ") " +
                                                                                string.Format(oprt, EscapeSqlValue(val1)) + " ) OR" +
                                                "((SELECT LISANS2BOLUM FROM TBLTAHSIL WHERE OZLUKID = " + empId + ") " +
                                                                                string.Format(oprt, EscapeSqlValue(val1)) + " ) OR" +
                                                "((SELECT LISANS3BOLUM FROM TBLTAHSIL WHERE OZLUKID = " + empId + ")  " +
                                                                                string.Format(oprt, EscapeSqlValue(val1)) + " )) THEN 1 ELSE 0 END";
        }

        /// <summary>
        /// Values pass through unchanged, since no character-code mapping applies here.
        /// </summary>
        public string GetValue(string value)
        {
            return value;
        }

        /// <summary>
        /// Doubling quotes keeps val1 inside its SQL literal; null stays null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion ICriteriaDefinedSearch Members
    }
}
