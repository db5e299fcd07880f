/*
 * Runs reports through a single static entry point whose calls are handed to a report manager and
 * an async task proxy. The static constructor picks both from application settings, or uses the
 * defaults, and then calls Initialize on the manager. Synchronous printing sends the report type's
 * assembly-qualified name and the input to one of two executers, chosen by the manager's
 * UseAsposeExtensions flag. RDL inputs are first validated, then their enum filter values are
 * rewritten to database values, and only then are they printed or saved.
 */
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Common;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Persister.Connections;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Types;
using Dorlevel.Reporting.Engine.AJM;
using Dorlevel.Reporting.Engine.AJM.Proxy;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Reporting.Engine.ReportType;
using ReportingServicesLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;

namespace Dorlevel.Reporting.Engine
{
    public class ReportEngine
    {
        /// <summary>
        /// Set once by the static constructor; every call below that needs report metadata,
        /// settings or persistence goes through this instance.
        /// </summary>
        public static IReportManager ReportManager { get; private set; }

        /// <summary>
        /// Set once by the static constructor; only the async print path uses it.
        /// </summary>
        public static IAJMReportProxy AJMReportProxy { get; private set; }

        public static string PrintReportAsync<T>(string reportId, string reportName, RDLReportInput reportInput, NAjmTaskSettingsBase taskSettings, int userId, bool sendNotification = true)
        {
            return PrintReportAsync(reportId, reportName, typeof(T), reportInput, taskSettings, userId, sendNotification);
        }

        /// <summary>
        /// Queues the report through the proxy instead of running it here; the returned string is
        /// whatever AddAjmReportTask returns.
        /// </summary>
        public static string PrintReportAsync(string reportId, string reportName, Type reportType, RDLReportInput reportInput, NAjmTaskSettingsBase taskSettings, int userId, bool sendNotification = true)
        {
            return AJMReportProxy.AddAjmReportTask(reportId, reportName, reportType, reportInput, taskSettings, userId, sendNotification);
        }

        public static byte[] PrintReport<T>(ReportInputData reportInput)
        {
            return PrintReport(typeof(T), reportInput);
        }

        /// <summary>
        /// Does no validation. The report type's assembly-qualified name is passed, not the Type
        /// itself.
        /// </summary>
        public static byte[] PrintReport(Type reportType, ReportInputData reportInput)
        {
            if (UseAsposeExtensions())
            {
                return ReportExecuter.Execute(reportType.AssemblyQualifiedName , reportInput);
            }

            // Disposed as soon as Execute returns, so every call gets a new executer.
            using (FyiReportExecuter executer = new FyiReportExecuter())
            {
                return executer.Execute(reportType.AssemblyQualifiedName, reportInput);
            }
        }

        /// <summary>
        /// When validation fails, result stays null and the failing VResult, with its translated
        /// message, is returned unchanged.
        /// </summary>
        public static VResult PrintReport(Type reportType, RDLReportInput reportInput, out byte[] result)
        {
            result = null;
            // Passing print as true skips the name check, so an unnamed input can be printed but
            // not saved.
            var validate = ValidateReportInput(reportInput, true);
            if (!validate.IsValid)
                return validate;

            // Validation runs first because HandleFilterValues throws when the design is missing,
            // while an invalid input should come back as a VResult instead. Filters are converted
            // before MapToRID and before execution, so both see database values.
            HandleFilterValues(reportInput);
            reportInput.MapToRID();
            if (UseAsposeExtensions())
            {
                result = ReportExecuter.Execute(reportType.AssemblyQualifiedName, reportInput);
            }
            else
            {
                using (FyiReportExecuter executer = new FyiReportExecuter())
                {
                    result = executer.Execute(reportType.AssemblyQualifiedName, reportInput);
                }
            }

            return new VResult { IsValid = true };
        }

        public static RDLReportInput GetReportInput(long id)
        {
            return ReportManager.GetReportInput(id);
        }

        /// <summary>
        /// Passes true as the second argument, which ReportManagerBase.GetReportDesign calls
        /// columns.
        /// </summary>
        public static IReportDesign GetReportDesign(long id)
        {
            return ReportManager.GetReportDesign(id, true);
        }

        public static List<ListItem> GetPackages()
        {
            return ReportManager.GetPackages();
        }

        public static List<ListItem> GetNDSTypes()
        {
            return ReportManager.GetNDSTypes();
        }

        public static bool UseColumnDBNamesInFilter()
        {
            return ReportManager.UseColumnDBNamesInFilter();
        }

        public static bool UseFilterableSortableSelectableColumnSupport()
        {
            return ReportManager.UseFilterableSortableSelectableColumnSupport();
        }

        public static VResult SaveReportDesign(ReportDesignInput report)
        {
            return ReportManager.SaveReportDesign(report);
        }

        /// <summary>
        /// Validates with print as false, so a name is required, and converts enum filter values
        /// before saving; the stored filters hold database values.
        /// </summary>
        public static VResult SaveReportInput(RDLReportInput reportInput)
        {
            var validate = ValidateReportInput(reportInput, false);
            if (!validate.IsValid)
                return validate;

            HandleFilterValues(reportInput);
            return ReportManager.SaveReportInput(reportInput);
        }

        public static bool UseAsposeExtensions()
        {
            return ReportManager.UseAsposeExtensions();
        }

