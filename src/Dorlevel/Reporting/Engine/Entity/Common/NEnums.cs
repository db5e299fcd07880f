using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Resource;
using System;
using System.Linq;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    public enum ColumnOperator
    {
        /// <summary>
        /// Zero value, so an unset ColumnOperator reads as None.
        /// </summary>
        None = 0,

        [NDisplayName(LangCommon.Between)]
        Between,

        [NDisplayName(LangCommon.Null)]
        IsNull,

        IsNotNull,

        [NDisplayName(LangCommon.Equal)]
        Equal,

        [NDisplayName(LangCommon.NotEqual)]
        NotEqual,

        [NDisplayName(LangCommon.Like)]
        Like,

        [NDisplayName(LangCommon.Greater)]
        Greater,

        [NDisplayName(LangCommon.Less)]
        Less,

        [NDisplayName(LangCommon.GreaterOrEqual)]
        GreaterOrEqual,

        [NDisplayName(LangCommon.LessOrEqual)]
        LessOrEqual,

        [NDisplayName(LangCommon.StartsWith)]
        StartsWith,

        [NDisplayName(LangCommon.EndsWith)]
        EndsWith,

        [NDisplayName(LangCommon.Contains)]
        Contains,        
    }

    public enum FilterOperator
    {
        /// <summary>
        /// And is 0, so an unset FilterOperator combines with And.
        /// </summary>
        And = 0,

        Or
    }

    public enum PrintFormat
    {
        /// <summary>
        /// Values count up from Pdf = 0, and ReportMetadata stores them as integers, so reordering
        /// or inserting members changes the meaning of stored formats.
        /// </summary>
        Pdf = 0, Xls, Html40, Doc, Docx, Rtf, Xps, Csv, Xlsx, 
    }

    public enum QueryType
    {
        /// <summary>
        /// Starts at 1, so default(QueryType), which is 0, matches no named member.
        /// </summary>
        [NDisplayName(LangCommon.View)]
        View = 1,

        [NDisplayName(LangCommon.SQLStatement)]
        Sql
    }

    public enum OrderDirection
    {
        Ascending = 0,
        Descending
    }

    public enum PrinterOrientationEnum
    {
        /// <summary>
        /// Explicit 1 and 2; a zero value is not a member.
        /// </summary>
        [NDisplayName(LangCommon.Landspace)]
        Landscape = 1,

        [NDisplayName(LangCommon.Portrait)]
        Portrait = 2
    }
}
