using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.ModelAttributes;
using Dorlevel.Framework.Contracts.Attributes;
using Dorlevel.Framework.Contracts;
using Dorlevel.HR.Entity.Base;
using Dorlevel.Framework.Core.BaseFramework;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.SmartFilters
{
    public abstract class SmartFilterBaseDTO:IHRDTO
    {

        /// <summary>
        /// Joins one fragment per dictionary value with " or " and ignores the keys. Values
        /// {"A","B"} on the main region filter give "ANABOLGE_KOD='A' or ANABOLGE_KOD='B'". No
        /// parentheses are added.
        /// </summary>
        public string GetSqlStatement(Dictionary<string,string> list)
        {
            string sql = "";


            foreach (var item in list)
            {
                sql += GetSqlStatement(item.Value) + " or ";
            }

            // An empty dictionary returns "" here. A null one throws in the loop above.
            if (sql.Length == 0)
                return sql;

            // Removes the trailing " or " that the loop leaves.
            return sql.Substring(0,sql.LastIndexOf(" or "));
        }


        public abstract string GetSqlStatement(string key);


        /// <summary>
        /// Doubles single quotes, so O'Neil becomes O''Neil inside one literal. Null stays null,
        /// and C# concatenation turns it into "", giving KOD=''.
        /// </summary>
        protected static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }


        /// <summary>
        /// Each subclass constructor sets these, and they are exposed read-only.
        /// </summary>
        protected string _FilterName;
        protected string _FilterView;

        public string FilterName
        {
            get { return _FilterName; }
        }

        public string FilterView
        {
            get { return _FilterView; }
        }
    }
}
