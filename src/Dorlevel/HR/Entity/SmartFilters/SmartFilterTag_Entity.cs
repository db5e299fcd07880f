using System;
using System.Collections.Generic;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.SmartFilters
{
    /// <summary>
    /// Base for smart filter tags. Subclasses set the name and view in their constructor and turn
    /// one key into a condition.
    /// </summary>
    public abstract class SmartFilterTag_Entity : NEntity
    {
        #region Fields
        protected string _FilterName;
        protected string _FilterView;

        #endregion

        #region Properties
        public string FilterName
        {
            get { return _FilterName; }
        }

        public string FilterView
        {
            get { return _FilterView; }
        }
        #endregion

        #region NEntity Methods

        public override string EID
        {
            get { throw new NotImplementedException(); }
        }
        #endregion

        #region Define Abstract Methods

        public abstract string GetSqlStatement(string key);

        /// <summary>
        /// Only the values are used; the keys are ignored. Conditions follow dictionary order and
        /// are joined with " or ".
        /// </summary>
        public string GetSqlStatement(Dictionary<string,string> list)
        {
            // Example: values "A" and "B" on a department tag give "DEPARTMAN_KOD='A' or
            // DEPARTMAN_KOD='B'".
            string sqlStatement = "";
            foreach (var item in list)
            {
                sqlStatement += this.GetSqlStatement(item.Value) + " or ";
            }
            // An empty dictionary returns "" rather than failing on LastIndexOf returning -1.
            if (sqlStatement.Length == 0)
            {
                return sqlStatement;
            }
            // Removes only the trailing separator, because the last " or " is always the one
            // appended after the final value.
            return sqlStatement.Substring(0, sqlStatement.LastIndexOf(" or "));
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted literal, for example a'b
        /// becomes a''b. Null becomes "".
        /// </summary>
        protected static string EscapeSqlValue(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        #endregion
    }
}
