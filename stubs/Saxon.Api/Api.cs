// Stand-in for Saxon-HE's .NET API (Saxon.Api, not served by NuGet): documents, XSLT compiler/transformer and serializer that 058's schematron validator and e-invoice facade call; real work over System.Xml's XslCompiledTransform (XSLT 1.0: a stylesheet using XSLT 2.0-only constructs fails to compile, as on a processor without them).
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Saxon.Api
{
    /// <summary>Factory of document builders and XSLT compilers.</summary>
    public class Processor
    {
        public DocumentBuilder NewDocumentBuilder()
        {
            return new DocumentBuilder();
        }

        public XsltCompiler NewXsltCompiler()
        {
            return new XsltCompiler();
        }
    }

    public class XdmValue
    {
    }

    public class XdmItem : XdmValue
    {
    }

    /// <summary>A parsed document (or node) the transformer starts from.</summary>
    public class XdmNode : XdmItem
    {
        internal XdmNode(XPathDocument document, Uri baseUri)
        {
            Document = document;
            BaseUri = baseUri;
        }

        internal XPathDocument Document { get; private set; }

        public Uri BaseUri { get; private set; }

        public string OuterXml
        {
            get { return Document.CreateNavigator().OuterXml; }
        }
    }

    /// <summary>An atomic value (string) given as a parameter.</summary>
    public class XdmAtomicValue : XdmItem
    {
        private readonly object _value;

        public XdmAtomicValue(string value)
        {
            _value = value;
        }

        public XdmAtomicValue(long value)
        {
            _value = value;
        }

        public XdmAtomicValue(bool value)
        {
            _value = value;
        }

        internal object Value
        {
            get { return _value; }
        }

        public override string ToString()
        {
            return Convert.ToString(_value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>A qualified name (parameter names).</summary>
    public class QName
    {
        public QName(string local) : this(string.Empty, local)
        {
        }

        public QName(string uri, string lexical)
        {
            Uri = uri ?? string.Empty;
            int colon = lexical.IndexOf(':');
            LocalName = colon >= 0 ? lexical.Substring(colon + 1) : lexical;
        }

        public string Uri { get; private set; }

        public string LocalName { get; private set; }
    }

    /// <summary>Parses source documents.</summary>
    public class DocumentBuilder
    {
        public Uri BaseUri { get; set; }

        public XmlResolver XmlResolver { get; set; }

        private XmlReaderSettings ReaderSettings()
        {
            return new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = XmlResolver };
        }

        public XdmNode Build(Stream input)
        {
            using (var reader = XmlReader.Create(input, ReaderSettings(), BaseUri != null ? BaseUri.AbsoluteUri : null))
            {
                return new XdmNode(new XPathDocument(reader, XmlSpace.Preserve), BaseUri);
            }
        }

        public XdmNode Build(XmlNode node)
        {
            using (var reader = new XmlNodeReader(node))
            {
                return new XdmNode(new XPathDocument(reader, XmlSpace.Preserve), BaseUri);
            }
        }

        public XdmNode Build(Uri uri)
        {
            using (var reader = XmlReader.Create(uri.AbsoluteUri, ReaderSettings()))
            {
                return new XdmNode(new XPathDocument(reader, XmlSpace.Preserve), uri);
            }
        }
    }

    /// <summary>Compiles stylesheets.</summary>
    public class XsltCompiler
    {
        private readonly Dictionary<QName, XdmValue> _parameters = new Dictionary<QName, XdmValue>();

        public Uri BaseUri { get; set; }

        public IList<Exception> ErrorList { get; set; }

        public string XsltLanguageVersion { get; set; }

        public XmlResolver XmlResolver { get; set; }

        public void SetParameter(QName name, XdmValue value)
        {
            _parameters[name] = value;
        }

        public XsltExecutable Compile(Stream stylesheet)
        {
            var transform = new XslCompiledTransform();
            var resolver = XmlResolver ?? new XmlUrlResolver();
            try
            {
                using (var reader = XmlReader.Create(stylesheet, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = resolver },
                                                     BaseUri != null ? BaseUri.AbsoluteUri : null))
                {
                    transform.Load(reader, XsltSettings.TrustedXslt, resolver);
                }
            }
            catch (Exception ex)
            {
                if (ErrorList != null)
                    ErrorList.Add(ex);
                throw;
            }
            return new XsltExecutable(transform, new Dictionary<QName, XdmValue>(_parameters));
        }
    }

    /// <summary>A compiled stylesheet.</summary>
    public class XsltExecutable
    {
        private readonly XslCompiledTransform _transform;
        private readonly Dictionary<QName, XdmValue> _parameters;

        internal XsltExecutable(XslCompiledTransform transform, Dictionary<QName, XdmValue> parameters)
        {
            _transform = transform;
            _parameters = parameters;
        }

        public XsltTransformer Load()
        {
            return new XsltTransformer(_transform, _parameters);
        }
    }

    /// <summary>Runs a compiled stylesheet over its initial context node.</summary>
    public class XsltTransformer
    {
        private readonly XslCompiledTransform _transform;
        private readonly Dictionary<QName, XdmValue> _parameters;

        internal XsltTransformer(XslCompiledTransform transform, Dictionary<QName, XdmValue> parameters)
        {
            _transform = transform;
            _parameters = new Dictionary<QName, XdmValue>(parameters);
        }

        public XdmNode InitialContextNode { get; set; }

        public void SetParameter(QName name, XdmValue value)
        {
            _parameters[name] = value;
        }

        public void Run(Serializer destination)
        {
            if (InitialContextNode == null)
                throw new InvalidOperationException("No initial context node");
            var arguments = new XsltArgumentList();
            foreach (var parameter in _parameters)
            {
                var atomic = parameter.Value as XdmAtomicValue;
                arguments.AddParam(parameter.Key.LocalName, parameter.Key.Uri, atomic != null ? atomic.Value : (object)parameter.Value.ToString());
            }
            var settings = _transform.OutputSettings != null ? _transform.OutputSettings.Clone() : new XmlWriterSettings();
            settings.CloseOutput = false;
            using (var writer = XmlWriter.Create(destination.OutputStream, settings))
            {
                _transform.Transform(InitialContextNode.Document, arguments, writer);
            }
        }
    }

    /// <summary>Where the transformation result goes.</summary>
    public class Serializer
    {
        internal Stream OutputStream { get; private set; }

        public void SetOutputStream(Stream stream)
        {
            OutputStream = stream;
        }
    }
}
