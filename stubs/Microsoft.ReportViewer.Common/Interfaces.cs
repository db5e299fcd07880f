// Stand-in for Microsoft.ReportViewer.Common (Report Viewer, no package served for it here): the rendering-extension contract that custom renderers implement.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Text;

namespace Microsoft.ReportingServices.Interfaces
{
    /// <summary>What a renderer asks of the stream it creates.</summary>
    public enum StreamOper
    {
        CreateOnly,
        CreateAndRegister,
        RegisterOnly,
        CreateForPersistedStreams
    }

    /// <summary>An extension the report server/viewer loads by configuration.</summary>
    public interface IExtension
    {
        string LocalizedName { get; }

        void SetConfiguration(string configuration);
    }
}

namespace Microsoft.ReportingServices.ReportRendering
{
    using Microsoft.ReportingServices.Interfaces;

    /// <summary>Called by a renderer to get the stream it writes (the first registered stream is the result).</summary>
    public delegate Stream CreateAndRegisterStream(string name, string extension, Encoding encoding, string mimeType, bool willSeek, StreamOper operation);

    /// <summary>Evaluates the page header/footer expressions of a page.</summary>
    public delegate void EvaluateHeaderFooterExpressions(int pageNumber, int totalPages, Report report, PageSection headerFooter);

    /// <summary>A renderer of the processed report object model.</summary>
    public interface IRenderingExtension : IExtension
    {
        void GetRenderingResource(CreateAndRegisterStream createAndRegisterStreamCallback, NameValueCollection deviceInfo);

        bool Render(Report report, NameValueCollection reportServerParameters, NameValueCollection deviceInfo, NameValueCollection clientCapabilities, EvaluateHeaderFooterExpressions evaluateHeaderFooterExpressions, CreateAndRegisterStream createAndRegisterStream);

        bool RenderStream(string streamName, Report report, NameValueCollection reportServerParameters, NameValueCollection deviceInfo, NameValueCollection clientCapabilities, EvaluateHeaderFooterExpressions evaluateHeaderFooterExpressions, CreateAndRegisterStream createAndRegisterStream);
    }
}
