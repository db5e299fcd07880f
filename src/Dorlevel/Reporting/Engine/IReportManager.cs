using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Reporting.Engine.Entity.Common;
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

namespace Dorlevel.Reporting.Engine
{
    public interface IReportManager
    {
        void Initialize();

        DefaultDataSource GetReportDataSource();

        ReportSource[] GetCustomReportViews();

        ReportSource[] SearchCustomReportViews(string keywot);

        /// <summary>
        /// Both parse methods return a ParseResult: VResult's validity, message and Id plus the
        /// parsed Columns.
        /// </summary>
        ParseResult ParseCustomSource(string view);

        ParseResult ParseCustomSql(string sql);

        RDLReportInput GetReportInput(long id);

        /// <summary>
        /// Callers that omit columns get true.
        /// </summary>
        ReportDesignInput GetReportDesign(long id, bool columns = true);

        VResult SaveReportDesign(ReportDesignInput reportDesign);

        VResult SaveReportInput(RDLReportInput reportInput);

        PageOf<IReportDesign> SearchReportDesign(string keyword);

        PageOf<IRDLReport> SearchReportInput(string keyword);

        string GetPrintLayout();

        string GetCompanyName();

        string ResolveDisplayName(RDLReportInput input, string display);

        Type GetRDLBaseReportType();

        List<ListItem> GetPackages();

        List<ListItem> GetNDSTypes();

        bool UseColumnDBNamesInFilter();

        bool UseFilterableSortableSelectableColumnSupport();

        bool UseAsposeExtensions();

        /// <summary>
        /// Writes into the dictionary the caller passes in; nothing is returned.
        /// </summary>
        void FillParametersForAsyncReport(Dictionary<string, object> parameters);
        
        /// <summary>
        /// Also fills the caller's dictionary rather than returning a new one.
        /// </summary>
        void FillApplicationParameters(Type reportType, Dictionary<string, object> parameters);

        Type GetAjmReportType();
    }
}
