/*
 * Turns a single column filter into a SQL or HQL condition string with named parameters. It also
 * converts the filter's text values into typed values and DbType settings. PrepareExpression
 * chooses the column name and spots enum-typed columns. It then builds the condition for the
 * operator, calling GetFilterFieldName for the column text, ConvertToType for each value and
 * GetDbType for the parameter type. PrepareHqlExpression is the same call with ":" in place of "@"
 * before parameter names. GetOrderAsText separately turns a sort direction into SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Reporting.Engine.Entity.Common;
using System.Globalization;
using System.Data.SqlTypes;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Localization;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Reporting.Engine.RDL.Helper
{
    /// <summary>
    /// Exp is the condition text, and Parameters holds the values it refers to. Parameters is null
    /// when the condition needs no values, and both are null for Between with neither value set.
    /// </summary>
    public class ReportExpression
    {
        public string Exp { get; set; }
        public DBParameter[] Parameters { get; set; }
    }

    public class DBParameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public System.Data.DbType DbType { get; set; }
    }

    public static class ReportSQLHelper
    {

        /// <summary>
        /// Maps a column type name to a DbType. DateTime maps to Date, String to AnsiString and
        /// Char to AnsiStringFixedLength. Unknown names map to String.
        /// </summary>
        private static System.Data.DbType GetDbType(string type)
        {
            switch (type)
            {
                case "DateTime":
                    return System.Data.DbType.Date;
                case "String":
                    return System.Data.DbType.AnsiString;
                case "Char":
                    return System.Data.DbType.AnsiStringFixedLength;
                case "Int32":
                    return System.Data.DbType.Int32;
                case "Int16":
                    return System.Data.DbType.Int16;
                case "Int64":
                    return System.Data.DbType.Int64;
                case "Byte":
                    return System.Data.DbType.Byte;
                case "Double":
                    return System.Data.DbType.Double;
                case "Decimal":
                    return System.Data.DbType.Decimal;
                default:
                    return System.Data.DbType.String;
            }

        }

        private static string GetFilterFieldName(string fieldName, string prefix, string fieldType )
        {
            // With prefix "t" and field "Name" the result is "t.Name", and an empty prefix leaves
            // the bare field name; a null prefix throws.
            string fName = prefix + (prefix.Equals(string.Empty) ? "" : ".") + fieldName;
            if (fieldType == "DateTime")
            {
                
                // This SQL Server expression cuts the time part off the column, so date filters
                // compare whole days.
                fName = "DATEADD(dd, 0, DATEDIFF(dd, 0, " + fName + "))";
            }
            return fName;

        }
        
        private static object ConvertToType(string value, string type, Type enumType)
        {
            // Null and empty text are returned unchanged, so an empty value stays a string
            // whatever the column type is.
            if (string.IsNullOrEmpty(value))
                return value;
            if (enumType != null)
            {
                int tempNum = 0;
                // Numeric text on an enum column is turned into that enum member and then into its
                // database value through EnumHelper. Non-numeric text falls through to the type
                // switch below.
                if (int.TryParse(value, out tempNum))
                {
                    object obj = Enum.ToObject(enumType, System.Convert.ToInt32(value));
                    return EnumHelper.GetDbValueFromEnum((Enum)obj);
                }
            }


            switch (type)
            {

                case "DateTime":
                    DateTimeFormatInfo dtfi = new DateTimeFormatInfo();
                    dtfi.ShortDatePattern = "dd.MM.yyyy";
                    dtfi.LongDatePattern = "dd.MM.yyyy HH:mm:ss";
                    var resultDate = SqlDateTime.MinValue.ToDateTime();
                    var culture = CultureInfo.CreateSpecificCulture("tr-TR");
                    // Text that cannot be parsed as a tr-TR date gives SqlDateTime.MinValue
                    // instead of throwing.
                    var result = DateTime.TryParse(value, culture, System.Globalization.DateTimeStyles.None, out resultDate);
                    if (!result)
                        return SqlDateTime.MinValue.ToDateTime();
                    // Valid text is then parsed with day-first dotted patterns, and any result
                    // earlier than SqlDateTime.MinValue is raised to that minimum so SQL Server
                    // accepts it.
                    DateTime date = System.Convert.ToDateTime(value, dtfi);
                    if (date < SqlDateTime.MinValue.ToDateTime())
                        date = SqlDateTime.MinValue.ToDateTime();

                    return date;
                    
                case "Int32":
                    // The numeric cases parse with the current culture and throw FormatException
                    // or OverflowException for text they cannot convert.
                    return int.Parse(value);
                case "Int16":
                    return Int16.Parse(value);
                case "Int64":
                    return Int64.Parse(value);
                case "Byte":
                    return byte.Parse(value);
                case "Double":
                    return double.Parse(value);
                case "Decimal":
                    return decimal.Parse(value);
                default:
                    return value;
            }
        }

        /// <summary>
        /// IsNull, IsNotNull and Between are handled before this table is read. Any operator
        /// missing from it throws KeyNotFoundException in GetOperatorAsString.
        /// </summary>
        static Dictionary<ColumnOperator, string> Operators = new Dictionary<ColumnOperator, string>()
        {
            { ColumnOperator.Equal, "=" },
            { ColumnOperator.NotEqual, "<>" },
            { ColumnOperator.Greater, ">" },
            { ColumnOperator.GreaterOrEqual, ">=" },
            { ColumnOperator.Less, "<" },
            { ColumnOperator.LessOrEqual, "<=" },
            { ColumnOperator.Like, "LIKE" },
            { ColumnOperator.StartsWith, "LIKE" },
            { ColumnOperator.EndsWith, "LIKE" },
            { ColumnOperator.Contains, "LIKE" },
            { ColumnOperator.Between, "BETWEEN" }
        };

        private static string GetOperatorAsString(ColumnOperator op)
        {
            return Operators[op];
        }

        public static ReportExpression PrepareHqlExpression(ColumnFilter filter, string paramPrefix, string columnPrefix)
        {
            return PrepareExpression(filter, paramPrefix, columnPrefix, ":");
        }

        public static ReportExpression PrepareExpression(ColumnFilter filter, 
                                                         string paramPrefix, 
                                                         string columnPrefix,
                                                         string paramSignature = "@")
        {
            // Value1Code and Value2Code are the raw text values; null means the value was not
            // given.
            string value1 = filter.Value1Code;
            string value2 = filter.Value2Code;
            string expressionResult = null;
            // Parameters are named by suffixing the prefix, so prefix "p" gives p_1 and, for a
            // two-sided Between, p_2.
            string name1 = string.Format("{0}_1", paramPrefix);
            Type enumType = null;
            // The type key "__Default__" and empty keys skip the lookup; only a ReportEnumType
            // sets enumType.
            if (!string.IsNullOrEmpty(filter.Column.TypeKey) && filter.Column.TypeKey != "__Default__")
            {
                var reportType = Dorlevel.Reporting.Engine.ReportType.ReportTypeFactory.GetReportType(filter.Column.TypeKey);
                if (reportType is Dorlevel.Reporting.Engine.ReportType.ReportEnumType)
                    enumType = (reportType as Dorlevel.Reporting.Engine.ReportType.ReportEnumType).EnumType;

            }

            // The ReportManager setting decides whether conditions use the database column name or
            // the column's report name.
            string colName = ReportEngine.ReportManager.UseColumnDBNamesInFilter() ? filter.Column.ColumnDBName : filter.Column.Name;

            string colType = filter.Column.Type;

            DBParameter[] resultParams = null;
            if (filter.Operator == ColumnOperator.IsNull)
            {
                expressionResult = GetFilterFieldName(colName, columnPrefix, colType) + " is null";
            }
            else if (filter.Operator == ColumnOperator.IsNotNull)
            {
                expressionResult = GetFilterFieldName(colName, columnPrefix, colType) + " is not null";
            }
            else if (filter.Operator == ColumnOperator.Between)
            {
                // A one-sided Between becomes a single comparison. With only value2 given the
                // condition is col <= @p_1, and that parameter still uses name1.
                if (value1 != null && value2 == null)
                {
                    expressionResult = string.Format("{0} >= " + paramSignature + "{1}", GetFilterFieldName(colName, columnPrefix, colType), name1);
                    resultParams = new DBParameter[1];
                    var tempValue = ConvertToType(value1, colType, enumType);
                    resultParams[0] = new DBParameter() { Name = name1, Value = tempValue, DbType = GetDbType(colType) };
                }
                else if (value1 == null && value2 != null)
                {
                    expressionResult = string.Format("{0} <= " + paramSignature + "{1}", GetFilterFieldName(colName, columnPrefix, colType), name1);
                    resultParams = new DBParameter[1];
                    var tempValue = ConvertToType(value2, colType, enumType);
                    resultParams[0] = new DBParameter() { Name = name1, Value = tempValue, DbType = GetDbType(colType) };
                }
                else if (value1 != null && value2 != null)
                {
                    resultParams = new DBParameter[2];
                    string name2 = string.Format("{0}_2", paramPrefix);
                    expressionResult = string.Format("{0} between " + paramSignature + "{1} and " + paramSignature + "{2}", GetFilterFieldName(colName, columnPrefix, colType), name1, name2);
                    var value1Converted = ConvertToType(value1, colType, enumType);
                    var value2Converted = ConvertToType(value2, colType, enumType);
                    resultParams[0] = new DBParameter() { Name = name1, Value = value1Converted, DbType = GetDbType(colType) };
                    resultParams[1] = new DBParameter() { Name = name2, Value = value2Converted, DbType = GetDbType(colType) };
                }
            }            
            else
            {
                var opStr = GetOperatorAsString(filter.Operator);
                // A missing value turns any comparison into a null test. NotEqual gives is not
                // null, and every other operator gives is null, with no parameters.
                if (value1 == null)
                {
                    expressionResult = GetFilterFieldName(colName, columnPrefix, colType) + (filter.Operator == ColumnOperator.NotEqual ? " is not null" : " is null");
                }
                else
                {
                    resultParams = new DBParameter[1];
                    expressionResult = string.Format("{0} {1} " + paramSignature + "{2}", GetFilterFieldName(colName, columnPrefix, colType), opStr, name1);
                    var newValue = ConvertToType(value1, colType, enumType);
                    // The wildcards go into the value, not the SQL. For example, Contains on
                    // String column t.Name with value ab and prefix p gives "t.Name LIKE @p_1"
                    // with p_1 = %ab% and DbType AnsiString.
                    if (filter.Operator == ColumnOperator.Contains)
                        newValue = "%" + newValue + "%"; 
                    else if (filter.Operator == ColumnOperator.EndsWith)
                        newValue = "%" + newValue;
                    else if (filter.Operator == ColumnOperator.StartsWith)
                        newValue = newValue + "%";

                    resultParams[0] = new DBParameter() { Name = name1, Value = newValue, DbType = GetDbType(colType) };
                }
            }
            return new ReportExpression() { Exp = expressionResult, Parameters = resultParams };

        }

        public static string GetOrderAsText(OrderDirection dir)
        {
            // Any direction other than Descending yields "asc".
            if (dir == OrderDirection.Descending)
                return "desc";
            else
                return "asc";
        }
    }
}
