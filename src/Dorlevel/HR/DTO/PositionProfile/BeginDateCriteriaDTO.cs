/*
 * Defines a start-date criterion for position profile matching, expressed as a number of years.
 * PropertyDefinedSearchText builds a SQL query that yields 1 or 0 for the caller's comparison, and
 * GetValue turns a date into a year count.
 */
using System;
using Dorlevel.HR.Entity.Common;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Catalogs;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.DTO.PositionProfile
{
	/// <summary>
	/// İL göre işe giriş tarihi kriteri
	/// </summary>
	[HRDisplayName(LangEmployee.FirstEnterSgkDate)]
    public class BeginDateCriteriaDTO : IPositionCriteriaFilter, ICriteriaDefinedSearch
    {
        public virtual int BeginDate { get; set; }
	
        #region IPositionCriteria Members
        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null; // Text
        }

        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.BeginDate);
        }


        #endregion

        #region IHavingValueTableToDefine Members

        public virtual string GetValueTable()
        {
            return "TBLOZLUK";
        }

        public virtual string GetValueField()
        {
            return "BUNYE_GIRTAR";
        }
	
        #endregion

	    #region ICriteriaDefinedSearch Members

	    public string PropertyDefinedSearchText(string empId, string val1, string val2, string oprt)
	    {
		    int employeeId;
		    int.TryParse(empId, out employeeId);
		    int years;
		    int.TryParse(val1, out years);
		    // oprt is a format string whose {0} receives the parsed years, so "> {0}" with val1
		    // "5" ends the condition with "> 5". If empId or val1 fails to parse, TryParse leaves
		    // 0. DATEDIFF(year, ...) counts calendar-year boundaries crossed rather than full
		    // years.
		    var sql = "SELECT CASE WHEN ((SELECT DATEDIFF(year," + GetValueField() + ", GETDATE() )  FROM TBLOZLUK WHERE OZLUKID = " + employeeId + ")  " +  string.Format(oprt, years) + ") THEN 1 ELSE 0 END";
		    return sql;
	    }

	    public string GetValue(string value)
	    {
		    DateTime d1 =  Convert.ToDateTime(value);
		    double days = (DateTime.Today - d1).TotalDays;
            // Whole years are found by dividing days by 365 and ignoring leap days, so 730 days
            // gives 2.
            return ((int)(days / 365)).ToString();
	    }
	    #endregion
    }
}
