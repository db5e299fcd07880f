// Stand-in for Microsoft.ReportViewer.Common (Report Viewer, no package served for it here): the record of a rendering extension the local report can use; callers add their own ones through the preview service by reflection.
using System;
using System.Collections;

namespace Microsoft.Reporting
{
    internal sealed class LocalRenderingExtensionInfo
    {
        private string m_name;
        private string m_localizedName;
        private bool m_isVisible;
        private bool m_isExposedExternally;
        private Type m_type;

        internal LocalRenderingExtensionInfo(string name, string localizedName, bool isVisible, Type type, bool isExposedExternally)
        {
            m_name = name;
            m_localizedName = localizedName;
            m_isVisible = isVisible;
            m_type = type;
            m_isExposedExternally = isExposedExternally;
        }

        public string Name { get { return m_name; } }

        public string LocalizedName { get { return m_localizedName; } }

        public bool IsVisible { get { return m_isVisible; } }

        public Type ExtensionType { get { return m_type; } }
    }

    /// <summary>The local processing service of a LocalReport: keeps the rendering extensions it knows.</summary>
    public sealed class LocalPreviewService
    {
        private readonly ArrayList m_extensions = new ArrayList();

        public LocalPreviewService()
        {
            foreach (var name in new[] { "PDF", "Excel", "EXCELOPENXML", "WORD", "WORDOPENXML", "HTML4.0", "IMAGE", "CSV", "XML" })
                m_extensions.Add(new LocalRenderingExtensionInfo(name, name, true, null, true));
        }

        public IList ListRenderingExtensions()
        {
            return m_extensions;
        }

        /// <summary>The custom extension type registered under the name, or null for a built-in format.</summary>
        public Type FindExtensionType(string name)
        {
            foreach (LocalRenderingExtensionInfo info in m_extensions)
                if (string.Equals(info.Name, name, StringComparison.OrdinalIgnoreCase) && info.ExtensionType != null)
                    return info.ExtensionType;
            return null;
        }
    }
}
