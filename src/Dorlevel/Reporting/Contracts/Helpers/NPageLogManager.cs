/*
 * Builds report definition (RDL) text from page value XML. GetReportTemplateForWorkflowReports and
 * GetReportTemplateForCustomXmlData both call GetReportTemplateAndInsertValues. That method reads
 * a compressed JSON manifest holding the RDL source and derives a field template from stored or
 * supplied page values, via GetWorkflowLogAndGenerateRdl and GetPageXmlTemplateFromXmlPageValues.
 * It then generates DataSet elements with SQL command text plus table and title markup, and
 * splices both into the RDL string. GetPageXmlTemplate is a separate route that derives the same
 * kind of template from page markup by walking its body with ProcesNode.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Reporting.Contracts.Entities;
using Newtonsoft.Json.Linq;
using Dorlevel.Framework.Persister.Database.Provider;
using System.IO;
using System.Reflection;
using Dorlevel.Framework.Utils.Compression;
using Dorlevel.Framework.Utils.Serialization;

namespace Dorlevel.Reporting.Contracts.Helpers
{
    /// <summary>
    /// NPageLogManager reads page value xml (from the workflow log table or from a given xml string)
    /// and builds the report datasets and tables that are inserted into a report template.
    /// </summary>
    public class NPageLogManager
    {


        /// <summary>
        /// Control type names, compared with the part after the colon in prefixed page tags (for
        /// example "ctl:NGrid") and with the Type attribute values of template elements.
        /// </summary>
        static string XmlTypeNEntityBindPanel = "NEntityBindPanel";
        static string XmlTypeNGrid = "NGrid";
        static string XmlTypeNListControl = "NListBox";
        static string XmlTypeNComboBox = "NComboBox";
        static string XmlTypeNRadioButtonList = "NRadioButtonList";
        static string XmlTypeNCheckBoxList = "NCheckBoxList";


        /// <summary>
        /// Recursively walks the page markup, appending one element per recognised control to xe
        /// and collecting that control's field names as empty child elements. xeElementNode is the
        /// current control's element; it is passed down so nested columns attach to the nearest
        /// enclosing control.
        /// </summary>
        private static void ProcesNode(XmlNode node, string parentPath, XmlNode elementNode, XElement xe, XElement xeElementNode)
        {
            string XmlType = "";

            string strName = node.Name;
            // Splitting "ctl:NGrid" gives ["ctl","NGrid"]. An unprefixed name gives one part, so
            // it is never treated as a control.
            string[] nodeInfo = strName.Split(':');
            if (nodeInfo.Length > 1)
            {
                string elementType = nodeInfo[1];
                if (elementType == XmlTypeNEntityBindPanel || elementType == XmlTypeNGrid || elementType == XmlTypeNListControl || elementType == XmlTypeNComboBox
                    || elementType == XmlTypeNRadioButtonList || elementType == XmlTypeNCheckBoxList)
                {
                    XmlType = elementType;
                }
                if (XmlType.Assigned())
                {
                    // The control's ID attribute must be present, and it becomes the element name,
                    // so it has to be a valid XML name. Reassigning the parameter makes this
                    // element the target for all descendants.
                    xeElementNode = new XElement(node.Attributes["ID"].Value, new XAttribute("Type", XmlType));
                    xe.Add(xeElementNode);
                }
            }




            //NListControlItem SELECT edilen veriyi öğrenmek için  ekleniyor xml içine
            if (XmlType.CompareTo(XmlTypeNListControl) == 0 || XmlType.CompareTo(XmlTypeNComboBox) == 0
                 || XmlType.CompareTo(XmlTypeNRadioButtonList) == 0 || XmlType.CompareTo(XmlTypeNCheckBoxList) == 0
                )
            {
                // Only the first DataAccess child is used. If a list control has none, nothing is
                // added and its children are not visited, because neither later branch runs.
                XmlNode ClsNodeInfoParent = null;
                foreach (XmlNode item in node.ChildNodes)
                {
                    if (item.Name.CompareTo("DataAccess") == 0)
                    {
                        ClsNodeInfoParent = (XmlNode)item;
                        break;
                    }
                }

                if (ClsNodeInfoParent != null && xeElementNode != null)
                {
                    // The value field is added before the text field, and both attributes must
                    // exist on the DataAccess node.
                    xeElementNode.Add(new XElement(ClsNodeInfoParent.Attributes["DataValueField"].Value));
                    xeElementNode.Add(new XElement(ClsNodeInfoParent.Attributes["DataTextField"].Value));

                    return;
                }
            }
            else if (node.Attributes != null && node.Attributes["FieldName"] != null
                && xeElementNode != null
                && xeElementNode.Attribute("Type") != null
                )
            {
                // Under a grid, only nodes whose tag contains NGridColumn are recorded. Other
                // FieldName nodes there, or under a list-type control, are neither recorded nor
                // descended into.
                if (xeElementNode.Attribute("Type").Value == "NGrid"
                    && node.Name.Contains("NGridColumn"))
                {
                    xeElementNode.Add(new XElement(node.Attributes["FieldName"].Value));
                    return;
                }
                else if (xeElementNode.Attribute("Type").Value == "NEntityBindPanel"
                    && xeElementNode != null)
                {
                    xeElementNode.Add(new XElement(node.Attributes["FieldName"].Value));
                    return;
                }
            

            }
            else
            {
                // Nodes that are neither list controls nor field carriers are passed through, so
                // controls and columns nested at any depth are still found.
                foreach (XmlNode node1 in node.ChildNodes)
                {
                    ProcesNode(node1, parentPath + "/" + node.Name, elementNode, xe, xeElementNode);
                }
            }
        }

        /// <summary>
        /// Starts the walk at every top-level node of the parsed fragment, with no current control.
        /// </summary>
        private static void GetXmlDoc(string xml, XElement xe)
        {
            XmlDocument xmlDoc = GetXmlDocumentFromString(xml);
            foreach (XmlNode node in xmlDoc.ChildNodes)
            {
                ProcesNode(node, xmlDoc.DocumentElement.Name, null, xe, null);
            }
        }

        /// <summary>
        /// Namespaces is off so prefixed tags such as "asp:TextBox" parse without namespace
        /// declarations. XmlResolver is null so no external DTDs or entities are fetched.
        /// </summary>
        private static XmlDocument GetXmlDocumentFromString(string xml)
        {
            XmlDocument doc = new XmlDocument();
            using (StringReader str_reader = new StringReader(xml))
            {
                using (XmlTextReader reader = new XmlTextReader(str_reader))
                {
                    reader.Namespaces = false;
                    reader.XmlResolver = null;
                    doc.Load(reader);
                }
            }
            return doc;
        }

        /// <summary>
        /// parent must be an element node, since its Attributes collection is used directly.
        /// </summary>
        private static void SetElementAttribute(XmlDocument doc, XmlNode parent, string name, string val)
        {
            XmlAttribute xA = parent.Attributes[name];
            if (xA != null)
            {
                // if the attribute already exists, just reset its value
                xA.Value = val;
            }
            else
            {
                // otherwise create a new attribute on the parent node
                xA = doc.CreateAttribute(name);
                xA.Value = val;
                parent.Attributes.Append(xA);
            }
        }

        /// <summary>
        /// InnerText escapes markup characters, so SQL text or page XML given as a value is stored
        /// as text, not as child nodes.
        /// </summary>
        private static XmlNode CreateElement(XmlDocument doc, XmlNode parent, string name, string val)
        {
            XmlNode n = doc.CreateElement(name, "");
            n.InnerText = val;
            parent.AppendChild(n);
            return n;
        }


        /// <summary>
        /// Returns the first direct element child whose Name matches exactly. It returns null for a
        /// null node or no match, and does not search deeper.
        /// </summary>
        private static XmlNode GetNamedChildNode(XmlNode xNode, string name)
        {
            if (xNode == null)
                return null;

            foreach (XmlNode childNode in xNode.ChildNodes)
            {
                if (childNode.NodeType != XmlNodeType.Element)
                    continue;

                if (childNode.Name == name)
                    return childNode;
            }

            return null;
        }

        /// <summary>
        /// For each control element under the template's root, this appends a DataSet named after
        /// the control. Each DataSet gets one String Field per template child, plus a Query whose
        /// SQL reads those values out of the page XML. It returns the InnerXml of dsNode.
        /// </summary>
        public static string GenerateAndInsertDataSetstoReport(XmlDocument _reportDocument, XmlNode dsNode, XmlDocument _pageXmlDoc, int? logID, string PageLogSource)
        {
            // The template document's first child must be the Values root. XDocument.ToString in
            // GetPageXmlTemplateFromXmlPageValues emits no declaration, which keeps it first.
            XmlNode firstNode = _pageXmlDoc.FirstChild;

            foreach (XmlNode node in firstNode.ChildNodes)
            {
                XmlNode DataSetXmlNode = CreateElement(_reportDocument, dsNode, "DataSet", "");
                SetElementAttribute(_reportDocument, DataSetXmlNode, "Name", node.LocalName);
                bool isSingleColumnStructure = false;
                // Every control element must carry a Type attribute. Panels and combo boxes yield
                // one row per matching control element; every other type yields one row per grid
                // row.
                if (node.Attributes.GetNamedItem("Type").Value.CompareTo(XmlTypeNEntityBindPanel) == 0
                    || node.Attributes.GetNamedItem("Type").Value.CompareTo(XmlTypeNComboBox) == 0)
                {
                    isSingleColumnStructure = true;
                }

                StringBuilder CommandText = new StringBuilder("");

                // For panel P1 with fields Name and Age from log 5, the query becomes: SELECT T.*
                // from ( SELECT WFValues.NEntityBindPanel1.value('(./Name)[1]','varchar(max)') as
                // Name , …Age… from the values table AS pg cross apply
                // pg.XMLCONTENT.nodes('/Values/P1') … where 999=999 AND pg.PROJECTID = 5 ) as T.
                if (isSingleColumnStructure)
                {
                    CommandText.Append("   SELECT T.* from ( ");
                    CommandText.Append("   SELECT  ");
                }
                else
                {
                    CommandText.Append("  SELECT  TBLNGRID2.* FROM (  ");
                    CommandText.Append("  SELECT  ");
                }

                XmlNode Fields = CreateElement(_reportDocument, DataSetXmlNode, "Fields", "");

                // Places commas between select items only, so the first column has no leading
                // comma. A control with no children leaves the select list empty.
                bool isFirst = true;
                foreach (XmlNode nodeChild in node.ChildNodes)
                {
                    XmlNode Field = CreateElement(_reportDocument, Fields, "Field", "");
                    SetElementAttribute(_reportDocument, Field, "Name", nodeChild.LocalName);

                    CreateElement(_reportDocument, Field, "DataField", nodeChild.LocalName);
                    // Every field is declared as System.String, matching the varchar(max) that
                    // each value() call returns.
                    CreateElement(_reportDocument, Field, "rd:TypeName", "System.String");

                    if (!isFirst)
                    {
                        CommandText.Append(",");
                    }
                    else
                    {
                        isFirst = false;
                    }

                    if (isSingleColumnStructure)
                    {
                        CommandText.Append("   WFValues.NEntityBindPanel1.value('(./" + nodeChild.LocalName + ")[1]','varchar(max)') as " + nodeChild.LocalName + " ");
                    }
                    else
                    {
                        // Reads the named column from the current row element. For grid G1 with
                        // rows <Row><A/><B/></Row>, each Row becomes one record with columns A and
                        // B.
                        CommandText.Append("  Grid.value('(./" + nodeChild.LocalName + ")[1]','varchar(max)') AS " + nodeChild.LocalName + "  ");
                    }
                }

                if (isSingleColumnStructure)
                {
                    CommandText.Append("   from  ");

                    //append xmlcontent string instead of getting records
                    //in order to generate report from xmlcontent string
                    if (PageLogSource.Assigned() && PageLogSource.Length > 0)
                    {
                        CommandText.Append("  ( SELECT Convert(XML,@XMLCONTENT) as XMLCONTENT ) AS pg  ");
                    }
                    else
                    {
                        CommandText.Append("   [NDFV3].[dbo].[NWFPAGEVALUES] AS pg ");
                    }

                    // The path assumes the page XML root is Values and the control element sits
                    // directly under it.
                    CommandText.Append("   cross apply pg.XMLCONTENT.nodes('/Values/" + node.LocalName + "') as WFValues(NEntityBindPanel1) ");
                    // 999=999 always holds, so the PROJECTID filter can be appended with AND or
                    // left out. A null logID filters on 0.
                    CommandText.Append(" where  999=999  " + ((PageLogSource.Assigned() && PageLogSource.Length > 0) ? "" : " AND pg.PROJECTID = " + (logID ?? 0) + " "));
                    CommandText.Append("   ) as T   ");
                }
                else
                {
                    CommandText.Append("     from (  ");
                    // query('*') keeps each control element's child elements as one fragment
                    // (GRID_ROW). The outer cross apply below then yields one row per child
                    // element.
                    CommandText.Append("select  WFValues.NGrid2.query('*') as GRID_ROW from ");

                    //append xmlcontent string instead of getting records
                    //in order to generate report from xmlcontent string
                    if (PageLogSource.Assigned() && PageLogSource.Length > 0)
                    {
                        CommandText.Append("  ( SELECT Convert(XML,@XMLCONTENT) as XMLCONTENT ) AS pg  ");
                    }
                    else
                    {
                         CommandText.Append("  [NDFV3].[dbo].[NWFPAGEVALUES] AS pg ");
                    }

                    CommandText.Append(" cross apply pg.XMLCONTENT.nodes('/Values/" + node.LocalName + "') as WFValues(NGrid2) ");
                    CommandText.Append(" where   999=999    " + ((PageLogSource.Assigned() && PageLogSource.Length > 0) ? "" : " AND pg.PROJECTID = " + (logID ?? 0) + " "));
                    CommandText.Append("  ) as T ");
                    CommandText.Append(" cross apply GRID_ROW.nodes('*') as WFValues(Grid) ");
                    CommandText.Append("    ) AS TBLNGRID2 ");
                }

                XmlNode QueryXmlNode = CreateElement(_reportDocument, DataSetXmlNode, "Query", "");


                // The whole page XML text becomes the value of the XMLCONTENT query parameter,
                // matching @XMLCONTENT in the command text.
                if (PageLogSource.Assigned() && PageLogSource.Length > 0)
                {
                    XmlNode QueryParameters = CreateElement(_reportDocument, QueryXmlNode, "QueryParameters", "");
                    XmlNode QueryParameter = CreateElement(_reportDocument, QueryParameters, "QueryParameter", "");
                    SetElementAttribute(_reportDocument, QueryParameter, "Name", "XMLCONTENT");
                    CreateElement(_reportDocument, QueryParameter, "Value", PageLogSource);
                }

                // Every generated dataset refers to the data source named DS1.
                CreateElement(_reportDocument, QueryXmlNode, "DataSourceName", "DS1");
                CreateElement(_reportDocument, QueryXmlNode, "CommandText", CommandText.ToString());
            }

            return dsNode.InnerXml;
        }

        /// <summary>
        /// Builds the ReportItems markup that shows each dataset. Grids and list boxes get a
        /// horizontal table with a header row of field names and a detail row bound to
        /// =Fields!X.Value. Panels and combo boxes get a two-column table with one label and value
        /// row per field. A bold title textbox sits above each table.
        /// </summary>
        private static string GenerateAndInsertTablestoReport(XmlDocument _pageXmlDoc)
        {
            XmlNode firstNode = _pageXmlDoc.FirstChild;
            string tableXmlElements = "";

            string XmlTemplate = "    <ReportItems> {0}</ReportItems>";


            string strTableColumn = "   <TableColumn>     <Width>100pt</Width>     </TableColumn>   ";
            string strTableHeaderCell = "   <TableCell>     <ReportItems>     <Textbox Name=\"TableCell1_Textbox{0}\">     <Value>{1}</Value>     <Style>     <TextAlign>Center</TextAlign>     <BorderStyle>     <Default>Solid</Default>     </BorderStyle>     <FontWeight>Bold</FontWeight>     </Style>     </Textbox>     </ReportItems>     </TableCell>   ";
            string strTableCell = "   <TableCell>     <ReportItems>     <Textbox Name=\"TableCell2_Textbox{0}\">     <Value>=Fields!{1}.Value</Value>     <CanGrow>false</CanGrow>     <Style>     <BorderStyle>     <Default>Solid</Default>     </BorderStyle>     <PaddingRight>2pt</PaddingRight>     <TextAlign>Right</TextAlign>     </Style>     </Textbox>     </ReportItems>     </TableCell>   ";
            // Running vertical offset in points. Each title is placed at top1 and its table at
            // top1 + 20. For a grid then a panel: grid title at 1pt and table at 21pt; panel title
            // at 51pt and table at 71pt; the next offset is 111.
            int top1 = 1;
            //foreach element create Rdl report table tabe containers
            foreach (XmlNode node in firstNode.ChildNodes)
            {
                bool isEntityNComboPanel1 = false;

                int top = 1;
                string TableElements = "";
                string strTableHeader = "";
                string strTableCols = "";

                if (node.Attributes.GetNamedItem("Type").Value.CompareTo(XmlTypeNEntityBindPanel) == 0
                    || node.Attributes.GetNamedItem("Type").Value.CompareTo(XmlTypeNComboBox) == 0)
                {
                    isEntityNComboPanel1 = true;
                }

                foreach (XmlNode nodeChild in node.ChildNodes)
                {
                    string FieldName = nodeChild.LocalName;

                    if (!isEntityNComboPanel1)
                    {
                        strTableCols += strTableColumn;
                        // Textbox names combine control and field names, so they stay distinct
                        // across tables as long as each control and field pair is unique.
                        strTableHeader += String.Format(strTableHeaderCell, node.LocalName + "_" + FieldName, FieldName);
                        TableElements += String.Format(strTableCell, node.LocalName + "_" + FieldName, FieldName);
                    }
                    else
                    {
                        // One row per field: a bold centred label cell holding the field name,
                        // then a right-aligned cell bound to that field's value.
                        TableElements +=
                        "    <TableRow>     <Height>12 pt</Height>    <TableCells>    <TableCell>     <ReportItems>     <Textbox Name=\"TableCell1_Textbox" + node.LocalName + "_" + FieldName +
                        "\">     <Value>" + FieldName + "</Value>     <Style>     <TextAlign>Center</TextAlign>     <BorderStyle>     <Default>Solid</Default>     </BorderStyle>     <FontWeight>Bold</FontWeight>     </Style>     </Textbox>     </ReportItems>     </TableCell>     <TableCell>     <ReportItems>     <Textbox Name=\"TableCell2_Textbox" + node.LocalName + "_" + FieldName + "\">     <Value>=Fields!" + FieldName + ".Value</Value>     <CanGrow>false</CanGrow>     <Style>     <BorderStyle>     <Default>Solid</Default>     </BorderStyle>     <PaddingRight>2pt</PaddingRight>     <TextAlign>Right</TextAlign>     </Style>     </Textbox>     </ReportItems>     </TableCell>     </TableCells>     </TableRow> ";
                    }
                }
                top = top + 1;
                if (!isEntityNComboPanel1)
                {
                    // Fills placeholder {0} with the column widths (100pt each), {1} with the
                    // header cells and {2} with the detail cells.
                    string HattingguStr = "     <Table Name=\"tbl_" + node.LocalName + "\">     <DataSetName>" + node.LocalName + "</DataSetName>     <NoRows>Query returned no rows!</NoRows>     <Style>     <BorderStyle>     <Default>Solid</Default>     </BorderStyle>     </Style>     <TableColumns> {0}    </TableColumns>     <Header>     <TableRows>     <TableRow>     <Height>12pt</Height>     <TableCells> {1}    </TableCells>     </TableRow>     </TableRows>     <RepeatOnNewPage>true</RepeatOnNewPage>     </Header>     <Details>     <TableRows>     <TableRow>     <Height>12pt</Height>     <TableCells>  {2}     </TableCells>     </TableRow>     </TableRows>     </Details>     <Left>1pt</Left>  <Top>" + Convert.ToString(top1 + 20) + "pt</Top>  </Table>     <Textbox Name=\"txtdesc_" + node.LocalName + "\">      <Height>13.52pt</Height>     <Width>586.47pt</Width>      <Value>" + node.LocalName + "</Value>       <ZIndex>1</ZIndex>      <Left>0.80pt</Left>      <Top>" + top1.ToString() + "pt</Top>      <Style>      <FontWeight>Bold</FontWeight>       </Style>        </Textbox>   ";
                    top1 = top1 + 50;
                    tableXmlElements += String.Format(HattingguStr, strTableCols, strTableHeader, TableElements);
                }
                else
                {
                    // Fixed two columns of 1in and 2in. Placeholder {0} takes the per-field rows,
                    // and there is no header section.
                    string HattingguStr = "     <Table Name=\"tbl_" + node.LocalName + "\">     <DataSetName>" + node.LocalName + "</DataSetName>     <NoRows>Query returned no rows!</NoRows>     <Style>     <BorderStyle>     <Default>Solid</Default>     </BorderStyle>     </Style>      <TableColumns>     <TableColumn>        <Width>1in</Width>      </TableColumn>      <TableColumn>        <Width>2in</Width>      </TableColumn>       </TableColumns>     <Details>     <TableRows> {0}    </TableRows>     </Details>     <Left>1pt</Left>  <Top>" + Convert.ToString(top1 + 20) + "pt</Top>  </Table>     <Textbox Name=\"txtdesc_" + node.LocalName + "\">      <Height>13.52pt</Height>     <Width>586.47pt</Width>      <Value>" + node.LocalName + "</Value>       <ZIndex>1</ZIndex>      <Left>0.80pt</Left>      <Top>" + top1.ToString() + "pt</Top>      <Style>      <FontWeight>Bold</FontWeight>       </Style>        </Textbox>   ";
                    top1 = top1 + 60;
                    tableXmlElements += String.Format(HattingguStr, TableElements);
                }
            }

            // Wraps all tables and titles in one ReportItems element, which is later inserted
            // right after the RDL's <Body> tag.
            return String.Format(XmlTemplate, tableXmlElements);
        }

        /// <summary>
        /// Returns the field template XML, not RDL. With a logID, the page XML comes from the
        /// XMLCONTENT column of the matching stored record; otherwise PageLogSource is used as is.
        /// </summary>
        private static string GetWorkflowLogAndGenerateRdl(int? logID = null, string PageLogSource = null)
        {
            string xmlContentString = null;
            DataTable DT = null;
            XDocument xmlCasedata = new XDocument();

            if (logID.Assigned())
            {
                // The log ID is written straight into the SQL as its string form.
                DT = LoadDataTable("    SELECT *  from  [NDFV3].[dbo].[NWFPAGEVALUES]    WHERE  PROJECTID =  " + logID.ToString() + "   ", null);


                if (DT != null && DT.Rows.Count > 0)
                {
                    // Only the first matching row is used. If none match, xmlContentString stays
                    // null.
                    DataRow DR = DT.Rows[0];
                    xmlContentString = DR["XMLCONTENT"].ToString();
                }
            }
            else
            {
                xmlContentString = PageLogSource;
            }


            return GetPageXmlTemplateFromXmlPageValues(xmlContentString);
        }

        /// <summary>
        /// Resolves the template file relative to the executing assembly's directory. The file is
        /// deflate-compressed JSON, and its Source property holds the RDL text that the generated
        /// datasets and tables are spliced into.
        /// </summary>
        private static string GetReportTemplateAndInsertValues(int? logID, string PageLogSource, string _ReportTemplateSource)
        {
            string dllPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            byte[] contentBuffer = File.ReadAllBytes(Path.Combine(dllPath, _ReportTemplateSource));
            string rptFileManifest = NCompression.Deflate.Decompress(contentBuffer).FromByteArrayToString();
            var manifest = NSerializer.JSON.Deserialize<NReportInfo>(rptFileManifest);

            
            string reportRdlSchema = manifest.Source;

            if (logID.Assigned())
            {
                // Every @WORKFLOW_CONST_DETAILID occurrence in the RDL becomes the log ID, or "0"
                // when no log ID is given.
                reportRdlSchema = reportRdlSchema.Replace("@WORKFLOW_CONST_DETAILID", logID.ToString());
            }
            else
            {
                reportRdlSchema = reportRdlSchema.Replace("@WORKFLOW_CONST_DETAILID", "0");
            }

            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(GetWorkflowLogAndGenerateRdl(logID, PageLogSource));


            XmlDocument xDocRdlReportXmlTemplate = new XmlDocument();
            // A scratch document whose DataSets root collects the generated DataSet elements. Its
            // InnerXml is what gets spliced into the RDL below.
            XmlElement xDataSetsNode = xDocRdlReportXmlTemplate.CreateElement("DataSets");
            xDocRdlReportXmlTemplate.AppendChild(xDataSetsNode);
            GenerateAndInsertDataSetstoReport(xDocRdlReportXmlTemplate, xDataSetsNode, xDoc, logID, PageLogSource);
            string tablesXmlTemplate = GenerateAndInsertTablestoReport(xDoc);

            XmlDocument docBodyTable = new XmlDocument(); ;
            // Parsing the RDL here means a malformed template fails before any text is spliced.
            docBodyTable.LoadXml(reportRdlSchema);
            GetNamedChildNode(docBodyTable.DocumentElement, "DataSets");



            // Plain text replacement: every literal "<DataSets>" gets the generated datasets right
            // after it. A tag with attributes or in self-closing form does not match, and nothing
            // is inserted.
            reportRdlSchema = reportRdlSchema.Replace("<DataSets>", "<DataSets>" + xDataSetsNode.InnerXml);

            //update ReportItems body report
            XmlNode ReportItemNode = GetNamedChildNode(docBodyTable.DocumentElement, "Body");


            // Likewise, the table markup is inserted after every literal "<Body>" tag.
            reportRdlSchema = reportRdlSchema.Replace("<Body>", "<Body>" + tablesXmlTemplate);


            return reportRdlSchema;
        }

        #region Helper methods
        /// <summary>
        /// Opens a persister for the duration of one query and adds any parameters by name and
        /// value to the select command. The persister is disposed before the table is returned.
        /// </summary>
        private static DataTable LoadDataTable(string sql, NDbParameter[] parameters)
        {
            DataTable DT = null;
            using (NPersister pMW = new NPersister())
            {
                NDbDataAdapter DA = pMW.CreateDbDataAdapter();
                if (parameters != null)
                    foreach (NDbParameter P in parameters)
                    {
                        DA.SelectCommand.AddParameter(P.Name, P.Value);
                    }

                var query = sql;

                DA.SelectCommand.CommandText = query;
                DT = DA.LoadTable(false);
            }
            return DT;
        }
        #endregion

        /// <summary>
        /// Derives a field template from page markup and returns "&lt;Values /&gt;" when no body
        /// element is found.
        /// </summary>
        public static string GetPageXmlTemplate(string _PageHtml)
        {
            XElement xe = new XElement("Values");
            string path = "body";


            string _xmlDocumentSource = _PageHtml;

            // Singleline lets . match line breaks, and the lazy .*? stops at the first closing
            // body tag. Only the first match is used.
            MatchCollection matches = Regex.Matches(_xmlDocumentSource, "(<" + path
                + ".*?>.*?</" + path + ">)", RegexOptions.Singleline);
            if (matches.Count > 0)
            {
                // "&nbsp" becomes a numeric reference, so it parses without a DTD (the following
                // ";" is kept). The ASP.NET server comment markers are removed, so their contents
                // are parsed as markup.
                GetXmlDoc(matches[0].Value.Replace("&nbsp", "&#160")
                    .Replace("--%>", "").Replace("<%--", "")
                    ,
                    xe);
            }




            // For <body><x:NGrid ID="G1"><Columns><x:NGridColumn
            // FieldName="Amount"/></Columns></x:NGrid></body> this yields <Values><G1
            // Type="NGrid"><Amount /></G1></Values>.
            return xe.ToString();
        }



        /// <summary>
        /// Turns stored page values into a field template. Each top-level child whose first
        /// attribute is Type becomes an element with one empty child per field. Types other than
        /// panel, combo box, grid and list box are skipped.
        /// </summary>
        public static string GetPageXmlTemplateFromXmlPageValues(string _XMLCONTENT)
        {
            XDocument xDoc = new XDocument();
            XElement xe = new XElement("Values");
            XElement xeGridColumn = null;

            XmlDocument _pageDocument = new XmlDocument();
            _pageDocument.XmlResolver = null;
            _pageDocument.LoadXml(_XMLCONTENT);
            // Each child of the root is cast to XmlElement, so the root must contain only
            // elements.
            foreach (XmlElement node in _pageDocument.DocumentElement.ChildNodes)
            {
                if (node.Attributes.Count > 0)
                {
                    // Only the first attribute is checked. A Type attribute in any other position
                    // is ignored.
                    if (node.Attributes[0].Name == "Type")
                    {
                        if (node.Attributes[0].Value == XmlTypeNEntityBindPanel || node.Attributes[0].Value == XmlTypeNComboBox)
                        {
                            xeGridColumn = new XElement(node.Name);
                            // Combo boxes are recorded as NEntityBindPanel, so later stages treat
                            // them the same as panels.
                            xeGridColumn.SetAttributeValue("Type", XmlTypeNEntityBindPanel);

                            foreach (XmlElement ChildElement in node.ChildNodes)
                            {
                                xeGridColumn.Add(new XElement(ChildElement.Name));
                            }

                            xe.Add(xeGridColumn);
                            continue;
                        }
                    }

                    if (node.Attributes[0].Name == "Type")
                    {
                        if (node.Attributes[0].Value == XmlTypeNGrid || node.Attributes[0].Value == XmlTypeNListControl)
                        {
                            xeGridColumn = new XElement(node.Name);
                            xeGridColumn.SetAttributeValue("Type", node.Attributes[0].Value);

                            // The first child acts as the row that defines the columns. <G1
                            // Type="NGrid"><Row><A/><B/></Row><Row>…</Row></G1> yields <G1
                            // Type="NGrid"><A/><B/></G1>, and later rows add no columns.
                            if (node.HasChildNodes)
                            foreach (XmlElement ChildElement in node.ChildNodes[0].ChildNodes)
                            {
                                xeGridColumn.Add(new XElement(ChildElement.Name));
                            }

                            xe.Add(xeGridColumn);
                        }
                    }
                }
            }
            // XDocument.ToString writes no XML declaration, so Values is the first child when the
            // text is reloaded.
            xDoc.Add(xe);
            return xDoc.ToString();
        }


        public static string GetReportTemplateForWorkflowReports(int? logID)
        {
            // Uses the stored page values of the given log ID and the workflow template file.
            return GetReportTemplateAndInsertValues(logID, null, "ReportTemplates\\WorkflowDefaultReportTemplate.nrl");
        }
        public static string GetReportTemplateForCustomXmlData(string PageLogSource)
        {
            // Uses the supplied page XML, which is also embedded as a query parameter, and the
            // page template file.
            return GetReportTemplateAndInsertValues(null, PageLogSource, "ReportTemplates\\NdfPageDefaultReportTemplate.nrl");
        }




    }
}
