/*
 * Provides a base report manager that converts between the stored design and report entities (T
 * and R) and the input objects used by ReportEngine, saving and loading them through ReportingDAO.
 * A data source object created in the constructor lists, searches and parses report sources and
 * custom SQL. Saving a design unwraps a proxied view, validates it against the columns that
 * parsing actually yields, runs an overridable bind hook and then persists. The remaining members
 * are overridable defaults for settings, layout and async report parameters.
 */
using Dorlevel.Framework.Common;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Persiter.Proxy;
using Dorlevel.Framework.Resource;
using Dorlevel.Reporting.Engine.DataAccess;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Reporting.Engine.ReportType;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;

namespace Dorlevel.Reporting.Engine
{
    /// <summary>
    /// T is the design entity and R the saved report entity; both need parameterless constructors,
    /// because the save methods create them with new.
    /// </summary>
    public abstract class ReportManagerBase<T, R> : IReportManager where T : NEntity, IReportDesign, new() where R : NEntity, IRDLReport, new()
    {
        /// <summary>
        /// Set in the constructor and shared by the source listing, search and parse methods.
        /// </summary>
        protected DefaultDataSource ReportDataSource;

        /// <summary>
        /// GetReportDataSource is virtual and called here, so a derived override runs before the
        /// derived constructor's own body and cannot rely on fields that body sets.
        /// </summary>
        public ReportManagerBase()
        {
            ReportDataSource = GetReportDataSource();
        }

        public virtual DefaultDataSource GetReportDataSource()
        {
            return new DefaultDataSource();
        }

        public virtual List<ListItem> GetPackages()
        {
            return null;
        }

        public virtual List<ListItem> GetNDSTypes()
        {
            return null;
        }

        public virtual bool UseColumnDBNamesInFilter()
        {
            return false;
        }

        public virtual bool UseFilterableSortableSelectableColumnSupport()
        {
            return false;
        }

        public ReportSource[] GetCustomReportViews()
        {
            return ReportDataSource.GetReportSources();
        }

        public ReportSource[] SearchCustomReportViews(string keyword)
        {
            return ReportDataSource.SearchReportSources(keyword);
        }

        /// <summary>
        /// A view that does not exist gives IsValid false with a translated message, but the source
        /// is still parsed and Columns is still filled.
        /// </summary>
        public virtual ParseResult ParseCustomSource(string view)
        {
            ParseResult result = new ParseResult
            {
                IsValid = true
            };

            if (!ReportDataSource.Exists(view))
            {
                result.IsValid = false;
                result.Message = NLanguageResource.Translate(LangCommon.NotAuthorizaed);
            }

            result.Columns = ReportDataSource.ParseSource(view);
            return result;
        }

        /// <summary>
        /// Any exception thrown while parsing is turned into IsValid false with a malformed-query
        /// message, and Columns then stays null.
        /// </summary>
        public ParseResult ParseCustomSql(string sql)
        {
            ParseResult result = new ParseResult
            {
                IsValid = true
            };

            try
            {
                result.Columns = ReportDataSource.ParseCustomSql(sql);
            }
            catch (Exception)
            {
                result.IsValid = false;
                result.Message = NLanguageResource.Translate(LangCommon.QueryIsMalformed);
            }

            return result;
        }

        /// <summary>
        /// Returns null when no report is found. Otherwise it copies the entity's header fields
        /// onto the ReportInput object it holds and returns that same object, not a copy.
        /// </summary>
        public virtual RDLReportInput GetReportInput(long id)
        {
            R report = ReportingDAO.GetRDLReport<R>(id);
            
            if (report == null)
                return null;

            report.ReportInput.Design = report.Design;
            report.ReportInput.Description = report.Description;
            report.ReportInput.DesignId = report.DesignId;
            report.ReportInput.ReportTypeId = report.ReportTypeId;
            report.ReportInput.Name = report.Name;
            report.ReportInput.Id = report.Id;
            report.ReportInput.DefaultVersion = report.DefaultVersion;
            report.ReportInput.SystemVersion = report.SystemVersion;
            report.ReportInput.FilterByBranch = report.FilterByBranch;

            return report.ReportInput;
        }

        /// <summary>
        /// The columns flag is passed through to ReportingDAO unchanged, and only the description,
        /// id, name and metadata are copied to the result.
        /// </summary>
        public virtual ReportDesignInput GetReportDesign(long id, bool columns = true)
        {
            T report = ReportingDAO.GetReportDesign<T>(id, columns);
            var res = new ReportDesignInput();
            res.ReportDescription = report.ReportDescription;
            res.Id = report.Id;
            res.Name = report.Name;
            res.ReportMetadata = report.ReportMetadata;
            return res;
        }

