namespace Dorlevel.Printing.Render
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Xml;
    using Framework.Utils.Extensions;
    using Microsoft.Reporting.WinForms;

    public class PrintingCustomReport
    {      
        protected LocalReport localReport;
        protected XmlDocument rdlcDocument = new XmlDocument();

        public PrintingCustomReport()
        {
            this.localReport = new LocalReport();
        }

        public void LoadDesign(Stream rdlStream)
        {
            // XmlDocument.Load reads the stream to its end, so it is rewound before the report
            // reads it again.
            rdlStream.Position = 0;
            this.rdlcDocument.Load(rdlStream);
            rdlStream.Position = 0;
            this.localReport.LoadReportDefinition(rdlStream);
        }

        public int GetDetailRowCount()
        {
            // Takes the fourth child of the first Rectangle element, so it relies on the element
            // order in the design. "12Pt" gives 12.
            string sValue = this.rdlcDocument.GetElementsByTagName("Rectangle")[0].ChildNodes[3].FirstChild.Value;
            return sValue.Replace("Pt", string.Empty).ToInt();
        }

        /// <summary>
        /// Returns the lowest bottom edge (top + height) among detail row items, at least 1. For
        /// example, top 10 with height 12 gives 22. Items on the same top as a carry-over textbox
        /// seen earlier are left out.
        /// </summary>
        public int GetDetailRowHeight()
        {
            var detailRowList = this.rdlcDocument.GetElementsByTagName("List")[0].ChildNodes[5].ChildNodes;

            int maxRowHeight = 1, maxRowTop = 1;

            foreach (var detailRowItem in detailRowList)
            {
                // The first attribute is taken as the item name, and the second and third children
                // as top and height.
                var nodeName = ((XmlNode)detailRowItem).Attributes[0].Value;
                var rowTop = ((XmlNode)detailRowItem).ChildNodes[1].FirstChild.Value.Replace("Pt", string.Empty).ToInt();
                var rowHeight = ((XmlNode)detailRowItem).ChildNodes[2].FirstChild.Value.Replace("Pt", string.Empty).ToInt();

                if(nodeName.Equals("tb_turnovervalue") || nodeName.Equals("tb_turnover"))
                {
                    maxRowTop = rowTop;
                    continue;
                }

                if(maxRowTop == rowTop)
                    continue;
                if(maxRowHeight < (rowHeight + rowTop))
                    maxRowHeight = rowHeight + rowTop;
            }

            return maxRowHeight;
        }

        public bool GetIsCarryingOverIncluded()
        {
            var detailRowList = this.rdlcDocument.GetElementsByTagName("List")[0].ChildNodes[5].ChildNodes;

            return detailRowList.Cast<Object>().Select(detailRowItem => ((XmlNode) detailRowItem).Attributes[0].Value)
                .Any(nodeName => nodeName.Equals("tb_turnovervalue") || nodeName.Equals("tb_turnover"));
        }

        /// <summary>
        /// When there is no "DesignPrintingType" parameter, the enum's default value is returned.
        /// </summary>
        public DesignPrintingType GetPrintingType()
        {
            return this.localReport.GetParameters().Where(p => p.Name == "DesignPrintingType")
                .Select(p => p.Prompt.Assigned() && p.Prompt == "GraphPrinting" ? DesignPrintingType.GraphicPrinting : DesignPrintingType.RawPrinting)
                .FirstOrDefault();
        }
        
        public bool LoadBase64Design(string base64Design)
        {
            string design = base64Design;
            // Each consumer gets its own stream, so the base64 text is decoded twice.
            this.rdlcDocument.Load(new MemoryStream(Convert.FromBase64String(design)));
            this.localReport.LoadReportDefinition(new MemoryStream(Convert.FromBase64String(design)));

            try
            {
                // Forces the definition to be parsed, so a bad design gives false here instead of
                // failing later. Bad base64 or XML above still throws.
                this.localReport.GetParameters();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void AddDataSource(object dataSource)
        {
            AddDataSource(dataSource, false);
        }

        public void AddDataSource(object dataSource, bool replaceListDataSource)
        {
            string sourceName = "list";
            // A single object is wrapped in a one-element array and named after its type. Lists
            // are always named "list".
            if (!(dataSource is IList))
            {
                sourceName = dataSource.GetType().Name;
                dataSource = new[] { dataSource };
            }

            // Replacing an existing source applies only to lists.
            if (sourceName == "list")
                if (replaceListDataSource)
                {
                    var listDataSource = this.localReport.DataSources.SingleOrDefault(x => x.Name == "list");

                    if (listDataSource.Assigned())
                    {
                        this.localReport.DataSources.Remove(listDataSource);
                    }
                }

            this.localReport.DataSources.Add(new ReportDataSource(sourceName, dataSource)); 
        }

        /// <summary>
        /// Collects prompts of parameters named "userParam_&lt;n&gt;" into slots 1..n. Slot 0 is
        /// not returned. An index of 32 or more, or a non-number, gives an empty array.
        /// </summary>
        public string[] GetUserParameters()
        {
            string[] userParameters;
            try
            {
                string[] prompts = new string[32];
                int maxIndex = -1;
                foreach (ReportParameterInfo parameter in this.localReport.GetParameters())
                {
                    if (parameter.Name.StartsWith("userParam_"))
                    {
                        string[] nameParts = parameter.Name.Split(new char[] { '_' });
                        int index = int.Parse(nameParts[1]);
                        prompts[index] = parameter.Prompt;
                        maxIndex = Math.Max(maxIndex, index);
                    }
                }
                if (maxIndex == -1)
                {
                    userParameters = new string[0];
                }
                else
                {
                    string[] result = new string[maxIndex];
                    for (int i = 1; i <= maxIndex; i++)
                    {
                        result[i - 1] = prompts[i] ?? "";
                    }
                    userParameters = result;
                }
            }
            catch
            {
                return new string[0];
            }
            return userParameters;
        }

        /// <summary>
        /// Adds a rendering extension through non-public members found by reflection. A name change
        /// inside the reporting library makes these lookups return null.
        /// </summary>
        public static void AddReportExtension(LocalReport lr, string name, string localizedName, Type extensionType)
        {
            var fi = lr.GetType().GetField("m_previewService", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            var mi = fi.FieldType.GetMethod("ListRenderingExtensions", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            var extensions = mi.Invoke(fi.GetValue(lr), null) as IList;

            var assemblyRendering = typeof(Microsoft.ReportingServices.ReportRendering.IRenderingExtension).Assembly;
            var typeRenderingExtensionInfo = assemblyRendering.GetType("Microsoft.Reporting.LocalRenderingExtensionInfo");
            var ctorRenderingExtensionInfo = typeRenderingExtensionInfo.GetConstructor(
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
                null, new Type[] {typeof(string), typeof (string), typeof(bool), typeof(Type), typeof(bool)}, null);
            
            var renderingExtensionAlgulaClass = ctorRenderingExtensionInfo.Invoke(new object[] {name, localizedName, true, extensionType, true});

            extensions.Add(renderingExtensionAlgulaClass);
        }
      
    }
}
