// Stand-in for Microsoft.ReportViewer.WinForms (Report Viewer, no package served for it here): LocalReport loads an RDL/RDLC definition, takes parameters and data sources and renders; the built-in renderer is a plain stand-in (text PDF, CSV, HTML of the data), custom rendering extensions get the report's layout with field and parameter values filled in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Microsoft.Reporting;
using Rendering = Microsoft.ReportingServices.ReportRendering;

namespace Microsoft.Reporting.WinForms
{
    public enum Severity
    {
        Warning,
        Error
    }

    public sealed class Warning
    {
        public Warning(string code, string message, Severity severity)
        {
            Code = code;
            Message = message;
            Severity = severity;
        }

        public string Code { get; private set; }

        public string Message { get; private set; }

        public Severity Severity { get; private set; }
    }

    public sealed class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        /// <summary>A DataTable, or any enumerable of objects whose properties are the fields.</summary>
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        public ReportDataSource this[string name]
        {
            get { return this.FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    public class ReportParameter
    {
        public ReportParameter()
        {
            Values = new StringCollection();
            Visible = true;
        }

        public ReportParameter(string name) : this()
        {
            Name = name;
        }

        public ReportParameter(string name, string value) : this(name)
        {
            Values.Add(value);
        }

        public ReportParameter(string name, string value, bool visible) : this(name, value)
        {
            Visible = visible;
        }

        public ReportParameter(string name, string[] values) : this(name)
        {
            Values.AddRange(values);
        }

        public string Name { get; set; }

        public StringCollection Values { get; private set; }

        public bool Visible { get; set; }
    }

    public sealed class ReportParameterInfo
    {
        internal ReportParameterInfo(string name, string prompt, string dataType, IList<string> values)
        {
            Name = name;
            Prompt = prompt;
            DataType = dataType;
            Values = new ReadOnlyCollection<string>(values);
        }

        public string Name { get; private set; }

        public string Prompt { get; private set; }

        public string DataType { get; private set; }

        public IList<string> Values { get; private set; }
    }

    public sealed class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection(IList<ReportParameterInfo> list) : base(list)
        {
        }

        public ReportParameterInfo this[string name]
        {
            get { return this.FirstOrDefault(p => p.Name == name); }
        }
    }

    public class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs(string reportPath, IList<ReportParameterInfo> parameters)
        {
            ReportPath = reportPath;
            Parameters = new ReadOnlyCollection<ReportParameterInfo>(parameters);
            DataSources = new ReportDataSourceCollection();
        }

        public string ReportPath { get; private set; }

        public IList<ReportParameterInfo> Parameters { get; private set; }

        public ReportDataSourceCollection DataSources { get; private set; }
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public sealed class LocalReport : IDisposable
    {
        private readonly LocalPreviewService m_previewService = new LocalPreviewService();
        private readonly Dictionary<string, string> _parameterValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, XDocument> _subreports = new Dictionary<string, XDocument>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> _trustedModules = new List<string>();
        private XDocument _definition;

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public event SubreportProcessingEventHandler SubreportProcessing;

        public ReportDataSourceCollection DataSources { get; private set; }

        public bool EnableExternalImages { get; set; }

        public bool EnableHyperlinks { get; set; }

        public string DisplayName { get; set; }

        public void LoadReportDefinition(Stream report)
        {
            _definition = XDocument.Load(report);
        }

        public void LoadReportDefinition(TextReader report)
        {
            _definition = XDocument.Load(report);
        }

        public void LoadSubreportDefinition(string reportName, Stream report)
        {
            _subreports[reportName] = XDocument.Load(report);
        }

        public void AddTrustedCodeModuleInCurrentAppDomain(string assemblyName)
        {
            _trustedModules.Add(assemblyName);
        }

        private XDocument Definition
        {
            get
            {
                if (_definition == null)
                    throw new InvalidOperationException("The report definition has not been specified");
                return _definition;
            }
        }

        public ReportParameterInfoCollection GetParameters()
        {
            var list = new List<ReportParameterInfo>();
            foreach (var p in Rdl.Elements(Definition.Root, "ReportParameters", "ReportParameter"))
            {
                var name = (string)p.Attribute("Name");
                string value;
                var values = new List<string>();
                if (_parameterValues.TryGetValue(name, out value))
                    values.Add(value);
                else
                    values.AddRange(Rdl.Elements(p, "DefaultValue", "Values", "Value").Select(v => v.Value));
                list.Add(new ReportParameterInfo(name, Rdl.Value(p, "Prompt"), Rdl.Value(p, "DataType"), values));
            }
            return new ReportParameterInfoCollection(list);
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            var declared = new HashSet<string>(GetParameters().Select(p => p.Name), StringComparer.OrdinalIgnoreCase);
            foreach (var parameter in parameters)
            {
                if (!declared.Contains(parameter.Name))
                    throw new ArgumentException("An attempt was made to set a report parameter '" + parameter.Name + "' that is not defined in this report.");
                _parameterValues[parameter.Name] = parameter.Values.Count > 0 ? parameter.Values[0] : null;
            }
        }

        public void SetParameters(ReportParameter parameter)
        {
            SetParameters(new[] { parameter });
        }

        public byte[] Render(string format)
        {
            string mimeType, encoding, extension;
            string[] streams;
            Warning[] warnings;
            return Render(format, null, out mimeType, out encoding, out extension, out streams, out warnings);
        }

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            var report = new RdlProcessor(Definition, DataSources, _parameterValues, _subreports, RaiseSubreportProcessing).Process(DisplayName);
            warnings = new Warning[0];
            streams = new string[0];
            encoding = "utf-8";

            var extensionType = m_previewService.FindExtensionType(format);
            if (extensionType != null)
            {
                var renderer = (Rendering.IRenderingExtension)Activator.CreateInstance(extensionType);
                var created = new List<MemoryStream>();
                string resultMime = null, resultExtension = null;
                Rendering.CreateAndRegisterStream create = (name, ext, enc, mime, willSeek, oper) =>
                {
                    var stream = new MemoryStream();
                    if (created.Count == 0)
                    {
                        resultMime = mime;
                        resultExtension = ext;
                    }
                    created.Add(stream);
                    return stream;
                };
                renderer.Render(report, new NameValueCollection(), ParseDeviceInfo(deviceInfo), new NameValueCollection(), null, create);
                mimeType = resultMime;
                fileNameExtension = resultExtension;
                return created.Count > 0 ? created[0].ToArray() : new byte[0];
            }

            return PlainRenderer.Render(format, report, DataSources, out mimeType, out fileNameExtension);
        }

        private IList<ReportDataSource> RaiseSubreportProcessing(string path, IList<ReportParameterInfo> parameters)
        {
            var args = new SubreportProcessingEventArgs(path, parameters);
            var handler = SubreportProcessing;
            if (handler != null)
                handler(this, args);
            return args.DataSources;
        }

        /// <summary>&lt;DeviceInfo&gt;&lt;Name&gt;value&lt;/Name&gt;...&lt;/DeviceInfo&gt; as name/value pairs.</summary>
        private static NameValueCollection ParseDeviceInfo(string deviceInfo)
        {
            var result = new NameValueCollection();
            if (string.IsNullOrEmpty(deviceInfo))
                return result;
            foreach (var element in XElement.Parse(deviceInfo).Elements())
                result[element.Name.LocalName] = element.Value;
            return result;
        }

        public void Dispose()
        {
        }
    }
}
