// Stand-in for Microsoft.ReportViewer.Common (Report Viewer, no package served for it here): the processed report object model handed to rendering extensions (report, body, items, sizes, styles, parameters).
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.ReportingServices.ReportRendering
{
    /// <summary>A size of the RDL ("12pt", "1.5cm", "2in", "10mm").</summary>
    public class ReportSize
    {
        private readonly double _points;

        public ReportSize(string size)
        {
            Size = size;
            _points = ParseToPoints(size);
        }

        public string Size { get; private set; }

        public double ToPoints()
        {
            return _points;
        }

        public override string ToString()
        {
            return Size;
        }

        public static double ParseToPoints(string size)
        {
            if (string.IsNullOrEmpty(size))
                return 0;
            var text = size.Trim().ToLowerInvariant();
            var i = 0;
            while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.' || text[i] == '-' || text[i] == '+'))
                i++;
            double value;
            if (!double.TryParse(text.Substring(0, i), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return 0;
            switch (text.Substring(i).Trim())
            {
                case "in": return value * 72.0;
                case "cm": return value * 72.0 / 2.54;
                case "mm": return value * 72.0 / 25.4;
                case "pc": return value * 12.0;
                default: return value; // pt
            }
        }
    }

    /// <summary>Style properties of an item by name (FontWeight, FontStyle, FontFamily, TextAlign, ...).</summary>
    public class Style
    {
        private readonly Dictionary<string, object> _properties = new Dictionary<string, object>(StringComparer.Ordinal);

        /// <summary>The value of the property; the RDL default when the item does not set it.</summary>
        public object this[string styleName]
        {
            get
            {
                object value;
                if (_properties.TryGetValue(styleName, out value))
                    return value;
                switch (styleName)
                {
                    case "FontWeight": return "Normal";
                    case "FontStyle": return "Normal";
                    case "FontFamily": return "Arial";
                    case "FontSize": return "10pt";
                    case "TextAlign": return "General";
                    case "Color": return "Black";
                    default: return string.Empty;
                }
            }
            set { _properties[styleName] = value; }
        }

        public bool ContainStyleProperty(string styleName)
        {
            return _properties.ContainsKey(styleName);
        }
    }

    public abstract class ReportItem
    {
        protected ReportItem()
        {
            Style = new Style();
            Top = Left = Width = Height = new ReportSize("0pt");
        }

        public string Name { get; set; }

        public string DataElementName { get; set; }

        public ReportSize Top { get; set; }

        public ReportSize Left { get; set; }

        public ReportSize Width { get; set; }

        public ReportSize Height { get; set; }

        public Style Style { get; set; }
    }

    public class ReportItemCollection : List<ReportItem>
    {
    }

    public class TextBox : ReportItem
    {
        public string Value { get; set; }

        public object OriginalValue { get; set; }
    }

    public class Rectangle : ReportItem
    {
        public Rectangle()
        {
            ReportItemCollection = new ReportItemCollection();
        }

        public ReportItemCollection ReportItemCollection { get; private set; }
    }

    /// <summary>The items of one instance (one data row) of a list.</summary>
    public class ListContent
    {
        public ListContent()
        {
            ReportItemCollection = new ReportItemCollection();
        }

        public ReportItemCollection ReportItemCollection { get; private set; }
    }

    public class ListContentCollection : List<ListContent>
    {
    }

    public class List : ReportItem
    {
        public List()
        {
            Contents = new ListContentCollection();
        }

        public ListContentCollection Contents { get; private set; }
    }

    public class PageSection : ReportItem
    {
        public PageSection()
        {
            ReportItemCollection = new ReportItemCollection();
        }

        public ReportItemCollection ReportItemCollection { get; private set; }
    }

    public class Body : Rectangle
    {
    }

    public class ReportParameter
    {
        public string Name { get; set; }

        public object Value { get; set; }

        public object[] Values { get; set; }

        public string Prompt { get; set; }
    }

    public class ReportParameterCollection
    {
        private readonly List<ReportParameter> _items = new List<ReportParameter>();

        public ReportParameter this[string name]
        {
            get { return _items.Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public ReportParameter this[int index]
        {
            get { return _items[index]; }
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public void Add(ReportParameter parameter)
        {
            _items.Add(parameter);
        }
    }

    /// <summary>The processed report: page layout, body items and parameter values.</summary>
    public class Report
    {
        public Report()
        {
            Body = new Body();
            Parameters = new ReportParameterCollection();
            PageHeight = new ReportSize("11in");
            PageWidth = new ReportSize("8.5in");
            TopMargin = BottomMargin = LeftMargin = RightMargin = new ReportSize("0pt");
        }

        public string Name { get; set; }

        public Body Body { get; private set; }

        public PageSection PageHeader { get; set; }

        public PageSection PageFooter { get; set; }

        public ReportParameterCollection Parameters { get; private set; }

        public ReportSize PageHeight { get; set; }

        public ReportSize PageWidth { get; set; }

        public ReportSize TopMargin { get; set; }

        public ReportSize BottomMargin { get; set; }

        public ReportSize LeftMargin { get; set; }

        public ReportSize RightMargin { get; set; }
    }
}