        /// <summary>
        /// AllowEdit is always true on a design saved through this method.
        /// </summary>
        public virtual VResult SaveReportDesign(ReportDesignInput reportDesignInput)
        {
            T report = new T
            {
                ReportDescription = reportDesignInput.ReportDescription,
                Id = reportDesignInput.Id,
                Name = reportDesignInput.Name,
                ReportMetadata = reportDesignInput.ReportMetadata,
                AllowEdit = true
            };

            // A proxied view is swapped for its unproxied ReportSource before validation and
            // saving, so the stored design holds the plain object.
            if (report.ReportMetadata != null && report.ReportMetadata.View is IDTOProxy)
            {
                report.ReportMetadata.View = (report.ReportMetadata.View as IDTOProxy).GetUnproxiedObject() as ReportSource;
            }

            var validate = ValidateReport(report);
            if (!validate.IsValid)
            {
                return validate;
            }

            // Runs only after validation passes, so derived managers can set extra entity fields
            // just before the save.
            report = BindOtherReportDesignParams(report, reportDesignInput);

            ReportingDAO.SaveReportDesign(report);

            VResult result = new VResult();
            result.IsValid = true;
            // Reads the Id from the entity after ReportingDAO.SaveReportDesign has run.
            result.Id = report.Id;
            return result;
        }

        public virtual T BindOtherReportDesignParams(T reportDesign, ReportDesignInput reportDesignInput)
        {
            return reportDesign;
        }

        public virtual R BindOtherReportParams(R rdlReport, RDLReportInput reportInput)
        {
            return rdlReport;
        }

        /// <summary>
        /// Does no validation itself; ReportEngine.SaveReportInput validates and converts filters
        /// before it calls this method.
        /// </summary>
        public virtual VResult SaveReportInput(RDLReportInput reportInput)
        {
            // Unwraps a proxied input so that the entity and its embedded ReportInput refer to the
            // plain object.
            if (reportInput != null && reportInput is IDTOProxy)
            {
                reportInput = (reportInput as IDTOProxy).GetUnproxiedObject() as RDLReportInput;
            }

            R report = new R
            {
                Id = reportInput.Id,
                Name = reportInput.Name,
                Description = reportInput.Description,
                DesignId = reportInput.DesignId,
                ReportTypeId = reportInput.ReportTypeId,
                Design = reportInput.Design,
                DefaultVersion = reportInput.DefaultVersion,
                SystemVersion = reportInput.SystemVersion,
                ReportInput = reportInput,
                FilterByBranch = reportInput.FilterByBranch
            };

            report = BindOtherReportParams(report, reportInput);

            ReportingDAO.SaveReportInput(report);

            VResult result = new VResult();
            result.IsValid = true;
            result.Id = report.Id;
            return result;
        }

        /// <summary>
        /// Checks the name and design id, then repeats ReportEngine's checks with print as false. A
        /// missing design id here reports ReportDesignNotFound, not ReportDesign.
        /// </summary>
        protected static VResult ValidateReportInput(RDLReportInput report)
        {
            if (string.IsNullOrWhiteSpace(report.Name))
            {
                return new VResult { IsValid = false, Message = NLanguageResource.Translate(LangCommon.Name) };
            }

            if (report.DesignId == 0)
            {
                return new VResult { IsValid = false, Message = NLanguageResource.Translate(LangCommon.ReportDesignNotFound) };
            }

            // The name and design id checks repeat inside this call, but they already passed
            // above, so only the column and filter checks can still fail here.
            var res = ReportEngine.ValidateReportInput(report, false);
            if (!res.IsValid)
            {
                return res;
            }
            return new VResult { IsValid = true };
        }

