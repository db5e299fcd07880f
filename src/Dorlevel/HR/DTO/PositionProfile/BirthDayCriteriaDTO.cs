/*
 * Defines a birth-date criterion for position profile matching, measured as age in years.
 * PropertyDefinedSearchText builds a SQL query returning 1 or 0 by comparing years since the
 * stored birth date with the caller's operator. GetValue converts a date into an exact age.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Catalogs;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// Doğum Tarihi kriteri
    /// </summary>
    [HRDisplayName(LangEmployee.DateOfBirth)]
    public class BirthDayCriteriaDTO : IPositionCriteriaFilter, ICriteriaDefinedSearch
    {
        public virtual int BirthDay { get; set; }
	
        #region IPositionCriteria Members
        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null; // Text
        }

        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangRecruit.BirthDate);
        }

        #endregion

        #region IHavingValueTableToDefine Members

        public virtual string GetValueTable()
        {
            return "TBLKIMLIK";
        }

        public virtual string GetValueField()
        {
            return "DOG_TARIH";
        }
	
        #endregion

	    #region ICriteriaDefinedSearch Members

	    public string PropertyDefinedSearchText(string empId, string val1, string val2, string oprt)
	    {
		    int employeeId;
		    int.TryParse(empId, out employeeId);
		    int years;
		    int.TryParse(val1, out years);
		    // oprt must contain {0}, which receives the parsed years. A failed parse of empId or
		    // val1 leaves 0. DATEDIFF(year, ...) counts year boundaries, so before the birthday it
		    // can exceed GetValue's age by one.
		    string sql = "SELECT CASE WHEN ((SELECT DATEDIFF(year," + GetValueField() + ", GETDATE() )  FROM " + GetValueTable() + " WHERE OZLUKID = " + employeeId + ")  " +  string.Format(oprt, years) + ") THEN 1 ELSE 0 END";
		    return sql;
	    }

	    public string GetValue(string value)
	    {
		    DateTime d1 =  Convert.ToDateTime(value);
		    int age = DateTime.Today.Year - d1.Year;
		    // Subtracts one when this year's birthday hasn't come yet: born in June and checked in
		    // March 24 calendar years later, 24 becomes 23.
		    if (d1.Date > DateTime.Today.AddYears(-age)) age--;
		    return age.ToString();
	    }
	    #endregion
    }
}