        /// <summary>
        /// Rewrites enum filter values in place and attaches the loaded design to the input. With
        /// null or empty Filters it returns at once, with no design lookup. Calling it twice on the
        /// same input would convert the already converted values again.
        /// </summary>
        public static void HandleFilterValues(RDLReportInput inputData)
        {
            if (inputData.Filters != null && inputData.Filters.Count > 0)
            {
                var design = ReportManager.GetReportDesign(inputData.DesignId, true);

                if (design == null)
                    throw new Exception(NLanguageResource.Translate(LangCommon.ReportDesignNotFound));

                inputData.Design = design;
                // ToDictionary throws if two selected columns share an Id.
                Dictionary<string, ReportColumn> selectedColumnsMap = design.ReportMetadata.SelectedColumns.ToDictionary(a => a.Id);

                foreach (var filter in inputData.Filters)
                {
                    // The indexer throws KeyNotFoundException when a filter names a column that is
                    // not among the design's selected columns.
                    ReportColumn column = selectedColumnsMap[filter.ColumnId];

                    if (column.HasTypeKey)
                    {
                        IFieldType type = ReportTypeFactory.GetReportType(column.TypeKey);

                        if (type is ReportEnumType)
                        {
                            Type enumType = (type as ReportEnumType).EnumType;
                            // Null or empty codes are left alone; a non-numeric code makes
                            // Convert.ToInt32 throw a FormatException.
                            if (!string.IsNullOrEmpty(filter.Value1Code))
                            {
                                // For example, Value1Code "2" becomes the enum member with
                                // underlying value 2, and that member's database value is then
                                // written back as a string.
                                var value = Enum.ToObject(enumType, Convert.ToInt32(filter.Value1Code));
                                filter.Value1Code = Dorlevel.Framework.Entity.Attributes.EnumAnnotations.EnumHelper.GetDbValueFromEnum((Enum)value).ToString();
                            }
                            if (!string.IsNullOrEmpty(filter.Value2Code))
                            {
                                var value2 = Enum.ToObject(enumType, Convert.ToInt32(filter.Value2Code));
                                filter.Value2Code = Dorlevel.Framework.Entity.Attributes.EnumAnnotations.EnumHelper.GetDbValueFromEnum((Enum)value2).ToString();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns at the first failure, in this order: name (save only), design id, at least one
        /// column, then a check of each filter.
        /// </summary>
        public static VResult ValidateReportInput(RDLReportInput inputData, bool print)
        {
            if (!print && string.IsNullOrWhiteSpace(inputData.Name))
            {
                return new VResult { IsValid = false, Message = NLanguageResource.Translate(LangCommon.Name) };
            }

            if (inputData.DesignId == 0)
            {
                return new VResult { IsValid = false, Message = NLanguageResource.Translate(LangCommon.ReportDesign) };
            }

            if (inputData.Columns == null || inputData.Columns.Count == 0)
            {
                return new VResult { IsValid = false, Message = NLanguageResource.Translate(LangCommon.SelectAtLeastOneColumn) };
            }

            if (inputData.Filters != null)
            {
                foreach (var filter in inputData.Filters)
                {
                    if (filter.Operator == ColumnOperator.None)
                    {
                        return new VResult { IsValid = false, Message = NLanguageResource.Translate(LangCommon.SelectOperator) };
                    }
                    // IsNull and IsNotNull need no value. Every other operator needs Value1Code or
                    // Value2Code to be non-null; an empty string passes this check, while
                    // HandleFilterValues leaves empty codes unconverted.
                    if (filter.Operator != ColumnOperator.IsNotNull && filter.Operator != ColumnOperator.IsNull && filter.Value1Code == null && filter.Value2Code == null)
                    {
                        return new VResult { IsValid = false, Message = NLanguageResource.Translate(LangCommon.AtLeastOneFilterValue) };
                    }
                }
            }
            return new VResult { IsValid = true };
        }

        public static void FillParametersForAsyncReport(Dictionary<string, object> parameters)
        {
            ReportManager.FillParametersForAsyncReport(parameters);
        }

        public static void FillApplicationParameters(Type reportType, Dictionary<string, object> parameters)
        {
            ReportManager.FillApplicationParameters(reportType, parameters);
        }

        public static Type GetAjmReportType()
        {
            return ReportManager.GetAjmReportType();
        }

        /// <summary>
        /// If a configured class name cannot be resolved, Type.GetType returns null and
        /// Activator.CreateInstance throws, so the type fails to initialize. A class that does not
        /// implement the interface leaves the property null through the as cast.
        /// </summary>
        static ReportEngine()
        {
            string reportManagerClass = NAppSettings.ReadSetting<string>("ReportManagerClass", null);

            ReportManager = string.IsNullOrWhiteSpace(reportManagerClass) ? new DefaultReportManager() : Activator.CreateInstance(Type.GetType(reportManagerClass)) as IReportManager;

            string ajmReportProxyClass = NAppSettings.ReadSetting<string>("AjmReportProxyClass", null);

            AJMReportProxy = string.IsNullOrWhiteSpace(ajmReportProxyClass) ? new AJMReportProxy() : Activator.CreateInstance(Type.GetType(ajmReportProxyClass)) as IAJMReportProxy;

            // Runs after both properties are set, so Initialize may already call back into
            // ReportEngine.
            ReportManager.Initialize();
        }
    }
}