        /// <summary>
        /// Validates in this order: name, metadata, the SQL text or view name for the query type,
        /// at least one selected column, and finally a parse of the source. It stops at the first
        /// failure.
        /// </summary>
        protected static VResult ValidateReport(IReportDesign report)
        {
            if (string.IsNullOrWhiteSpace(report.Name))
            {
                return new VResult { IsValid = false, Message = NLanguageResource.Translate(LangCommon.Name) };
            }

            if (report.ReportMetadata == null)
            {
                return new VResult { IsValid = false, Message = NLanguageResource.Translate(LangCommon.ReportSourcesCannotBeBlank) };
            }

            if (report.ReportMetadata.QueryType == QueryType.Sql)
            {
                if (report.ReportMetadata.Sql == null || string.IsNullOrWhiteSpace(report.ReportMetadata.Sql.Text))
                {
                    return new VResult { IsValid = false, Message = NLanguageResource.Translate(LangCommon.EnterASQLStatement) };
                }
            }
            else if (report.ReportMetadata.QueryType == QueryType.View)
            {
                if (report.ReportMetadata.View == null || string.IsNullOrWhiteSpace(report.ReportMetadata.View.Name))
                {
                    return new VResult { IsValid = false, Message = NLanguageResource.Translate(LangCommon.SelectAReportSource) };
                }
            }

            if (report.ReportMetadata == null || report.ReportMetadata.SelectedColumns == null || report.ReportMetadata.SelectedColumns.Length == 0)
            {
                return new VResult { IsValid = false, Message = NLanguageResource.Translate(LangCommon.SelectAtLeastOneColumn) };
            }

            // Parsing goes through the configured ReportEngine.ReportManager, which may be a
            // different instance or class from this one.
            ParseResult parseResult = null;
            if (report.ReportMetadata.QueryType == QueryType.View)
            {
                parseResult = ReportEngine.ReportManager.ParseCustomSource(report.ReportMetadata.View.Name);
            }
            else
            {
                parseResult = ReportEngine.ReportManager.ParseCustomSql(report.ReportMetadata.Sql.Text);
            }

            if (!parseResult.IsValid)
            {
                return new VResult { IsValid = false, Message = parseResult.Message };
            }

            // ToDictionary throws if the parsed source returns two columns with the same name.
            var queryColumnsMap = parseResult.Columns.ToDictionary(c => c.Name);
            // For example, selected columns A and B against parsed columns A and C fail on B, and
            // the message is formatted with the name B.
            foreach (var col in report.ReportMetadata.SelectedColumns)
            {
                if (!queryColumnsMap.ContainsKey(col.Name))
                {
                    return new VResult { IsValid = false, Message = string.Format(NLanguageResource.Translate(LangCommon.SelectedColumnNotFoundInSourcesQuery), col.Name) };
                }
            }

            return new VResult { IsValid = true };
        }

        /// <summary>
        /// Copies the paging fields and turns the typed results into an array of IReportDesign.
        /// </summary>
        public PageOf<IReportDesign> SearchReportDesign(string keyword)
        {
            var result = ReportingDAO.SearchDesign<T>(keyword);
            return new PageOf<IReportDesign>
            {
                PageNumber = result.PageNumber,
                PageOfResults = result.PageOfResults.ToArray(),
                PageSize = result.PageSize,
                Total = result.Total
            };
        }

        public PageOf<IRDLReport> SearchReportInput(string keyword)
        {
            var result = ReportingDAO.SearchReportInput<R>(keyword);
            return new PageOf<IRDLReport>
            {
                PageNumber = result.PageNumber,
                PageOfResults = result.PageOfResults.ToArray(),
                PageSize = result.PageSize,
                Total = result.Total
            };
        }

        #region IReportManager Members

        /// <summary>
        /// No-op by default; ReportEngine's static constructor calls it once.
        /// </summary>
        public virtual void Initialize() { }

        public virtual string GetPrintLayout()
        {
            return "~/Views/Shared/_LayoutERP.cshtml";
        }

        public virtual string GetCompanyName()
        {
            return "";
        }

        #endregion

        /// <summary>
        /// Not virtual, and returns the display text unchanged.
        /// </summary>
        public string ResolveDisplayName(RDLReportInput input, string display)
        {
            return display;
        }

        public virtual Type GetRDLBaseReportType()
        {
            return typeof(CustomRDLReport);
        }

        /// <summary>
        /// True by default, so ReportEngine runs reports with ReportExecuter unless a derived
        /// manager returns false.
        /// </summary>
        public virtual bool UseAsposeExtensions()
        {
            return true;
        }

        /// <summary>
        /// Both parameter hooks leave the dictionary unchanged unless they are overridden.
        /// </summary>
        public virtual void FillParametersForAsyncReport(Dictionary<string, object> parameters)
        {
        }
        public virtual void FillApplicationParameters(Type reportType, Dictionary<string, object> parameters)
        {

        }

        #region AJM
        /// <summary>
        /// ReportEngine.GetAjmReportType returns this type unless a derived manager overrides it.
        /// </summary>
        public virtual Type GetAjmReportType()
        {
            return typeof(AJM.ReportAJMExecuter);
        }
        #endregion
    }
}
