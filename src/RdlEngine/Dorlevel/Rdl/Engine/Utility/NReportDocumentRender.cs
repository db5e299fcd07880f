// The RDL engine wrapper that FyiReportExecuter derives from (RdlEngine.Dorlevel.Rdl.Engine.Utility): it renders an RDL document with its data,
// parameters and subreports. The fyiReporting engine it wrapped is not to be had; the Report Viewer LocalReport (stubs/Microsoft.ReportViewer.WinForms) renders instead.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Dorlevel.Reporting.Contracts.Enums;
using Microsoft.Reporting.WinForms;

namespace RdlEngine.Dorlevel.Rdl.Engine.Utility
{
    /// <summary>An assembly whose code the report's expressions call (its full name).</summary>
    public class NReportAssemblyInfo
    {
        public NReportAssemblyInfo()
        {
        }

        public NReportAssemblyInfo(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
}

// The engine's document renderer keeps fyiReporting's namespace, where FyiReportExecuter looks for it.
namespace fyiReporting.RdlEngine
{
    using global::RdlEngine.Dorlevel.Rdl.Engine.Utility;

    public enum NReportRenderType
    {
        Pdf,
        Html,
        ExcelOpenXml,
        WordOpenXml,
        Csv,
        Xml
    }

    public class NReportRenderResult
    {
        public byte[] Data { get; set; }

        public string MimeType { get; set; }

        public string Extension { get; set; }
    }

    public abstract class NReportDocumentRender : IDisposable
    {
        /// <summary>The data of the main report; the tables are bound by their names.</summary>
        public virtual DataSet LoadUserDataForRdl(Dictionary<string, object> parameters)
        {
            return new DataSet();
        }

        /// <summary>The RDL of the named subreports.</summary>
        public virtual Dictionary<string, string> LoadSubReportRdl(string[] subReportNames)
        {
            return new Dictionary<string, string>();
        }

        /// <summary>The data of a subreport for its parameter values.</summary>
        public virtual DataSet LoadSubReportUserDataForRdl(string subReportName, Dictionary<string, object> parameters)
        {
            return new DataSet();
        }

        protected virtual List<NReportAssemblyInfo> GetFullAssemblyNames()
        {
            return new List<NReportAssemblyInfo>();
        }

        public NReportRenderResult RenderReport(string rdl, Dictionary<string, object> parameters, NReportRenderType renderType, NReportExecuterTypes executerType)
        {
            parameters = parameters ?? new Dictionary<string, object>();
            using (var report = new LocalReport())
            {
                var definition = XDocument.Parse(rdl);
                report.LoadReportDefinition(new StringReader(rdl));
                foreach (var assembly in GetFullAssemblyNames())
                    report.AddTrustedCodeModuleInCurrentAppDomain(assembly.Name);

                var subReportNames = definition.Descendants().Where(e => e.Name.LocalName == "Subreport")
                                               .SelectMany(e => e.Elements().Where(c => c.Name.LocalName == "ReportName"))
                                               .Select(e => e.Value).Distinct().ToArray();
                if (subReportNames.Length > 0)
                {
                    foreach (var subReport in LoadSubReportRdl(subReportNames))
                    {
                        using (var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(subReport.Value)))
                            report.LoadSubreportDefinition(subReport.Key, stream);
                    }

                    report.SubreportProcessing += (sender, e) =>
                    {
                        var subParameters = e.Parameters.ToDictionary(p => p.Name, p => (object)(p.Values.Count > 0 ? p.Values[0] : null));
                        foreach (DataTable table in LoadSubReportUserDataForRdl(e.ReportPath, subParameters).Tables)
                            e.DataSources.Add(new ReportDataSource(table.TableName, table));
                    };
                }

                // the data first: the caller takes its own entries out of the parameters while it loads the data
                foreach (DataTable table in LoadUserDataForRdl(parameters).Tables)
                    report.DataSources.Add(new ReportDataSource(table.TableName, table));

                var declared = new HashSet<string>(report.GetParameters().Select(p => p.Name), StringComparer.OrdinalIgnoreCase);
                var values = parameters.Where(p => declared.Contains(p.Key))
                                       .Select(p => new ReportParameter(p.Key, Convert.ToString(p.Value)))
                                       .ToList();
                if (values.Count > 0)
                    report.SetParameters(values);

                string mimeType, encoding, extension;
                string[] streams;
                Warning[] warnings;
                var bytes = report.Render(FormatOf(renderType, executerType), null, out mimeType, out encoding, out extension, out streams, out warnings);
                return new NReportRenderResult { Data = bytes, MimeType = mimeType, Extension = extension };
            }
        }

        private static string FormatOf(NReportRenderType renderType, NReportExecuterTypes executerType)
        {
            switch (renderType)
            {
                case NReportRenderType.Pdf:
                    return "PDF";
                case NReportRenderType.Csv:
                    return "CSV";
                case NReportRenderType.Xml:
                    return "XML";
                case NReportRenderType.Html:
                    return executerType == NReportExecuterTypes.Full ? "MHTML" : "HTML4.0";
                case NReportRenderType.ExcelOpenXml:
                    return "EXCELOPENXML";
                default:
                    return "WORDOPENXML";
            }
        }

        public virtual void Dispose()
        {
        }
    }
}
