using System;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// The lookup members expose only YABDIL1ID, while PropertyDefinedSearchText checks all three
    /// language columns on TBLOZLUK.
    /// </summary>
    [HRDisplayName(LangEmployee.Language)]
    public class LanguageCriteriaDTO : ILookUpCriteria, ICriteriaDefinedSearch
    {
        public virtual LanguageEntity Language { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members

        #region IPositionCriteriaEnum Members

        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.Language);
        }

        #endregion IPositionCriteriaEnum Members

        #region ILookUpCriteria Members

        public virtual string GetDefinitionTable()
        {
            return "TBLYABANCIDIL";
        }

        public virtual string GetDefinitionField()
        {
            return "YABANCIDILID";
        }

        public virtual string GetDefinitionName()
        {
            return "YABANCIDIL_ISIM";
        }

        public virtual string GetValueTable()
        {
            return "TBLOZLUK";
        }

        public virtual string GetValueField()
        {
            return "YABDIL1ID";
        }

        #endregion ILookUpCriteria Members

        #region ICriteriaDefinedSearch Members

        /// <summary>
        /// Builds a single query that yields 1 when any of YABDIL1ID, YABDIL2ID or YABDIL3ID
        /// satisfies the operator, and 0 otherwise. oprt is a format string with {0} standing for
        /// val1, e.g. oprt "= {0}" and val1 "3" give "= 3". A subquery that finds no row compares
        /// as NULL, so that branch never makes the result 1.
        /// </summary>
        public string PropertyDefinedSearchText(string empId, string val1, string val2, string oprt)
        {
            return "SELECT CASE WHEN (((SELECT YABDIL1ID FROM TBLOZLUK WHERE OZLUKID =" + empId + ") " +
                                                                                string.Format(oprt, EscapeSqlValue(val1)) + " ) OR" +
                                                "((SELECT YABDIL2ID FROM TBLOZLUK WHERE OZLUKID = " + empId + ") " +
                                                                                string.Format(oprt, EscapeSqlValue(val1)) + " ) OR" +
                                                "((SELECT YABDIL3ID FROM TBLOZLUK WHERE OZLUKID = " + empId + ")  " +
                                                                                string.Format(oprt, EscapeSqlValue(val1)) + " )) THEN 1 ELSE 0 END";
        }

        /// <summary>
        /// Stored values need no mapping here, unlike the enum criteria, which turn numbers into
        /// character codes.
        /// </summary>
        public string GetValue(string value)
        {
            return value;
        }

        /// <summary>
        /// Doubling each single quote keeps val1 inside a quoted SQL literal, e.g. O'Neil becomes
        /// O''Neil. Null stays null, and string.Format renders it as empty.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion ICriteriaDefinedSearch Members
    }

    /// <summary>
    /// Same query shape as LanguageCriteriaDTO, but over YABDIL1GENEL through YABDIL3GENEL, with
    /// levels defined in TBLYABDILSEVIYE.
    /// </summary>
    [HRDisplayName(LangEmployee.Language)]
    public class LanguageLevelCriteriaDTO : ILookUpCriteria, ICriteriaDefinedSearch
    {
        public virtual LanguageEntity Language { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members

        #region IPositionCriteriaEnum Members

        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.Language);
        }

        #endregion IPositionCriteriaEnum Members

        #region ILookUpCriteria Members

        public virtual string GetDefinitionTable()
        {
            return "TBLYABDILSEVIYE";
        }

        public virtual string GetDefinitionField()
        {
            return "ID";
        }

        public virtual string GetDefinitionName()
        {
            return "SEVIYE_ISIM";
        }

        public virtual string GetValueTable()
        {
            return "TBLOZLUK";
        }

        public virtual string GetValueField()
        {
            return "YABDIL1GENEL";
        }

        #endregion ILookUpCriteria Members

        #region ICriteriaDefinedSearch Members

        public string PropertyDefinedSearchText(string empId, string val1, string val2, string oprt)
        {
            return "SELECT CASE WHEN (((SELECT YABDIL1GENEL FROM TBLOZLUK WHERE OZLUKID =" + empId + ") " +
                                                                                string.Format(oprt, EscapeSqlValue(val1)) + " ) OR" +
                                                "((SELECT YABDIL2GENEL FROM TBLOZLUK WHERE OZLUKID = " + empId + ") " +
                                                                                string.Format(oprt, EscapeSqlValue(val1)) + " ) OR" +
                                                "((SELECT YABDIL3GENEL FROM TBLOZLUK WHERE OZLUKID = " + empId + ")  " +
                                                                                string.Format(oprt, EscapeSqlValue(val1)) + " )) THEN 1 ELSE 0 END";
        }

        public string GetValue(string value)
        {
            return value;
        }

        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion ICriteriaDefinedSearch Members
    }
}
