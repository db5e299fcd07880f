// Stand-in for myxsl.net.system (not served by NuGet): the XSLT 1.0 processor over System.Xml's XslCompiledTransform.
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using myxsl.net.common;

namespace myxsl.net.system
{
    public class SystemXsltProcessor
    {
        public SystemXsltProcessor()
        {
            Settings = new XsltSettings(true, true);
            ItemFactory = new SystemItemFactory();
        }

        /// <summary>The settings the stylesheets are loaded with (document() and embedded scripts allowed).</summary>
        public XsltSettings Settings { get; }

        public SystemItemFactory ItemFactory { get; }

        /// <summary>Compiles the stylesheet (so that an invalid one fails here) and returns the compiled transform.</summary>
        public XslCompiledTransform Compile(XmlReader stylesheet, XsltCompileOptions options)
        {
            if (stylesheet == null) throw new ArgumentNullException(nameof(stylesheet));
            var transform = new XslCompiledTransform();
            transform.Load(stylesheet, Settings, options?.XmlResolver ?? new XmlUrlResolver());
            return transform;
        }
    }

    public class SystemItemFactory
    {
        public IXPathNavigable CreateNodeReadOnly(XmlReader reader)
        {
            return new XPathDocument(reader);
        }

        public IXPathNavigable CreateNodeReadOnly(TextReader reader)
        {
            return new XPathDocument(reader);
        }
    }
}
