/*
 * Builds an RDL report definition for a tabular report from settings supplied by overridable
 * DoFill hooks. The constructor runs those hooks in a fixed order: style first, then fields, row
 * counts, footer and header cell data, grouping, description and subreports. It then derives page
 * size, column widths and a maximum report width, and pushes that width down the subreport tree.
 * The Prepare overrides then fill fReport's page setup, page header and footer bands, body table
 * and data set fields. PrepareBodyTable reads the page size, margins and band heights, so it
 * relies on the page setup and both bands being prepared before it runs. Inside it, the body table
 * gets one caption row and one detail row per visible field, plus extra header, footer and group
 * rows. FooterFieldData entries are then written into those rows by row and column index, merging
 * cells where a column span is given.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.ReportingServices.Design.RdlModel;
using MsrdlDoc = Microsoft.ReportingServices.Design.RdlModel;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Reporting.Engine.Entity;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.Entity.Report.Rdl;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    /// <summary>
    /// Contains most abstract definitions and implementations.
    /// Derived by RCMatrixReport and RCDetailReport.
    /// </summary>
    public abstract class RCBaseReport : RCBasicReport
    {

        /// <summary>
        /// Left offset in cm for the page header text boxes when the output is Html40; other
        /// outputs place them at 0.
        /// </summary>
        protected const double LeftMarginForWebArchive = 1;
        /// <summary>
        /// Per-nesting-level left margin in cm used in the subreport width formulas; at 0, the
        /// level-scaled margin terms add nothing.
        /// </summary>
        protected const double FsubRepLeftMargin = 0;
        /// <summary>
        /// Page margins in cm written into fReport by PrepareReportFields; the left and right
        /// values also bound MaxRepWidth to the printable width.
        /// </summary>
        protected const double FPageTopMargin = 1.5;
        protected const double FPageBottomMargin = 1.5;
        protected const double FPageLeftMargin = 1.5;
        protected const double FPageRightMargin = 1.5;
        /// <summary>
        /// Name of the hierarchical detail grouping; it is also passed to GetPaddingDisplayStyle
        /// when detail cells are built.
        /// </summary>
        protected const string FDetailGroupingName = "DetailGroup";
        /// <summary>
        /// Default column width in cm for fields whose ColumnWidth is negative; it is also the
        /// per-column estimate used when sizing subreports.
        /// </summary>
        protected const double TableColumnWidth = 2.5;
        /// <summary>
        /// Filled by DoFillReportHeaderDescriptionText in the constructor; PreparePageHeader adds a
        /// centered description text box only when this is not empty.
        /// </summary>
        private readonly ReportDescription _fReportHeaderDesc = new ReportDescription();

        /// <summary>
        /// Main tablix oluşturulurken buna göre kolon genişlikleri hesaplanacak
        /// </summary>
        internal double MaxRepWidth = -1;

        /// <summary>
        /// Created by PrepareBodyTable and left unassigned when there are no visible columns;
        /// AddSubReportRows reads its column count to span subreport cells.
        /// </summary>
        protected TableItem BodyTable;

        /// <summary>
        /// Sayfa başı, sayfa sonu ve tablo header. footer satır sayıları
        /// </summary>
        protected FootersRowDimentions FFootersRowCounts;

        /// <summary>
        /// Rapor görünüm giydirme bilgileri...
        /// </summary>
        protected RCReportStyleInfo FReportStyleInfo;

        /// <summary>
        /// Column order of the body table follows this list after SortByColumnPriorityIndex; hidden
        /// fields stay in the list but get no column or cells.
        /// </summary>
        public RCReportFields RCReportFieldList;

        /// <summary>
        /// RDLExpression oluşturuken kullanılacak class ....
        /// </summary>
        public RCRDLExpressionFactory RCRDLExpressionFactory;

        /// <summary>
        /// Sayfa Başı satır tanımları
        /// </summary>
        private readonly FooterFieldDatas _fPageFooterDataList;

        /// <summary>
        /// Cell contents for the extra table header rows, filled by DoFillTableHeaderDataList and
        /// written by PrepareTableHeaderCells.
        /// </summary>
        private readonly FooterFieldDatas _fTableHeaderDataList;

        /// <summary>
        /// Rapor'da Group bilgileri...
        /// </summary>
        private readonly RCReportGroupingInformation _fRcReportGroupingInformation;
       
        /// <summary>
        /// Main Table width calculate by sum of format width    
        /// </summary>
        private readonly double _fTableActualWidth;

        /// <summary>
        /// Rapor'da alan olarak kullanılan ve ekranda görülür durumda olan alan sayısı
        /// </summary>
        private readonly int _fVisibleColumnCount;

        /// <summary>
        /// Page width in cm: 21.0 for portrait and 29.7 for landscape, set once in the constructor
        /// from the printer orientation.
        /// </summary>
        private readonly double _fPageWidth;

        /// <summary>
        /// Page height in cm, the opposite side of _fPageWidth, so a landscape page is 29.7 wide by
        /// 21.0 high.
        /// </summary>
        private readonly double _fPageHeight;

        /// <summary>
        /// Rapor'un štreteleceği FitToPage alanının genisliklerini okumak için retrun eder...
        /// </summary>
        internal int VisibleColumnCount
        {
            get
            {
                return _fVisibleColumnCount;
            }
        }
        /// <summary>
        /// Set by PrepareBodyTableDetails from DoFillDetailGroupInfo; it stays null when the hook
        /// keeps its default.
        /// </summary>
        public HierarchicalInfo HierarchicInfo { get; private set; }

        /// <summary>
        /// DataSet'e Rapor ile ilgili alanlar...
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        protected override Microsoft.ReportingServices.Design.RdlModel.DataSet PrepareDataSetFields(MsrdlDoc.DataSet dataSet)
        {
            // Reset to false after each outer iteration, so each report field starts its search
            // afresh.
            bool isExists = false;

            // Appends a data set field for every report field whose DataField is not already
            // present, using the DataField as the name. Example: the data set has A and the report
            // fields are A and B, so only B is added.
            foreach (RCReportField rField in RCReportFieldList)
            {
                int i = 0;
                // Linear search that stops at the first data set field with the same DataField.
                while (i < dataSet.Fields.Count)
                {
                    if (dataSet.Fields[i].DataField == rField.DataField)
                    {
                        isExists = true;
                        break;
                    }
                    i++;
                }

                // A matching data set field is kept as it is, so its existing Name and TypeName
                // are not changed.
                if (!isExists)
                {
                    MsrdlDoc.Field field = new MsrdlDoc.Field();
                    field.DataField = rField.DataField;
                    field.Name = field.DataField;
                    field.TypeName = rField.TypeName;
                    dataSet.Fields.Add(field);

                }

                isExists = false;

            }

            return dataSet;
        }

        /// <summary>
        /// DoFillRCFieldsList(RCReportGroupList gFields)
        /// </summary>
        /// <param name="rFields"></param>
        protected abstract void DoFillRCFieldsList(RCReportFields rFields);

        /// <summary>
        /// Detail tablistesi hazırlanıyor...
        /// </summary>
        private void PrepareBodyTableDetails()
        {
            // The hook's result is stored in HierarchicInfo before it is checked, so the property
            // reflects the last body build.
            HierarchicInfo = DoFillDetailGroupInfo();

            // When there is no hierarchy, or it lists no fields, the detail section is left
            // ungrouped.
            if (!HierarchicInfo.Assigned() || HierarchicInfo.RcReportFields.Length <= 0) return;

            BodyTable.Details.Grouping = new Grouping();
            BodyTable.Details.Grouping.Name = FDetailGroupingName;
            // Grouping by the child field with Parent set to the parent field makes the RDL detail
            // group recursive. Each row nests under the row whose child value equals its parent
            // value.
            BodyTable.Details.Grouping.GroupExpressions.Add(
                new MsrdlDoc.Expression(HierarchicInfo.ChildField.GetFieldValue));

            // Both expressions come from GetFieldValue, so the hierarchy fields must be set up
            // before this point.
            BodyTable.Details.Grouping.Parent = new MsrdlDoc.Expression(HierarchicInfo.ParentField.GetFieldValue);

            //Hierarchical style DataSource column'lar'da isaretleniyor...
            foreach (RCReportField field in HierarchicInfo.RcReportFields)
                field.IsHierarchicalStyle = true;
        }

        #region Prepare Body


        /// <summary>
        /// Body (Tablist) hazırlama kabli
        /// </summary>
        /// <param name="topValue"></param>
        protected override void PrepareBodyTable(ref double topValue)
        {
            // Column spacing is set here and again near the end of this method, where its value is
            // added to topValue.
            fReport.Body.ColumnSpacing = new MsrdlDoc.Unit(1D, UnitType.Cm);
            // A subreport body is 1 cm high. Otherwise the body height is the page height minus
            // both vertical margins, the page header and footer heights, and a further 1 cm.
            // Example, portrait with a 3 cm header and 1.5 cm footer: 29.7 - 1.5 - 1.5 - 3 - 1.5 -
            // 1 = 21.2 cm.
            fReport.Body.Height = fIsSubReport
                                  ? new MsrdlDoc.Unit(1D, UnitType.Cm)
                                  : new MsrdlDoc.Unit(fReport.PageHeight.Value - fReport.TopMargin.Value -
                                                    fReport.BottomMargin.Value -
                                                    fReport.PageHeader.Height.Value -
                                                    fReport.PageFooter.Height.Value - 1,
                                                    UnitType.Cm);

            // Report width starts at the full page width; the next steps narrow it when
            // MaxRepWidth is known.
            fReport.Width = new Unit(fReport.PageWidth.Value, UnitType.Cm);

            // With no visible columns the method stops here: no body table is added and topValue
            // is not advanced.
            if (VisibleColumnCount < 1) return;

            // MaxRepWidth is capped to the printable width. Example, landscape: 29.7 - 1.5 - 1.5 =
            // 26.7, so 30 becomes 26.7 and 18 stays 18.
            if (MaxRepWidth > 0)
            {
                fReport.Width = MaxRepWidth > (_fPageWidth - FPageLeftMargin - FPageRightMargin)
                                    ? new MsrdlDoc.Unit(_fPageWidth - FPageLeftMargin - FPageRightMargin, UnitType.Cm)
                                    : new MsrdlDoc.Unit(MaxRepWidth, UnitType.Cm);
            }

            BodyTable = new TableItem("Table1");
            BodyTable.KeepTogether = true;

            // For XLS and CSV the table gets "." as its no-rows text. For other outputs the table
            // is hidden by expression when RowNumber(Nothing) is "0", that is, when there are no
            // rows.
            if (GetReportInputData.File.OutputContentType == ReportContentTypeEnum.XLS ||
                GetReportInputData.File.OutputContentType == ReportContentTypeEnum.CSV)
            {
                BodyTable.NoRows = ".";

            }
            else
            {
                BodyTable.Visibility = new Visibility();
                BodyTable.Visibility.Hidden = new MsrdlDoc.TrueFalseString("=iif(RowNumber(Nothing)=\"0\", TRUE, FALSE)");    
            }

            // Detail grouping is set before any cells are built, so the hierarchy flags on fields
            // exist when the detail cells are created.
            PrepareBodyTableDetails();

            // A 1 cm left offset for Html40, matching the Html40 offsets used in the page header
            // and footer.
            double headerFooterPadding1 = GetReportInputData.File.OutputContentType == ReportContentTypeEnum.Html40
                                           ? 1
                                           : 0;

            // Subreport tables sit at 1 cm from the left with no Top set; main report tables start
            // at the running topValue.
            if (fIsSubReport)
                BodyTable.Left = new MsrdlDoc.Unit(1, UnitType.Cm);
            else
            {
                BodyTable.Top = new MsrdlDoc.Unit(topValue, UnitType.Cm);

                BodyTable.Left = new MsrdlDoc.Unit(headerFooterPadding1, UnitType.Cm);
            }
            // The table is added to the body before its rows are filled; the rows are attached to
            // this same object afterwards.
            fReport.Body.ReportItems.Add(BodyTable);

            var rowDetail = new MsrdlDoc.TableRow();
            var rowHeader = new MsrdlDoc.TableRow();

            // topValue accumulates the height of every row created below, then the table height
            // and the column spacing; the caller gets the total through ref.
            rowHeader.Height = new MsrdlDoc.Unit(FReportStyleInfo.BodyPart.DetailTable.DefaultTableHeaderCellStyle.Height, UnitType.Cm);
            topValue += rowHeader.Height.Value;

            rowDetail.Height = new MsrdlDoc.Unit(FReportStyleInfo.BodyPart.DetailTable.DefaultTableDetailCellStyle.Height,
                                               UnitType.Cm);
            topValue += rowDetail.Height.Value;

            // cNo is the visible column index. It is used for text box names and ZIndex, so header
            // and detail cells in one column differ only by their type tag.
            int cNo = 0;
            //Kolonu, Header ve Detail rowlar oluşturuluyor...
            TableColumn column;
            TableCell tableCell;
            foreach (RCReportField rField in RCReportFieldList)
            {
                if (!rField.IsHidenColumn)
                {
                    column = new TableColumn();
                    // With FitToPage, each width is scaled by MaxRepWidth in pixels divided by
                    // _fTableActualWidth, so columns keep their ratio and together fill
                    // MaxRepWidth. Example: widths 100 and 300 (sum 400) each get the factor
                    // px(MaxRepWidth)/400. Otherwise the field's own ColumnWidth is used.
                    column.Width = GetReportInputData.Report.FitToPage ? new MsrdlDoc.Unit( ( new MsrdlDoc.Unit(MaxRepWidth, UnitType.Cm).FPixels / _fTableActualWidth ) * rField.ColumnWidth  ): new MsrdlDoc.Unit(rField.ColumnWidth);


                    BodyTable.TableColumns.Add(column);

                    tableCell = PrepareTableCell(cNo, rField, "BDTL");

                    // A field style's own background is kept; otherwise rows alternate colours.
                    // Main reports use White when RowNumber Mod 2 is nonzero and WhiteSmoke
                    // otherwise; subreports use the reverse order.
                    if (!fIsSubReport)
                    {
                        if (tableCell.ReportItem.Style.BackgroundColor.ColorExpression.NotAssigned())
                        {
                            tableCell.ReportItem.Style.BackgroundColor.ColorExpression =
                                "=iif(RowNumber(Nothing) Mod \"2\", \"White\", \"WhiteSmoke\")";
                        }
                    }
                    else
                        {
                            if (tableCell.ReportItem.Style.BackgroundColor.ColorExpression.NotAssigned())
                            {
                                tableCell.ReportItem.Style.BackgroundColor.ColorExpression =
                                    "=iif(RowNumber(Nothing) Mod \"2\", \"WhiteSmoke\", \"White\")";
                            }

                        }

                    // The detail and header cells for a column are created together, so both rows
                    // hold exactly one cell per visible field.
                    rowDetail.TableCells.Add(tableCell);


                    rowHeader.TableCells.Add(PrepareTableCell(cNo, rField, "BHDR"));

                    cNo++;

                }
            }

            // Footer rows get one cell per visible field, styled by the row index through
            // GetTableFooterCellStyle(i).
            var tableFooterRows = new List<MsrdlDoc.TableRow>();

            // cNo restarts here and keeps counting across all footer rows. Example: 3 columns and
            // 2 footer rows give cell numbers 0 to 5.
            cNo = 0;
            #region BodyTable Footer and Grouping

            for (int i = 0; i < FFootersRowCounts.TableFooterRowCount; i++)
            {
                var row = new MsrdlDoc.TableRow();
                row.Height = new MsrdlDoc.Unit(FReportStyleInfo.BodyPart.DetailTable.DefaultTableFooterCellStyle.Height, UnitType.Cm);
                topValue += row.Height.Value;

                foreach (RCReportField rField in RCReportFieldList.Where(rf => rf.IsHidenColumn == false))
                {
                    row.TableCells.Add(PrepareTableCell(cNo, FReportStyleInfo.BodyPart.DetailTable.GetTableFooterCellStyle(i), "BFTR"));

                    cNo++;
                }

                tableFooterRows.Add(row);
            }

            var tableHeaderRows = new List<MsrdlDoc.TableRow>();

            cNo = 0;


            // Extra table header rows use a fixed row height rather than a style height, and one
            // cell per visible field styled by row index.
            for (int i = 0; i < FFootersRowCounts.TableHeaderRowCount; i++)
            {
                var row = new MsrdlDoc.TableRow();
                row.Height = new MsrdlDoc.Unit(0.63492, UnitType.Cm);
                topValue += row.Height.Value;

                foreach (RCReportField rField in RCReportFieldList.Where(rf => rf.IsHidenColumn == false))
                {
                
                    row.TableCells.Add(PrepareTableCell(cNo, FReportStyleInfo.BodyPart.DetailTable.GetTableHeaderCellStyle(i), "TBLHDR"));

                    cNo++;
                }

                tableHeaderRows.Add(row);
            }

            //Main table Grouping'leri oluşturuluyor...
            cNo = 0;
            // gNo counts only groups that have grouping fields and selects the group style
            // together with the row index. cNo keeps increasing through all group rows.
            byte gNo = 0;

            // Groups come in the order set by SortTableGroupsByPriorLevel in the constructor; a
            // group with no grouping fields gets no RDL table group at all.
            foreach (RCTableGroup g in _fRcReportGroupingInformation.TableGroups)
            {
                if (g.Grouping.GroupingFieldsList.Count > 0)
                {
                    var groupFooterRows = new List<MsrdlDoc.TableRow>();
                    var groupHeaderRows = new List<MsrdlDoc.TableRow>();


                    for (int i = 0; i < g.GroupFooterRowCount; i++)
                    {
                        var row = new MsrdlDoc.TableRow();

                        row.Height = new MsrdlDoc.Unit(0.63492, UnitType.Cm);
                        topValue += row.Height.Value;

                        foreach (RCReportField rField in RCReportFieldList.Where(rf => rf.IsHidenColumn == false))
                        {
        
                            row.TableCells.Add(PrepareTableCell(cNo, FReportStyleInfo.BodyPart.DetailTable.GetGroupFooterCellStyle(gNo, i), "GROUPFOOTER"));
                            cNo++;
                        }

                        groupFooterRows.Add(row);

                        // A visibility expression, keyed by footer row index, hides that row when
                        // it evaluates true.
                        if (g.GroupFooterRowVisibility.ContainsKey(i))
                        {
                            row.Visibility.Hidden = new TrueFalseString(g.GroupFooterRowVisibility[i]);
                        }
                    }

                    for (int i = 0; i < g.GroupHeaderRowCount; i++)
                    {
                        var row = new MsrdlDoc.TableRow();

                        row.Height = new MsrdlDoc.Unit(0.63492, UnitType.Cm);
                        topValue += row.Height.Value;

                        foreach (RCReportField rField in RCReportFieldList.Where(rf => rf.IsHidenColumn == false))
                        {
                      
                            row.TableCells.Add(PrepareTableCell(cNo, FReportStyleInfo.BodyPart.DetailTable.GetGroupHeaderCellStyle(gNo, i), "GroupHeader"));
                            cNo++;
                        }

                        groupHeaderRows.Add(row);

                        // The same per-row hiding as for footers, keyed by header row index.
                        if (g.GroupHeaderRowVisibility.ContainsKey(i))
                        {
                            row.Visibility.Hidden = new TrueFalseString(g.GroupHeaderRowVisibility[i]);
                        }
                    }

                    var tableGroup = new MsrdlDoc.TableGroup();

                    tableGroup.RepeatHeaderOnNewPage = g.RepeatHeaderOnNewPage;

                    var grouping = new Grouping();
                    // The RDL group name is built from GroupPriorIndex, for example "Group_2".
                    grouping.Name = "Group_" + g.GroupPriorIndex;
                    
                    // Page breaks are turned off for XLS and CSV; other outputs take them from the
                    // group definition.
                    if (GetReportInputData.File.OutputContentType == ReportContentTypeEnum.XLS ||
                        GetReportInputData.File.OutputContentType == ReportContentTypeEnum.CSV)
                    {
                        grouping.PageBreakAtEnd = false;
                        grouping.PageBreakAtStart = false;

                    }
                    else
                    {
                        grouping.PageBreakAtEnd = g.Grouping.PageBreakAtEnd;
                        grouping.PageBreakAtStart = g.Grouping.PageBreakAtStart;
                    }

                    // Each grouping field adds one group expression, so a multi-field group breaks
                    // on the combination of all its values.
                    foreach (RCReportField field in g.Grouping.GroupingFieldsList)
                        grouping.GroupExpressions.Add(new MsrdlDoc.Expression(field.GetFieldValue));

                    tableGroup.Grouping = grouping;

                    tableGroup.Sorting = new Sorting();

                    // Each sort entry becomes an RDL expression by prefixing "=" to its RDL text;
                    // the direction maps Ascending to Ascending and anything else to Descending.
                    foreach (RCSortBy sby in g.Sorting.SortingList)
                    {
                        var sortBy = new SortBy();

                        sortBy.Direction = sby.Direction == RCSortDirection.Ascending
                                               ? MsrdlDoc.Sorting.Direction.Ascending
                                               : MsrdlDoc.Sorting.Direction.Descending;

                        sortBy.SortExpression = new MsrdlDoc.Expression("=" + sby.Expression.GetRDLText());
                        tableGroup.Sorting.Add(sortBy);
                    }

                    // Cell data is written into the group rows before they are attached to the
                    // group.
                    PrepareGroupFooterCells(groupFooterRows, groupHeaderRows, g);

                    // The footer is also built as a GroupHeader object; the header repeats on
                    // every new page.
                    var groupFooter = new MsrdlDoc.GroupHeader();

                    var groupHeader = new MsrdlDoc.GroupHeader { TableRows = groupHeaderRows, RepeatOnNewPage = true };

                    groupFooter.TableRows = groupFooterRows;

                    tableGroup.Header = groupHeader;

                    tableGroup.Footer = groupFooter;

                    BodyTable.TableGroups.Add(tableGroup);

                    gNo++;
                }
            }

            // XLS drill-down. rcTableGroups and BodyTable.TableGroups both hold only the groups
            // with fields, in the same order, so their indexes match. The details are hidden and
            // toggled by the first cell of the last group's first header row.
            if (GetReportInputData.File.OutputContentType == ReportContentTypeEnum.XLS && BodyTable.TableGroups.Count > 0)
            {
                var rcTableGroups = _fRcReportGroupingInformation.TableGroups.Cast<RCTableGroup>().Where(tg => tg.Grouping.GroupingFieldsList.Count > 0).ToList();
                var totalTotalCount = rcTableGroups.Count;

                //Son grouping'in group header'ı ile detail table'ı toggling yapılıyor...
                if (rcTableGroups[totalTotalCount - 1].EnableToggling &&
                    BodyTable.TableGroups[totalTotalCount - 1].Header.TableRows.Count > 0 &&
                    BodyTable.TableGroups[totalTotalCount - 1].Header.TableRows[0].TableCells.Count > 0)
                {
                    BodyTable.Details.Visibility = new Visibility();
                    BodyTable.Details.Visibility.Hidden = new TrueFalseString("true");
                    BodyTable.Details.Visibility.ToggleItem =
                        BodyTable.TableGroups[totalTotalCount - 1].Header.TableRows[0].TableCells[0].ReportItem.Name;
                }

                // Each group i is toggled by group i-1's first header cell. Example with G0, G1,
                // G2: details toggle from G2, G2 from G1, G1 from G0. The loop stops at 1, so G0
                // has no toggle.
                for (int i = totalTotalCount - 1; i > 0; i--)
                {
                    if (rcTableGroups[i - 1].EnableToggling &&
                      BodyTable.TableGroups[i - 1].Header.TableRows.Count > 0 &&
                      BodyTable.TableGroups[i - 1].Header.TableRows[0].TableCells.Count > 0)
                    {
                        BodyTable.TableGroups[i].Visibility = new Visibility();
                        BodyTable.TableGroups[i].Visibility.Hidden = new TrueFalseString("true");
                        BodyTable.TableGroups[i].Visibility.ToggleItem =
                            BodyTable.TableGroups[i - 1].Header.TableRows[0].TableCells[0].ReportItem.Name;
                    }
                }
            }

            #endregion BodyTable and Grouping

            #region Footer, Header and Details

            // Footer and header cell data are written only after all rows exist, because they
            // index rows and columns and may remove cells for spans.
            PreparePageFooterCells(tableFooterRows);
            PrepareTableHeaderCells(tableHeaderRows);

            // When ShowDetails returns false, the details section holds only subreport rows, if
            // any.
            if (ShowDetails())
            {
                BodyTable.Details.TableRows.Add(rowDetail);
            }

            // Embedded subreport rows go after the detail row, so each data row is followed by its
            // subreports.
            AddSubReportRows(BodyTable.Details);

            BodyTable.Header = new TableHeader();
            BodyTable.Footer = new TableHeader();
            BodyTable.Header.TableRows = new List<MsrdlDoc.TableRow>();
            // The extra table header rows come first and the field caption row is appended after
            // them as the last header row.
            BodyTable.Header.TableRows = tableHeaderRows;

            if (FFootersRowCounts.TableHeaderRowCount >= 0)
                BodyTable.Header.TableRows.Add(rowHeader);

            BodyTable.Footer.TableRows = tableFooterRows;

            // The table height is fixed at 3.33 cm and added to topValue, along with the column
            // spacing below.
            BodyTable.Height = new MsrdlDoc.Unit(3.33, UnitType.Cm);

            topValue += BodyTable.Height.Value;

            // Genişlik*
            BodyTable.Width = fReport.Width;

            fReport.Body.ColumnSpacing = new MsrdlDoc.Unit(1D, UnitType.Cm);
            topValue += fReport.Body.ColumnSpacing.Value;

            //Header nın render olacağı satırları tanımla:
            BodyTable.Header.RepeatOnNewPage = true;

            #endregion

        }


        #endregion Prepare Body
        /// <summary>
        /// Main table grouping'lerin tüm header ve footer satırlarına alanlar aktarılıyor..
        /// </summary>
        /// <param name="groupFooterRowList"></param>
        /// <param name="groupHeaderRowList"></param>
        /// <param name="tableGroup"></param>
        private void PrepareGroupFooterCells(List<MsrdlDoc.TableRow> groupFooterRowList, List<MsrdlDoc.TableRow> groupHeaderRowList, RCTableGroup tableGroup)
        {
            // Only group footer entries are filtered by ColNo >= 0; entries with a negative ColNo
            // are skipped without any check.
            if (tableGroup.GroupFooterDataList.Assigned())
            {
                foreach (FooterFieldData flddata in tableGroup.GroupFooterDataList)
                {
                    if (flddata.ColNo >= 0)
                    {
                        // Throws if the row or column range does not exist in the row's current
                        // cells.
                        CheckFooterDataValid(groupFooterRowList, flddata);

                        // A span of n removes n-1 cells from the end of the row and gives the
                        // target cell ColSpan n, so the row still covers every column. Example: 5
                        // cells, ColNo 1, ColSpan 3 leaves 3 cells, cell 1 spans 3. Later entries
                        // are checked against the shortened row.
                        if (flddata.ColSpan > 1)
                        {
                            groupFooterRowList[flddata.RowNo].TableCells.RemoveRange(groupFooterRowList[flddata.RowNo].TableCells.Count - flddata.ColSpan + 1, flddata.ColSpan - 1);
                            groupFooterRowList[flddata.RowNo].TableCells[flddata.ColNo].ColSpan = flddata.ColSpan;
                        }

                        // The cast holds because PrepareTableCell puts a TextboxItem into every
                        // cell of these rows.
                        var textboxItem = (TextboxItem)groupFooterRowList[flddata.RowNo].TableCells[flddata.ColNo].ReportItem;
                        textboxItem.Value = flddata.GetRdlCellText();

                        // A hyperlink is added only for field-value expressions when hyperlinks
                        // are enabled and a URL exists. The underline is an expression, so it
                        // applies only when the URL evaluates to a non-empty string.
                        if (flddata.IsFieldValueExpression() && GetReportInputData.Report.IncludeHyperlinks && flddata.GetActionURL().Assigned())
                        {
                            var a = new MsrdlDoc.Action();
                            a.Hyperlink = "=" + flddata.GetActionURL();
                            textboxItem.Action = a;
                            textboxItem.Style.TextDecoration = "=iif(" + flddata.GetActionURL() + "=\"\",\"" + ReportDecorationStyle.None.ToString() + "\",\"" + ReportDecorationStyle.Underline.ToString() + "\")";
                        }

                        // A given InternalCellStyle replaces the whole cell style; otherwise only
                        // the entry's TextAlign is applied over the row style.
                        if (flddata.InternalCellStyle.Assigned())
                        {
                            FillTextBoxStyle(textboxItem, flddata.InternalCellStyle);
                        }
                        else
                        {
                            textboxItem.Style.TextAlign = flddata.TextAlign;
                        }
                    }
                }
            }

            // Group header entries follow the same steps as footers, but without the ColNo filter.
            if (tableGroup.GroupHeaderDataList.Assigned())
            {
                foreach (FooterFieldData flddata in tableGroup.GroupHeaderDataList)
                {

                    CheckFooterDataValid(groupHeaderRowList, flddata);

                    if (flddata.ColSpan > 1)
                    {
                        groupHeaderRowList[flddata.RowNo].TableCells.RemoveRange(groupHeaderRowList[flddata.RowNo].TableCells.Count - flddata.ColSpan + 1, flddata.ColSpan - 1);
                        groupHeaderRowList[flddata.RowNo].TableCells[flddata.ColNo].ColSpan = flddata.ColSpan;
                    }

                    var textboxItem = (TextboxItem)groupHeaderRowList[flddata.RowNo].TableCells[flddata.ColNo].ReportItem;
                    textboxItem.Value = flddata.GetRdlCellText();

                    if (flddata.IsFieldValueExpression() && GetReportInputData.Report.IncludeHyperlinks && flddata.GetActionURL().Assigned())
                    {
                        var a = new MsrdlDoc.Action();
                        a.Hyperlink = "=" + flddata.GetActionURL();
                        textboxItem.Action = a;
                        textboxItem.Style.TextDecoration = "=iif(" + flddata.GetActionURL() + "=\"\",\"" + ReportDecorationStyle.None.ToString() + "\",\"" + ReportDecorationStyle.Underline.ToString() + "\")";
                    }

                    if (flddata.InternalCellStyle.Assigned())
                    {
                        FillTextBoxStyle(textboxItem, flddata.InternalCellStyle);
                    }
                    else
                    {
                        textboxItem.Style.TextAlign = flddata.TextAlign;
                    }
                }
            }
        }

        /// <summary>
        /// Body table'ının Footer kısmına alanlar ekleniyor...
        /// </summary>
        /// <param name="pageFooterRowList"></param>
        private void PreparePageFooterCells(List<MsrdlDoc.TableRow> pageFooterRowList)
        {
            // Writes into the body table footer rows built in PrepareBodyTable. Entries are
            // handled in list order, so a span removes cells before later entries are validated.
            foreach (FooterFieldData flddata in _fPageFooterDataList)
            {

                CheckFooterDataValid(pageFooterRowList, flddata);

                if (flddata.ColSpan > 1)
                {
                    pageFooterRowList[flddata.RowNo].TableCells.RemoveRange(pageFooterRowList[flddata.RowNo].TableCells.Count - flddata.ColSpan + 1, flddata.ColSpan - 1);
                    pageFooterRowList[flddata.RowNo].TableCells[flddata.ColNo].ColSpan = flddata.ColSpan;
                }

                var textboxItem = (TextboxItem)pageFooterRowList[flddata.RowNo].TableCells[flddata.ColNo].ReportItem;
                textboxItem.Value = flddata.GetRdlCellText();

                // The constructor has already given each style-less entry a default footer style,
                // keeping that entry's TextAlign.
                if (flddata.InternalCellStyle.Assigned())
                {
                    FillTextBoxStyle(textboxItem, flddata.InternalCellStyle);
                }
                else
                    textboxItem.Style.TextAlign = flddata.TextAlign;
            }
        }

        /// <summary>
        /// Body table'ının Header kısmına alanlar ekleniyor...
        /// </summary>
        /// <param name="tableHeaderRowList"></param>
        private void PrepareTableHeaderCells(List<MsrdlDoc.TableRow> tableHeaderRowList)
        {
            // Fills the extra table header rows; an entry's value is set whether or not it carries
            // its own style.
            foreach (FooterFieldData flddata in _fTableHeaderDataList)
            {

                CheckFooterDataValid(tableHeaderRowList, flddata);

                if (flddata.ColSpan > 1)
                {
                    tableHeaderRowList[flddata.RowNo].TableCells.RemoveRange(tableHeaderRowList[flddata.RowNo].TableCells.Count - flddata.ColSpan + 1, flddata.ColSpan - 1);
                    tableHeaderRowList[flddata.RowNo].TableCells[flddata.ColNo].ColSpan = flddata.ColSpan;
                }

                var textboxItem = (TextboxItem)tableHeaderRowList[flddata.RowNo].TableCells[flddata.ColNo].ReportItem;

                // Only entries with a style change the header row's look; the others keep the
                // style chosen by row index.
                if (flddata.InternalCellStyle.Assigned())
                {
                    FillTextBoxStyle(textboxItem, flddata.InternalCellStyle);
                    textboxItem.Value = flddata.GetRdlCellText();
                }
                else
                {
                    textboxItem.Value = flddata.GetRdlCellText();
                }
            }
        }

        /// <summary>
        /// Hücre tanım özeleliklerini belirlemek için kullanılır...
        /// </summary>
        /// <param name="cNo"></param>
        /// <param name="cellStyle"></param>
        /// <param name="nametag"></param>
        /// <returns></returns>
        private MsrdlDoc.TableCell PrepareTableCell(int cNo, RCReportCellStyle cellStyle, string nametag)
        {
            //Text Box Initialize
            TextboxItem textboxItem = new TextboxItem();

            // Names follow "textbox_<tag>_<cNo>", and ZIndex equals cNo; the value stays empty
            // until a Prepare*Cells method writes data.
            textboxItem.Name = GenerateName("textbox", nametag, cNo);
            textboxItem.Style = new Style();
            textboxItem.ZIndex = cNo;
            textboxItem.CanGrow = true;
            textboxItem.CanShrink = true;

            textboxItem.Value = string.Empty;

            FillTextBoxStyle(textboxItem, cellStyle);

            MsrdlDoc.TableCell cellItem = new MsrdlDoc.TableCell();

            cellItem.ReportItem = textboxItem;

            return cellItem;
        }

        /// <summary>
        /// Her bir field için kolon tanımları oluşturuluyor...
        /// </summary>
        /// <param name="cNo"></param>
        /// <param name="rf"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private MsrdlDoc.TableCell PrepareTableCell(int cNo, RCReportField rf, string type)
        {
            var cell = new MsrdlDoc.TableCell();

            TextboxItem textboxItem = new TextboxItem();

            // Same base text box as the style overload; the type tag both names the box and
            // chooses its content and style below.
            textboxItem.Name = GenerateName("textbox", type, cNo);
            textboxItem.Style = new Style();
            textboxItem.ZIndex = cNo;
            textboxItem.CanGrow = true;
            textboxItem.CanShrink = true;

            textboxItem.Value = string.Empty;

            switch (type)
            {
                case "BFTR":
                    FillTextBoxStyle(textboxItem, FReportStyleInfo.BodyPart.DetailTable.DefaultTableFooterCellStyle);
 
                    break;
                case "BDTL":
                    // A detail cell shows the field's display value. The field's CellStyle
                    // replaces the default detail style; otherwise the default is used with the
                    // field's own TextAlign.
                    textboxItem.Value = rf.GetFieldDisplayValue();

                    if (rf.CellStyle.Assigned())
                    {
                        FillTextBoxStyle(textboxItem, rf.CellStyle);
                    }
                    else
                    {
                        FillTextBoxStyle(textboxItem, FReportStyleInfo.BodyPart.DetailTable.DefaultTableDetailCellStyle);
                        textboxItem.Style.TextAlign = rf.TextAlign;
                    }
              
                    // Left padding becomes an expression built with the detail grouping name,
                    // overriding the padding set by FillTextBoxStyle.
                    textboxItem.Style.PaddingLeft.Expression = rf.GetPaddingDisplayStyle(FDetailGroupingName);
                    break;
                // A header cell gets the default header style and the field caption, then selected
                // parts of the field style.
                case "BHDR":
                    FillTextBoxStyle(textboxItem, FReportStyleInfo.BodyPart.DetailTable.DefaultTableHeaderCellStyle);
                    textboxItem.Value = rf.FieldCaption;

                    // Any writing mode other than "lr-tb" on the field style turns the caption
                    // vertical ("tb-rl").
                    if (rf.CellStyle.WritingMode.Assigned() && !rf.CellStyle.WritingMode.Equals("lr-tb"))
                    {
                        textboxItem.Style.WritingMode = "tb-rl";
                    }

                    if (rf.CellStyle.VerticalAlignType.Assigned())
                    {
                        textboxItem.Style.VerticalAlign = rf.CellStyle.VerticalAlignType;
                    }

                    if (rf.TextAlign.Assigned())
                    {
                        textboxItem.Style.TextAlign = rf.TextAlign;
                    }

                    break;

                case "GHDR":
                    FillTextBoxStyle(textboxItem, FReportStyleInfo.BodyPart.DetailTable.DefaultGroupHeaderCellStyle);
                    break;

                case "GFTR":
                    FillTextBoxStyle(textboxItem, FReportStyleInfo.BodyPart.DetailTable.DefaultGroupFooterCellStyle);
                    break;

                // BUPHDR uses the same default group footer style as GFTR.
                case "BUPHDR" :
                    FillTextBoxStyle(textboxItem, FReportStyleInfo.BodyPart.DetailTable.DefaultGroupFooterCellStyle);
                    break;
            }

            // Hyperlinks apply to detail cells only, and the underline is switched off by
            // expression when the URL evaluates empty.
            if (type == "BDTL" && GetReportInputData.Report.IncludeHyperlinks && rf.Url.Assigned())
            {
                var action = new MsrdlDoc.Action();
                action.Hyperlink = "=" + rf.Url;

                textboxItem.Action = action;

                textboxItem.Style.TextDecoration = "=iif(" + rf.Url + "=\"\",\"" + ReportDecorationStyle.None.ToString() + "\",\"" + ReportDecorationStyle.Underline.ToString() + "\")";

            }

            cell.ReportItem = textboxItem;

            return cell;
        }

        /// <summary>
        /// Header ve Footer kaçar satırdan oluştuğunu dönen method...
        /// </summary>
        /// <param name="footerRowDim"></param>
        protected virtual void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
        }

        /// <summary>
        /// Page header bant tanımları...
        /// </summary>
        protected override void PreparePageHeader()
        {
            // A new PageHeader is always created. When none of the four items is enabled, it
            // returns with no items and no height set.
            fReport.PageHeader = new PageHeader();

            if (fPrinter.PrintCompanyName == false && fPrinter.PrintTimeStamp == false && _fReportHeaderDesc.IsEmpty() && fPrinter.PrintCaption == false)
            {
                return;
            }

            fReport.PageHeader.PrintOnFirstPage = true;

            TextboxItem textboxItem;

            // Items sit at fixed tops: company name 0.1 cm, timestamp 0.75 cm, caption 1.2 cm,
            // description 2 cm, all inside the 3 cm band.
            if (fPrinter.PrintCompanyName && "companyname".Assigned())
            {
                textboxItem = new TextboxItem();                
                textboxItem.Name = GenerateName("textbox", "PHDR", 1);
                textboxItem.Top = new MsrdlDoc.Unit(0.1, UnitType.Cm);
                textboxItem.Width = new MsrdlDoc.Unit(15, UnitType.Cm);

                textboxItem.Style = new Style();
                textboxItem.Style.FontSize.Expression = "10pt";
                textboxItem.Style.FontWeight = "400";
                // The colour goes into ColorRgb, and also into ColorExpression when the colour
                // string is non-empty.
                textboxItem.Style.Color.ColorRgb = FReportStyleInfo.HeaderPart.CompanyNameColor;

                if (((string)FReportStyleInfo.HeaderPart.CompanyNameColor).Assigned())
                {
                    textboxItem.Style.Color.ColorExpression = FReportStyleInfo.HeaderPart.CompanyNameColor;
                }

                textboxItem.Style.FontFamily = FReportStyleInfo.GlobalDefaultCellStyle.FontFamily;
                textboxItem.Style.TextAlign = "Left";
               
                textboxItem.CanGrow = true;
                textboxItem.CanShrink = true;

                // Html40 output shifts the box by LeftMarginForWebArchive; other outputs start at
                // 0.
                textboxItem.Left = GetReportInputData.File.OutputContentType == ReportContentTypeEnum.Html40
                                       ? new MsrdlDoc.Unit(LeftMarginForWebArchive, UnitType.Cm)
                                       : new MsrdlDoc.Unit(0, UnitType.Cm);

                textboxItem.Height = new MsrdlDoc.Unit(0.6, UnitType.Cm);

                // The text comes from the report parameter companyname at render time.
                textboxItem.Value = "=Parameters!companyname.Value";



                fReport.PageHeader.ReportItems.Add(textboxItem);


            }

            if (fPrinter.PrintTimeStamp == true)
            {
                textboxItem = new TextboxItem();
                
                textboxItem.Name = GenerateName("textbox", "PHDR", 2);
                textboxItem.Top = new MsrdlDoc.Unit(0.75, UnitType.Cm);
                textboxItem.Width = new MsrdlDoc.Unit(15, UnitType.Cm);

                textboxItem.Style = new Style();
                textboxItem.Style.FontFamily = FReportStyleInfo.GlobalDefaultCellStyle.FontFamily;
                textboxItem.Style.FontSize.Expression = "10pt";
                textboxItem.Style.Color.ColorRgb = FReportStyleInfo.HeaderPart.TimeStampColor;

                if (((string)FReportStyleInfo.HeaderPart.TimeStampColor).Assigned())
                {
                    textboxItem.Style.Color.ColorExpression = FReportStyleInfo.HeaderPart.TimeStampColor;
                }
             
                textboxItem.Style.TextAlign = "Left";

                textboxItem.CanGrow = true;
                textboxItem.CanShrink = true;

                textboxItem.Left = GetReportInputData.File.OutputContentType == ReportContentTypeEnum.Html40
                                       ? new MsrdlDoc.Unit(LeftMarginForWebArchive, UnitType.Cm)
                                       : new MsrdlDoc.Unit(0, UnitType.Cm);

                textboxItem.Height = new MsrdlDoc.Unit(0.6, UnitType.Cm);

                // Shows the report execution time formatted as day-month-year hours:minutes.
                textboxItem.Value = @"= format(Globals!ExecutionTime," + '"' + "dd-MM-yyyy HH:mm" + '"' + ")";

                fReport.PageHeader.ReportItems.Add(textboxItem);
            }

            if (_fReportHeaderDesc.IsEmpty() == false)
            {
                textboxItem = new TextboxItem();
                
                textboxItem.Name = GenerateName("textbox", "PHDR", 3);
                textboxItem.Top = new MsrdlDoc.Unit(2, UnitType.Cm);
                textboxItem.Width = new MsrdlDoc.Unit(12, UnitType.Cm);

                textboxItem.Style = new Style();
                textboxItem.Style.FontSize.Expression = "10pt";
                textboxItem.Style.FontWeight = "400";
                textboxItem.Style.Color.ColorRgb = FReportStyleInfo.HeaderPart.RepotDescriptionColor;

                if (((string)FReportStyleInfo.HeaderPart.RepotDescriptionColor).Assigned())
                {
                    textboxItem.Style.Color.ColorExpression = FReportStyleInfo.HeaderPart.RepotDescriptionColor;
                }

                textboxItem.Style.FontFamily = FReportStyleInfo.GlobalDefaultCellStyle.FontFamily;
                textboxItem.Style.TextAlign = "Center";

                textboxItem.CanGrow = true;
                textboxItem.CanShrink = true;

                // Centered in the printable width: (width - margins)/2 - box/2. Example, portrait:
                // (21 - 3)/2 - 6 = 3 cm; Html40 adds 1 inside, giving 3.5 cm.
                textboxItem.Left = GetReportInputData.File.OutputContentType == ReportContentTypeEnum.Html40
                                       ? new MsrdlDoc.Unit((fReport.PageWidth.Value - fReport.LeftMargin.Value - fReport.RightMargin.Value + 1) / 2 - textboxItem.Width.Value / 2,
                                                         UnitType.Cm)
                                       : new MsrdlDoc.Unit((fReport.PageWidth.Value - fReport.LeftMargin.Value - fReport.RightMargin.Value) / 2 - textboxItem.Width.Value / 2,
                                                                            UnitType.Cm);
                textboxItem.Height = new MsrdlDoc.Unit(1, UnitType.Cm);

                // The description text is taken from the object filled by
                // DoFillReportHeaderDescriptionText.
                textboxItem.Value = _fReportHeaderDesc.GetReportDescription();

                fReport.PageHeader.ReportItems.Add(textboxItem);
            }

            if (fPrinter.PrintCaption == true)
            {
                textboxItem = new TextboxItem();
                
                textboxItem.Name = GenerateName("textbox", "PHDR", 4);
                textboxItem.Top = new MsrdlDoc.Unit(1.2, UnitType.Cm);
                textboxItem.Width = new MsrdlDoc.Unit(12, UnitType.Cm);

                textboxItem.Style = new Style();
                textboxItem.Style.FontSize.Expression = "12pt";
                textboxItem.Style.FontWeight = "800";
                textboxItem.Style.Color.ColorRgb = FReportStyleInfo.HeaderPart.ReportCaptionColor;

                if (((string)FReportStyleInfo.HeaderPart.ReportCaptionColor).Assigned())
                {
                    textboxItem.Style.Color.ColorExpression = FReportStyleInfo.HeaderPart.ReportCaptionColor;
                }

                textboxItem.Style.FontFamily = FReportStyleInfo.GlobalDefaultCellStyle.FontFamily;
                textboxItem.Style.TextAlign = "Center";
                textboxItem.CanGrow = true;

                // Centered with the same formula as the description box, including the Html40
                // adjustment.
                textboxItem.Left = GetReportInputData.File.OutputContentType == ReportContentTypeEnum.Html40
                                      ? new MsrdlDoc.Unit((fReport.PageWidth.Value - fReport.LeftMargin.Value - fReport.RightMargin.Value + 1) / 2 - textboxItem.Width.Value / 2,
                                                        UnitType.Cm)
                                      : new MsrdlDoc.Unit((fReport.PageWidth.Value - fReport.LeftMargin.Value - fReport.RightMargin.Value) / 2 - textboxItem.Width.Value / 2,
                                                                           UnitType.Cm);
                textboxItem.Height = new MsrdlDoc.Unit(1, UnitType.Cm);

                // The caption comes from the report parameter reportcaption.
                textboxItem.Value = "=Parameters!reportcaption.Value";

                fReport.PageHeader.ReportItems.Add(textboxItem);
            }



            // The band height is fixed at 3 cm whichever items were added; PrepareBodyTable
            // subtracts it from the body height.
            fReport.PageHeader.Height = new MsrdlDoc.Unit(3, UnitType.Cm);
            fReport.PageHeader.PrintOnLastPage = true;
        }

        /// <summary>
        /// Page footer bant tanımı...
        /// </summary>
        protected override void PreparePageFooter()
        {
            // A new PageFooter is always created; without page numbers it returns with no items
            // and no height set.
            fReport.PageFooter = new PageFooter();

            if (!fPrinter.PrintPageNumber)
            {
                return;
            }

            fReport.PageFooter.PrintOnFirstPage = true;

            var textboxItem = new TextboxItem();

            textboxItem.Name = GenerateName("textbox", "PFTR", 1);
            textboxItem.Top = new MsrdlDoc.Unit(0, UnitType.Cm);
            textboxItem.Width = new MsrdlDoc.Unit(1.28968, UnitType.Cm);

            var style = new Style();

            textboxItem.Style = style;

            textboxItem.CanGrow = true;
            textboxItem.CanShrink = true;

            // The number box is right-aligned: page width minus box width minus both margins.
            // Example, portrait: 21 - 1.28968 - 3 = 16.71032 cm; Html40 adds 1, giving 17.71032
            // cm.
            textboxItem.Left = GetReportInputData.File.OutputContentType == ReportContentTypeEnum.Html40
                                                  ? new MsrdlDoc.Unit(fReport.PageWidth.Value - textboxItem.Width.Value - fReport.LeftMargin.Value - fReport.RightMargin.Value + 1,
                                                                    UnitType.Cm)
                                                  : new MsrdlDoc.Unit(fReport.PageWidth.Value - textboxItem.Width.Value - fReport.LeftMargin.Value - fReport.RightMargin.Value,
                                                                    UnitType.Cm);
            textboxItem.Height = new MsrdlDoc.Unit(0.63492, UnitType.Cm);

            // Renders the current page number as a string.
            textboxItem.Value = "=CStr(Globals!PageNumber)";

            fReport.PageFooter.ReportItems.Add(textboxItem);

            // A 1.5 cm footer, which PrepareBodyTable subtracts from the body height.
            fReport.PageFooter.Height = new MsrdlDoc.Unit(1.5, UnitType.Cm);

            fReport.PageFooter.PrintOnLastPage = true;
        }

        /// <summary>
        /// Page footer detay A satırı tanımı bilgileri...
        /// </summary>
        /// <param name="footerFields"></param>
        protected virtual void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
        }


        protected virtual void DoFillTableHeaderDataList(FooterFieldDatas headerFields)
        {
        }
        /// <summary>
        /// RDL rapor tanımı...
        /// </summary>
        protected override void PrepareReportFields()
        {
            // Sets the design grid, the margins from the constants, and the page size taken from
            // the orientation chosen in the constructor.
            fReport.DrawGrid = true;
            fReport.GridSpacing = new MsrdlDoc.Unit(0.25, UnitType.Cm);
            fReport.SnapToGrid = true;
            fReport.RightMargin = new MsrdlDoc.Unit(FPageRightMargin, UnitType.Cm);
            fReport.LeftMargin = new MsrdlDoc.Unit(FPageLeftMargin, UnitType.Cm);
            fReport.BottomMargin = new MsrdlDoc.Unit(FPageBottomMargin, UnitType.Cm);
            fReport.TopMargin = new MsrdlDoc.Unit(FPageTopMargin, UnitType.Cm);

            // Code modules are added only when the assembly list is a valid array, and only their
            // names are used.
            if (AssemblyFullInfos.ValidArray())
            {
                fReport.CodeModules = new List<string>();
                fReport.CodeModules.AddRange(AssemblyFullInfos.Select(x => x.Name));
            }

            if (CustomClassses.ValidArray())
            {
                fReport.Classes = new List<Class>();
                fReport.Classes.AddRange(CustomClassses);
            }

            fReport.PageWidth = new MsrdlDoc.Unit(_fPageWidth, UnitType.Cm);
            fReport.PageHeight = new MsrdlDoc.Unit(_fPageHeight, UnitType.Cm);

            // The initial report width is the printable width, for example 21 - 1.5 - 1.5 = 18 cm
            // in portrait.
            fReport.Width = new MsrdlDoc.Unit(fReport.PageWidth.Value - fReport.LeftMargin.Value - fReport.RightMargin.Value, UnitType.Cm);

            // The report language is set through CultureInfo, giving the tag "tr-TR".
            fReport.Language = CultureInfo.GetCultureInfoByIetfLanguageTag("tr-TR").IetfLanguageTag;

        }

        /// <summary>
        /// Detail tablistesinin en üstüne ve alanların hepsine yerleştirilecek alanların tanımı...
        /// </summary>
        /// <param name="gFields"></param>
        protected virtual void DoFillRCGroupList(RCReportFields gFields)
        {
        }

        /// <summary>
        /// Detail tablistesindeki detaylar Table gruping'lerin içinde gösteriliyorsa DetailGrupping tanımı
        /// </summary>
        /// <returns></returns>
        protected virtual HierarchicalInfo DoFillDetailGroupInfo()
        {
            // The default null means no recursive detail grouping; PrepareBodyTableDetails then
            // leaves the details ungrouped.
            return null;
        }

        /// <summary>
        /// Ana tablist içnde hangi grouping'e göre summary bilgilerinin olacağı ile ilgili tanım...
        /// </summary>
        /// <param name="gInfo"></param>
        protected virtual void DoFillGroupingInformation(RCReportGroupingInformation gInfo)
        {
        }

        /// <summary>
        /// Main table içindeki her group'un footer'ına eklenen alanlar
        /// </summary>
        /// <param name="groupFooterFields"></param>
        protected virtual void DoFillGroupFooterDataList(FooterFieldDatas groupFooterFields)
        {
        }

        /// <summary>
        /// Main table içindeki her group'un header'ına eklenen alanlar
        /// </summary>
        /// <param name="groupHeaderFields"></param>
        protected virtual void DoFillGroupHeaderDataList(FooterFieldDatas groupHeaderFields)
        {
        }

        /// <summary>
        /// Alt Rapor Tanımları
        /// </summary>
        /// <param name="subReportList"></param>
        protected virtual void DoFillSubReportList(RCSubReports subReportList)
        {
        }

        /// <summary>
        /// For each subreport located inside the table, adds a detail row of very small height with
        /// one cell spanning every column and holding the subreport item. It needs BodyTable's
        /// columns to exist first.
        /// </summary>
        private void AddSubReportRows(TableDetails tableDetails)
        {
            var internalSubReports = from p in fSubReportList where p.SubReportLocation == SubReportLocation.InsideOfTable select p;

            // With no inside-table subreports the details are not touched.
            if (!internalSubReports.Any())
            {
                return;
            }

            var subReportList = internalSubReports.ToArray<RCSubReport>();

            foreach (var subReport in subReportList)
            {
                MsrdlDoc.TableRow row = new MsrdlDoc.TableRow();

                row.Height = new Unit(0.0001, UnitType.Cm);

                MsrdlDoc.TableCell cell = new MsrdlDoc.TableCell();

                cell.ColSpan = BodyTable.TableColumns.Count;

                 MsrdlDoc.SubreportItem subReportItem = subReport.GetMSSubReportItem();

                cell.ReportItem = subReportItem;

                row.TableCells.Add(cell);

                tableDetails.TableRows.Add(row);
            }
        }

        protected virtual void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
        }

        /// <summary>
        /// Default is true, so the detail row is included unless a derived class returns false.
        /// </summary>
        protected virtual bool ShowDetails()
        {
            return true;
        }

        /// <summary>
        /// The order matters. Style info comes first because the field list constructor takes its
        /// default detail style. Page footer data must exist before default styles are applied, and
        /// groups are sorted only after they are filled.
        /// </summary>
        internal RCBaseReport(ReportInputData reportInputData, int reportId)
            : base(reportInputData, reportId)
        {
            if (PrepareRDL)
            {
                FReportStyleInfo = new RCReportStyleInfo();
                _fRcReportGroupingInformation = new RCReportGroupingInformation();
                _fPageFooterDataList = new FooterFieldDatas();
                FFootersRowCounts = new FootersRowDimentions();
                _fTableHeaderDataList = new FooterFieldDatas();


                RCRDLExpressionFactory = new RCRDLExpressionFactory();

                // The report id is stored only on the PrepareRDL path.
                fReportId = reportId;

                fPrinter = GetReportInputData.Printer;

                DoFillReportStyleInfo(FReportStyleInfo);
                RCReportFieldList = new RCReportFields(reportInputData, FReportStyleInfo.BodyPart.DetailTable.DefaultTableDetailCellStyle);

                DoFillHeaderFooterRowCounts(FFootersRowCounts);

                // The DoFill hook runs only when the field list built from the input data is
                // empty, and only then is the list sorted by column priority.
                if (RCReportFieldList.Count.Equals(0))
                {
                    DoFillRCFieldsList(RCReportFieldList);
                    RCReportFieldList.SortByColumnPriorityIndex();
                }

                // Counted once here; later changes to IsHidenColumn do not change
                // VisibleColumnCount.
                _fVisibleColumnCount = RCReportFieldList.Count(field => !field.IsHidenColumn);

                if (GetReportInputData.Printer.Orientation == PrinterOrientationEnum.Portrait)
                {
                    _fPageWidth = 21.0;
                    _fPageHeight = 29.7;
                }
                else
                {
                    _fPageWidth = 29.7;
                    _fPageHeight = 21.0;
                }

                DoFillPageFooterDataList(_fPageFooterDataList);

                // Must follow DoFillPageFooterDataList, since it fills in styles for entries that
                // hook added without one.
                SetDefaultStyleToPageFooterFields();


                DoFillTableHeaderDataList(_fTableHeaderDataList);
                DoFillGroupingInformation(_fRcReportGroupingInformation);
                _fRcReportGroupingInformation.SortTableGroupsByPriorLevel();

                DoFillReportHeaderDescriptionText(_fReportHeaderDesc);
                


            }

            // Created outside the PrepareRDL branch as well, so the factory exists even when
            // PrepareRDL is false.
            RCRDLExpressionFactory = new RCRDLExpressionFactory();
            fSubReportList = new RCSubReports(this);

            // Subreports are filled before InitStyles and the width steps, which read
            // RCSubReports.
            DoFillSubReportList(fSubReportList);

            if (!PrepareRDL)
                return;

            InitStyles();

            // Kolonlar hazırlanıyor....
            foreach (RCReportField field in RCReportFieldList.Where(rf => rf.IsHidenColumn == false))
            {
                // A negative width becomes the 2.5 cm default converted with FPixels. Each visible
                // width is summed into _fTableActualWidth, which is the divisor for FitToPage
                // column scaling.
                field.ColumnWidth = field.ColumnWidth < 0
                                        ? (new MsrdlDoc.Unit(TableColumnWidth, UnitType.Cm)).FPixels
                                        : field.ColumnWidth;
                _fTableActualWidth += field.ColumnWidth;
            }
            // Only a top-level report computes widths; a subreport's MaxRepWidth is assigned by
            // its parent through SetSubReportMaxWidths.
            if (fIsSubReport == false)
                SetReportsWidths();

        }

        private void SetReportsWidths()
        {

            // FitToPage uses the printable width, for example 29.7 - 3 = 26.7 cm in landscape.
            // Otherwise it uses the column sum converted to cm, widened if a nested subreport is
            // estimated to be wider.
            if (GetReportInputData.Report.FitToPage)
            {
                MaxRepWidth = _fPageWidth - FPageLeftMargin - FPageRightMargin;
            }
            else
            {
                MaxRepWidth =
                    (new MsrdlDoc.Unit(_fTableActualWidth)).ChangeType(UnitType.Cm).Value;
                UpdateMaxReportWidth(this, 1);
            }
            // Runs in both cases, so subreports inherit a width derived from this report's final
            // MaxRepWidth.
            SetSubReportMaxWidths(this, 1);
        }

        private void SetSubReportMaxWidths(RCBaseReport report, int level)
        {

            // Every subreport at any depth gets this report's MaxRepWidth minus FsubRepLeftMargin
            // times level, minus 1 cm. Example: 18 cm gives 17 cm at level 1 and, with a zero
            // margin, 17 cm at level 2.
            foreach (RCSubReport subReport in report.RCSubReports)
            {
                subReport.GetRCReport.MaxRepWidth =
                   MaxRepWidth - FsubRepLeftMargin*level -1;

                if (subReport.GetRCReport.RCSubReports.Count > 0 )
                {
                    SetSubReportMaxWidths(subReport.GetRCReport, level + 1);
                }

            }
        }
        private void UpdateMaxReportWidth(RCBaseReport report, int level)
        {
            // Stops when there is no subreport list; otherwise it walks the tree depth-first.
            if (report.RCSubReports.Assigned() == false)
            {
                return;
            }

            foreach (RCSubReport subReport in report.RCSubReports)
            {

                // The estimate is visible columns × 2.5 cm + level + margin × level. Example: 8
                // columns at level 1 gives 20 + 1 + 0 = 21 cm, which raises an 18 cm MaxRepWidth
                // to 21. PrepareBodyTable later caps this to the printable width.
                var subRepMw= (subReport.GetRCReport.VisibleColumnCount * TableColumnWidth) +
                              (level) + FsubRepLeftMargin * (level);
                if (subRepMw > MaxRepWidth)
                {
                    MaxRepWidth = subRepMw;
                }
 
  
                if (subReport.GetRCReport.RCSubReports.Count > 0)
                {
                    UpdateMaxReportWidth(subReport.GetRCReport, level + 1);
                }

            }
        }

        /// <summary>
        /// Rapor'un genel giydirme bilgileri...
        /// </summary>
        /// <param name="reportStyleInfo"></param>
        protected virtual void DoFillReportStyleInfo(RCReportStyleInfo reportStyleInfo)
        {
        }


        private void SetDefaultStyleToPageFooterFields()
        {
            // Entries without a style get the table footer cell style, with their previous
            // TextAlign copied onto it.
            foreach (var data in _fPageFooterDataList)
            {
                if (data.InternalCellStyle.NotAssigned())
                {
                    string tAlign = data.TextAlign;

                    data.InternalCellStyle = new RCReportCellStyle().GetTableFooterCellStyle();
                    data.InternalCellStyle.TextAlign = tAlign;
                }
                
            }
        }

        /// <summary>
        /// Rapor tipine göre Göre giydirme yapılıyor (Report/SubReport)
        /// </summary>
        private void InitStyles()
        {
            // A subreport switches to subreport styles, plus sub-parent styles if it has its own
            // subreports. A main report with subreports switches to parent styles; a main report
            // without them keeps its styles.
            if (fIsSubReport)
            {
                FReportStyleInfo.SwitchToSubReport();

                if (RCSubReports.Assigned() && RCSubReports.Count > 0)
                {
                    FReportStyleInfo.SwitchToSubParentReportStyles();
                }
            }
            else
            {
                if (RCSubReports.Assigned() && RCSubReports.Count > 0)
                {
                    FReportStyleInfo.SwitchToParentReportStyles();
                }
            }
        }


        /// <summary>
        /// Metin kutucuğunun/Alanının özelliklerini belirlemek için kullanılan metod...
        /// </summary>
        /// <param name="tb"></param>
        /// <param name="cellStyle"></param>
        private void FillTextBoxStyle(TextboxItem tb, RCReportCellStyle cellStyle)
        {
            // Copies font, padding, vertical alignment, colours, border and text alignment from
            // the cell style into the text box's existing Style object.
            tb.Style.FontSize.BaseUnit = new MsrdlDoc.Unit(cellStyle.FontSize, UnitType.Point);
            tb.Style.FontWeight = cellStyle.FontWeight;
            tb.Style.FontStyle = cellStyle.FontStyle.ToString();

            tb.Style.PaddingRight.BaseUnit = new MsrdlDoc.Unit(cellStyle.PaddingInfo.PaddingRight);
            tb.Style.PaddingTop.BaseUnit = new MsrdlDoc.Unit(cellStyle.PaddingInfo.PaddingTop);
            tb.Style.PaddingBottom.BaseUnit = new MsrdlDoc.Unit(cellStyle.PaddingInfo.PaddingBottom);

            tb.Style.PaddingLeft.BaseUnit = new MsrdlDoc.Unit(cellStyle.PaddingInfo.PaddingLeft);

            tb.Style.VerticalAlign = cellStyle.VerticalAlignType;

            // Each colour is written to ColorRgb, and also to ColorExpression when its string form
            // is non-empty.
            tb.Style.BackgroundColor.ColorRgb = cellStyle.BackgroundColor;
            if (((string)cellStyle.BackgroundColor).Assigned())
            {
                tb.Style.BackgroundColor.ColorExpression = cellStyle.BackgroundColor;
            }
            tb.Style.Color.ColorRgb = cellStyle.TextColor;

            if (((string)cellStyle.TextColor).Assigned())
            {
                tb.Style.Color.ColorExpression = cellStyle.TextColor;
            }

            tb.Style.BorderStyle.Default = cellStyle.BorderStyleInfo.Default;
            tb.Style.BorderColor.Default.ColorRgb = cellStyle.BorderColorInfo.DefaultColor;

            if (((string)cellStyle.BorderColorInfo.DefaultColor).Assigned())
            {
                tb.Style.BorderColor.Default.ColorExpression = cellStyle.BorderColorInfo.DefaultColor;
            }

            // TextAlign is written last, so a caller that wants another alignment must set it
            // after this call, as the BDTL default branch does.
            tb.Style.TextAlign = cellStyle.TextAlign;

        }

        private string GenerateName(string component, string constant, int number)
        {
            // Example: ("textbox", "BDTL", 3) gives "textbox_BDTL_3".
            return component + "_" + constant + "_" + number.ToString();
        }

        private void CheckFooterDataValid(List<MsrdlDoc.TableRow> footerRowList, FooterFieldData flddata)
        {
            // Throws when RowNo is past the last row, for example RowNo 2 with only 2 rows.
            if (footerRowList.Count <= flddata.RowNo)
            {
                throw new Exception("Error attempting to write  that is not exist in footer...RDLExpression:" +
                                    flddata.GetRdlCellText());
            }

            // Throws when ColNo + ColSpan exceeds the row's current cell count. Example: 5 cells,
            // ColNo 3, ColSpan 3 gives 6 > 5, which throws; ColSpan 2 fits exactly.
            if (footerRowList[flddata.RowNo].TableCells.Count < flddata.ColNo + flddata.ColSpan)
            {
                throw new Exception("Error attempting to split or write to column that does not exist in footer... RDLExpression:" +
                                    flddata.GetRdlCellText());
            }

        }

    }
}
