// Stand-in for myxsl.net.common (not served by NuGet): the compile options the XSLT processors take.
using System;
using System.Xml;

namespace myxsl.net.common
{
    public class XsltCompileOptions
    {
        public XsltCompileOptions()
        {
            XmlResolver = new XmlUrlResolver();
        }

        /// <summary>The address that relative xsl:import/xsl:include and document() calls are resolved against.</summary>
        public Uri BaseUri { get; set; }

        public XmlResolver XmlResolver { get; set; }
    }
}
