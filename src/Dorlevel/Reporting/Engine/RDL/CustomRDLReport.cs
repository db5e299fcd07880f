/*
 * Turns a user-defined report request (chosen columns, filters, sort and group orders, print
 * options) into an RDL table report over either a database view or wrapped SQL text taken from the
 * report design. Request items arrive carrying only column ids, and ValidateColumns, run during
 * report setup, attaches the design columns that every later step reads. Lazily cached lists of
 * selected, summed, grouped and ordered fields are built on first access. When the selected list
 * is built, it is reshaped so that grouping and sort columns are present, hidden or moved to the
 * front. DoGetDataTable builds the select statement, appends tenant, branch and filter conditions
 * with named parameters plus ORDER BY terms, and loads the rows. The field, grouping and footer
 * overrides then lay out cells, group headers and sum footers over that same field list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL.Common;
using Dorlevel.Reporting.Engine.RDL.Reporting;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.CNQ;
using Dorlevel.Framework.Persister.Database;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Persister.Database.Schema;
using Dorlevel.Framework.Persister.Sql;
using Dorlevel.Reporting.Engine.RDL.Reporting.FilterExpFactory;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Resource;
using Dorlevel.Reporting.Engine.RDL.Helper;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Entity.NDS;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes.Special;
using Dorlevel.Framework.Entity.SpecialTypes;
using Dorlevel.Reporting.Engine.ReportType;
using Dorlevel.Reporting.Engine.Transform;
using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.Framework.Utils.Extensions;
using QueryType = Dorlevel.Reporting.Engine.Entity.Common.QueryType;

namespace Dorlevel.Reporting.Engine.RDL
{
    /// <summary>
    /// Manage RDL Reports.
    /// </summary>
    /// <note>
    /// RCStandardReport is a featured version of RCReport for MS Reporting Server and 
    /// a template.
    /// </note>
    public class CustomRDLReport : RCStandardReport
    {
        /// <summary>
        /// Lazily built by FieldsToSelect; when RDLReport.Columns is set it is the same list
        /// object, so the reshaping done by HandleOrders and HandleRequiredFields also changes the
        /// request's own column list.
        /// </summary>
        private List<SelectColumn> _fieldsToSelect;
        /// <summary>
        /// Subset of the requested columns flagged Sum, filtered once on first access; entries
        /// added later by HandleOrders are not included.
        /// </summary>
        private List<SelectColumn> _fieldsToSum;
        private List<ColumnOrder> _fieldsToOrder;
        /// <summary>
        /// Order entries flagged Group, kept in request order; a field's position here is the
        /// priority number used for group footers, header colours and cell styles.
        /// </summary>
        private List<ColumnOrder> _fieldsToGroupBy;
        private RDLReportInput _rdlReport;
        /// <summary>
        /// Design columns keyed by Id, the lookup ValidateColumns uses to resolve the ids sent in
        /// the request.
        /// </summary>
        private Dictionary<string, ReportColumn> _reportColumns;

        protected RDLReportInput RDLReport
        {
            // The as cast yields null if the input is not an RDLReportInput; a successful result
            // is cached for later reads.
            get { return _rdlReport ?? (_rdlReport = GetReportInputData as RDLReportInput); }
        }

        protected IReportDesign Design
        {
            get 
            {
                // Loads the design once by DesignId and stores it on the input itself, so later
                // reads reuse it.
                if (RDLReport.Design == null)
                    RDLReport.Design=ReportEngine.ReportManager.GetReportDesign(_rdlReport.DesignId, false); 
                 return RDLReport.Design;
            }
        }
        protected Dictionary<string, ReportColumn> ReportColumns
        {
            get
            {
                // ToDictionary throws if two design columns share an Id.
                return _reportColumns ?? (_reportColumns = Design.ReportMetadata.SelectedColumns.ToDictionary(r => r.Id, r => r));
            }
        }
       
        protected List<SelectColumn> FieldsToSelect
        {
            get
            {
                // HandleOrders and HandleRequiredFields read FieldsToSelect again, so the backing
                // field is assigned before they run to keep them from re-entering this block. Both
                // read Column on every entry, so the first access must come after ValidateColumns.
                if (_fieldsToSelect == null)
                {
                    if (RDLReport.Columns != null)
                        _fieldsToSelect = RDLReport.Columns;
                    else
                        _fieldsToSelect = new List<SelectColumn>();

                    // Order handling runs first so that a required column already pulled in as a
                    // sort or group field is not added a second time.
                    HandleOrders();

                    HandleRequiredFields();
                }

                return _fieldsToSelect;
            }
        }
        protected NSelectStatement ReportSelectStatement { get; set; }
        protected DataTable ReportSource { get; set; }

        private void HandleRequiredFields()
        {
            if (Design.ReportMetadata.SelectedColumns != null)
            {
                foreach (var column in Design.ReportMetadata.SelectedColumns)
                {
                    if (column.Required)
                    {
                        // Matching is by column Name, not Id; a required column missing from the
                        // selection is appended visible, captioned with the design's user-defined
                        // name.
                        if (!FieldsToSelect.Exists(c => c.Column.Name == column.Name))
                            FieldsToSelect.Add(new SelectColumn
                            {
                                Column = column,
                                Display = column.UserDefinedName
                            });
                    }
                }
            }
        }

        protected List<SelectColumn> FieldsToSum
        {
            get
            {
                if (_fieldsToSum == null)
                {
                    if (RDLReport.Columns != null)
                        _fieldsToSum = RDLReport.Columns.Where(f => f.Sum).ToList();
                    else
                        _fieldsToSum = new List<SelectColumn>();
                }

                return _fieldsToSum;
            }
        }

        protected List<ColumnOrder> FieldsToGroupBy
        {
            get
            {
                if (_fieldsToGroupBy == null)
                {
                    if (RDLReport.Orders != null)
                        _fieldsToGroupBy = RDLReport.Orders.Where(f => f.Group).ToList();
                    else
                        _fieldsToGroupBy = new List<ColumnOrder>();
                }

                return _fieldsToGroupBy;
            }
        }

        protected List<ColumnOrder> FieldsToOrder
        {
            get
            {
                if (_fieldsToOrder == null)
                {
                    // The list is shared with the request, not copied.
                    if (RDLReport.Orders != null)
                        _fieldsToOrder = RDLReport.Orders;
                    else
                        _fieldsToOrder = new List<ColumnOrder>();
                }

                return _fieldsToOrder;
            }
        }

        /// <summary>
        /// Database parameters collected by AddFilters and bound to the select command in
        /// DoGetDataTable; each name must match an @ placeholder written into the WHERE text.
        /// </summary>
        protected List<DBParameter> parameters=new List<DBParameter>();
      
        /// <summary>
        /// Group header background palette, indexed by priority modulo 5 in GetGroupHeaderStyle and
        /// paired entry by entry with groupTextColors: the two darker shades get white text, the
        /// three lighter ones black.
        /// </summary>
        private Color[] groupBackgroundColors = {
                                                 Color.FromArgb(54, 54, 54), 
                                                 Color.FromArgb(105, 105, 105), 
                                                 Color.FromArgb(156, 156, 156), 
                                                 Color.FromArgb(207, 207, 207),
                                                 Color.FromArgb(232, 232, 232)
                                             };
        private Color[] groupTextColors = {
                                                 Color.White,
                                                 Color.White,
                                                 Color.Black,
                                                 Color.Black,
                                                 Color.Black
                                             };

        /// <summary>
        /// Constructor of Report from specified dataEntity class.
        /// </summary>
        /// <param name="reportInput">Report input type</param>
        /// <param name="id">Report id</param>
        public CustomRDLReport(ReportInputData reportInput, int id)
            : base(reportInput,id)
        {

        }

        #region Report Overrides
        protected override bool ShowDetails()
        {
            // Detail rows are shown only when print parameters exist and the report is not
            // cumulated.
            return RDLReport.Assigned() && RDLReport.Parameters.Assigned() && !RDLReport.Parameters.Cumulate;
        }
      

        protected override void DoFillRCFieldsList(RCReportFields rFields)
        {
            // The field list comes from the reshaped FieldsToSelect plus, when needed, the hidden
            // GROUPINGALL field.
            AddAllFields(rFields);
        }

      


        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            // Resolves the request's column ids before anything reads Column on selections,
            // filters or orders.
            ValidateColumns();
            
               
        }

        private void ValidateColumns()
        {
            ReportColumn column;
            // Attaches the design column to every requested column, filter and order by looking up
            // its ColumnId in ReportColumns; any unknown id stops the report with an exception.
            if (RDLReport.Columns != null)
            {
                foreach (var selectedColumn in RDLReport.Columns)
                {
                    column = null;
                    if (!ReportColumns.TryGetValue(selectedColumn.ColumnId,out column))
                    {
                        throw new Exception("Invalid report column");
                    }

                    selectedColumn.Column = column;

                }
            }

            if (RDLReport.Filters != null)
            {
                foreach (var f in RDLReport.Filters)
                {
                    column = null;
                    if (!ReportColumns.TryGetValue(f.ColumnId, out column))
                    {
                        throw new Exception("Invalid report column");
                    }

                    f.Column = column;
                }
            }

            if (RDLReport.Orders != null)
            {
                foreach(var o in RDLReport.Orders)
                {
                    column = null;
                    if (!ReportColumns.TryGetValue(o.ColumnId, out column))
                    {
                        throw new Exception("Invalid report column");
                    }

                    o.Column = column;
                }
            }

        }

        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            // Adds a sum subreport at the end of the table only when the print parameters ask for
            // a total at report end.
            if (RDLReport != null)
                if (RDLReport.Parameters != null)
                    if (RDLReport.Parameters.ShowSumAtReportEnd)
                    {
                        RCSubReport sub = RCSubReports.CreateSubReport<ReportSumSubReport>();
                        sub.SubReportLocation = SubReportLocation.EndOfTable;
                        subReportList.Add(sub);
                    }
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            // The table gets no header or footer rows of its own; totals come from group footers
            // and the optional end-of-table subreport.
            footerRowDim.TableFooterRowCount = 0;
            footerRowDim.TableHeaderRowCount = 0;
        }

        protected override void DoFillGroupingInformation(RCReportGroupingInformation gInfo)
        {
            DoDefaultGrouping(gInfo);
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The statement must exist before DoPrepareCommand, because AddFilters and AddOrders
            // append to it; its text is read only after they run.
            ReportSelectStatement = DoPrepareSqlStatement();
            using (NPersister persister = new NPersister())
            {
                DoPrepareCommand();
                NDbDataAdapter dap = persister.CreateDbDataAdapter();
                dap.SelectCommand.CommandText = ReportSelectStatement.ToString();
                // Every parameter collected by AddFilters is bound by name.
                foreach (DBParameter p in parameters)
                {
                    dap.SelectCommand.AddParameter(p.Name, p.Value);
                }

                DoBeforeCommandExecute();
                // The UseLatin1Conversion setting, default false, is passed to the loader; the
                // same setting controls caption conversion in GetDisplayName.
                ReportSource = dap.LoadTable(NAppSettings.ReadSetting<bool>("UseLatin1Conversion", false));
               
            }
            // Runs after the persister has been disposed, with ReportSource already filled.
            DoAfterCommandExecute();

            return ReportSource;
        }

        /// <summary>
        /// A non-null value adds a TENANTID condition in AddFilters; this class returns null, so no
        /// tenant filter applies unless a subclass overrides it.
        /// </summary>
        protected virtual Nullable<long> TenantId()
        {
            return null;
        }


        /// <summary>
        /// Hook that runs with the command fully prepared, just before the rows are loaded.
        /// </summary>
        protected virtual void DoBeforeCommandExecute()
        { }

        protected virtual void DoAfterCommandExecute()
        {
            
        }

        /// <summary>
        /// Filters are added before orders; both write into ReportSelectStatement, and filters also
        /// add to the shared parameters list.
        /// </summary>
        protected virtual void DoPrepareCommand()
        {
            AddFilters();
            AddOrders();
        }

        protected virtual NSelectStatement DoPrepareSqlStatement()
        {
            QueryType qType = Design.ReportMetadata.QueryType;
            string strSql = null;
            // Only the View and Sql query types produce text; for any other type strSql stays null
            // when it is passed to Create. A SQL design is wrapped as a derived table aliased a,
            // so select x from t becomes Select * from (select x from t) a, and the appended WHERE
            // and ORDER BY terms apply to its output columns.
            switch(qType)
            {
                case QueryType.View:
                    strSql = "Select * from " + Design.ReportMetadata.View.Name;
                    break;
                case QueryType.Sql:
                    strSql = "Select * from ("+Design.ReportMetadata.Sql.Text+") a ";
                    break;
            }
            return NSelectStatement.Create(strSql);
        }

        protected virtual void AddFilters()
        {
            List<string> expressions = new List<string>();

            //Add tenant restriction
            if (TenantId().HasValue)
            {
                expressions.Add("TENANTID = @param_TenantId");
                parameters.Add(new DBParameter() { Name = "param_TenantId", DbType = System.Data.DbType.Int64, Value = TenantId().Value });
            }


            //Add Branch restriction


            if (RDLReport.FilterByBranch)
            {
                // The branch comes from the current logon's BranchId property; a zero branch adds
                // no condition.
                long brId = LogonDetailBase.Current().GetProperty<long>("BranchId");
                if (brId.Assigned() && brId != 0)
                {
                    expressions.Add("BRANCHID = @param_BranchId");
                    parameters.Add(new DBParameter() { Name = "param_BranchId", DbType = System.Data.DbType.Int64, Value = brId });
                }
            }

            //Add parameter specific filters
            if (RDLReport.Filters != null)
            {
                for (int i = 0; i < RDLReport.Filters.Count; i++)
                {
                    // Each filter gets a parameter prefix built from its position, so the third
                    // filter is given param_2; any parameters it returns are collected for
                    // binding.
                    ReportExpression re = ReportSQLHelper.PrepareExpression(RDLReport.Filters[i], "param_" + i, "", "@");

                    if (re.Parameters != null)
                    {
                        parameters.AddRange(re.Parameters);
                    }

                    expressions.Add(re.Exp);
                }
            }

            //Join all expressions
            string whereFilterString = "";
            if (expressions.Count > 0)
            {
                // All conditions are ANDed inside one pair of parentheses, for example (TENANTID =
                // @param_TenantId and BRANCHID = @param_BranchId), and the result is appended with
                // and after GroupWhere is called on the statement.
                whereFilterString = string.Format("({0})", string.Join(" and ", expressions.ToArray()));
                ReportSelectStatement.GroupWhere();
                ReportSelectStatement.AddWhere("and", whereFilterString);
            }

        }

        protected void AddOrders()
        {
            if (RDLReport.Orders != null)
            {
                // Repeated order entries for the same column name are dropped, so the first
                // entry's direction wins.
                HashSet<string> addedFields = new HashSet<string>();
                foreach (ColumnOrder f in RDLReport.Orders)
                {
                    if (!addedFields.Contains(f.Column.Name))
                    {
                        addedFields.Add(f.Column.Name);
                        ReportSelectStatement.AddOrder(ReportSQLHelper.GetOrderAsText(f.Direction), f.Column.Name);
                    }

                }
            }

        }

        protected void AddAllFields(RCReportFields RFields)
        {
            // The list index becomes the field's index in the report field list.
            for (int i = 0; i < FieldsToSelect.Count; i++)
            {
                AddSelectField(FieldsToSelect[i], i, RFields);
            }

            // With sums but no grouping, a hidden GROUPINGALL field is added after the real
            // fields; AddVirtualHiddenGroup groups on it so the sum footer has a group to belong
            // to.
            if (FieldsToGroupBy.Count == 0 && FieldsToSum.Count > 0)
            {
                RCReportTextField fieldCaption = RFields.AddRCReportTextField("GROUPINGALL", RFields.Count, "GROUPINGALL");
                fieldCaption.IsHidenColumn = true;
            }

        }

        /// <summary>
        /// Builds one table group per grouping field in request order, each with toggling and a
        /// footer, plus either a header or cumulated sorting; with no groupings but some sums, a
        /// single hidden group carries the totals instead.
        /// </summary>
        protected void DoDefaultGrouping(RCReportGroupingInformation GInfo)
        {
            PrintParameters parameters = RDLReport.Parameters;

            // The cumulated layout applies only with exactly one grouping field; if Cumulate is
            // set with two or more groupings, the normal layout is built, though footers and
            // styles still see Cumulate.
            bool reportCumulated = parameters.Assigned() && parameters.Cumulate && FieldsToGroupBy.Count == 1;
            if (FieldsToGroupBy.Count > 0)
            {
                //Tüm sorgular 0. sırada grupluyordu ve rapor halledemiyordu
                //düzeltildi.

                int globalGroupCount = GInfo.TableGroups.Assigned() ? GInfo.TableGroups.Count : 0;
                // New groups are numbered after any groups already present; for example, with 2
                // existing groups and 3 grouping fields they get indexes 2, 3 and 4, while their
                // footers receive positions 0, 1 and 2.
                int systemGroupIndex = globalGroupCount;

                int priority = 0;
                foreach (ColumnOrder ordered in FieldsToGroupBy)
                {
                    var group = GInfo.AddNewTableGroup(systemGroupIndex, reportCumulated ? 0 : 1, 1);

                    group.EnableToggling = true;
                    // The group key is the report field whose name matches the order column; it
                    // exists because HandleOrders puts every order column into FieldsToSelect.
                    group.Grouping.GroupingFieldsList.Add(this.RCReportFieldList[ordered.Column.Name]);

                    group.GroupFooterDataList = CreateGroupFooter(systemGroupIndex - globalGroupCount, parameters);

                    if (reportCumulated == false)
                    {
                        // The first argument is the group's priority; CreateGroupHeader receives
                        // it in the parameter named systemGroupIndex and uses it to pick the
                        // header colours.
                        group.GroupHeaderDataList = CreateGroupHeader(priority, systemGroupIndex, ordered, parameters.Cumulate);
                    }
                    else
                    {
                        //report is cumulated 
                        //sort first by field priority then by sort preferences.

                        //first add sorting with priority ( they are grouping fields order by priority first.
                        foreach (ColumnOrder ord in FieldsToOrder)
                        {
                            // Inside the single cumulated group, rows are sorted by the other
                            // order columns: numeric ones by their summed value, the rest by field
                            // value.
                            if (ord.Column.Name != ordered.Column.Name)
                            {
                                group.Sorting.SortingList.Add(
                                   new RCSortBy()
                                   {
                                       Direction = ord.Direction == OrderDirection.Ascending ? RCSortDirection.Ascending : RCSortDirection.Descending,
                                       Expression = ord.IsNumeric() ? RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList[ord.Column.Name], RCRDLFunctions.Sum) : RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList[ord.Column.Name]) 

                                   });
                            }
                        }
                    }

                    systemGroupIndex++;

                    priority++;
                }
            }
            else if (FieldsToSum.Count() > 0)
            {
                //Add virtual group for sum operations
                AddVirtualHiddenGroup(GInfo, parameters);
            }
        }

        protected virtual string GetDisplayName(string s)
        {
            // When the setting is on, captions pass through Formatter.Latin1ToTurkish; otherwise
            // they are returned unchanged.
            if (NAppSettings.ReadSetting<bool>("UseLatin1Conversion", false))
                return Formatter.Latin1ToTurkish(s);
            return s;
        }

        protected void AddSelectField(SelectColumn selectColumn, int index, RCReportFields fields)
        {

            // The caption is the request's Display text unless it is blank or whitespace, in which
            // case the design's user-defined name is used; the report manager may then resolve it
            // further before conversion.
            var displayName = string.IsNullOrWhiteSpace(selectColumn.Display) ? selectColumn.Column.UserDefinedName : selectColumn.Display;

            displayName = ReportEngine.ReportManager.ResolveDisplayName(RDLReport, displayName);

            displayName = GetDisplayName(displayName);

            if (selectColumn.Column.HasTypeKey)
            {
                var ft = ReportTypeFactory.GetReportType(selectColumn.Column.TypeKey);
                // Enum-typed columns are shown through a Switch expression that maps each stored
                // database value to its translated enum name, for example
                // =Switch(Fields!STATE.Value = "A","Active",Fields!STATE.Value = "P","Passive").
                // String values are quoted and others are written bare. The expression is also
                // stored on the column, and the method returns before reaching the type switch.
                if (ft is ReportEnumType)
                {
                    string fex = "=Switch({0})";

                    List<string> clauses = new List<string>();

                    foreach (Enum e in Enum.GetValues((ft as ReportEnumType).EnumType))
                    {
                        var v=EnumHelper.GetDbValueFromEnum(e);

                        if (v is string)
                        {
                            clauses.Add(string.Format("Fields!{0}.Value = \"{1}\",\"{2}\"", selectColumn.Column.Name, v.ToString(), NLanguageResource.Translate(e)));
                        }
                        else
                        {
                            clauses.Add(string.Format("Fields!{0}.Value = {1},\"{2}\"", selectColumn.Column.Name,v.ToString(), NLanguageResource.Translate(e)));
                        }
                        
                    }

                    selectColumn.Column.DisplayExpression = string.Format(fex, string.Join(",", clauses.ToArray()));

                    fields.AddRCReportExpressionField(selectColumn.Column.Name,
                        index,
                        RCRDLExpressionFactory.CreateCustomRDLExpression(selectColumn.Column.DisplayExpression),
                        selectColumn.IsHidden,
                        displayName);
                    return;
                }
            }

            // The type is matched as a .NET type name string; any name not listed, including
            // String, becomes a text field.
            switch (selectColumn.Column.Type)
            {
                case "Boolean":
                    // The value's ToString is compared with true.ToString(), which is "True"; a
                    // match shows the translated Yes and any other value shows No.
                    fields.AddRCReportExpressionField(selectColumn.Column.Name,
                        index, 
                        RCRDLExpressionFactory.CreateCustomRDLExpression(
                           string.Format("=iif(Fields!{0}.Value.ToString() = \"{1}\",\"{2}\",\"{3}\")"
                           , selectColumn.Column.Name
                           , true.ToString()
                           , NLanguageResource.Translate(LangCommon.Yes)
                           , NLanguageResource.Translate(LangCommon.No)))
                       , selectColumn.IsHidden, displayName);
                     
                    break;
                case "DateTime":
                    fields.AddRCReportDateField(selectColumn.Column.Name,index, selectColumn.IsHidden,displayName);
                    break;
                // All integer widths, from Byte to Int64, map to the same integer field.
                case "Int32":
                    fields.AddRCReportIntegerField(selectColumn.Column.Name,index,selectColumn.IsHidden,displayName);
                    break;
                case "Int16":
                    fields.AddRCReportIntegerField(selectColumn.Column.Name, index, selectColumn.IsHidden, displayName);
                    break;
                case "Int64":
                    fields.AddRCReportIntegerField(selectColumn.Column.Name, index, selectColumn.IsHidden, displayName);
                    break;
                case "Byte":
                    fields.AddRCReportIntegerField(selectColumn.Column.Name, index, selectColumn.IsHidden, displayName);
                    break;
                case "Decimal":
                    // NDSType is stored as a string naming an NDSType member; a missing value or
                    // the literal text "null" means NDSType.None, and a name that is not a member
                    // makes Enum.Parse throw.
                    if (selectColumn.Column.NDSType.Assigned() && selectColumn.Column.NDSType!="null")
                    {
                        fields.AddRCReportFloatPointField(selectColumn.Column.Name, index, selectColumn.IsHidden, (NDSType)Enum.Parse(typeof(NDSType), selectColumn.Column.NDSType), displayName);
                    }
                    else
                    {
                        fields.AddRCReportFloatPointField(selectColumn.Column.Name, index, selectColumn.IsHidden, NDSType.None, displayName);    
                    }
                    
                    break;
                case "Double":
                    if (selectColumn.Column.NDSType.Assigned() && selectColumn.Column.NDSType != "null")
                    {
                        fields.AddRCReportFloatPointField(selectColumn.Column.Name, index, selectColumn.IsHidden, (NDSType)Enum.Parse(typeof(NDSType), selectColumn.Column.NDSType), displayName);
                    }
                    else
                    {
                        fields.AddRCReportFloatPointField(selectColumn.Column.Name, index, selectColumn.IsHidden, NDSType.None, displayName);
                    }

                    break;
                
                case "Float":
                     if (selectColumn.Column.NDSType.Assigned() && selectColumn.Column.NDSType != "null")
                    {
                        fields.AddRCReportFloatPointField(selectColumn.Column.Name, index, selectColumn.IsHidden, (NDSType)Enum.Parse(typeof(NDSType), selectColumn.Column.NDSType), displayName);
                    }
                    else
                    {
                        fields.AddRCReportFloatPointField(selectColumn.Column.Name, index, selectColumn.IsHidden, NDSType.None, displayName);
                    }
                    break;
                default:
                    fields.AddRCReportTextField(selectColumn.Column.Name, index, selectColumn.IsHidden, displayName);
                    break;
            }
        }

        protected virtual FooterFieldDatas CreateGroupHeader(int systemGroupIndex, int priority, ColumnOrder groupColumn, bool isReportCumulated)
        {
            FooterFieldDatas ffd = new FooterFieldDatas();
            // Row 0 of the header holds the caption plus a colon in column 0 and the group value
            // in column 1; the extra argument on the value cell is the visible field count minus
            // one, for example 5 with 6 visible fields. Both cells use the colour chosen by group
            // level.
            ffd.AddFooterField(0,0, RCRDLExpressionFactory.CreateCustomRDLExpression(RCReportFieldList[groupColumn.Column.Name].FieldCaption + ":"), GetGroupHeaderStyle(systemGroupIndex));

            ffd.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList[groupColumn.Column.Name]), RCReportFieldList.CountVisible() - 1, GetGroupHeaderStyle(systemGroupIndex));
            return ffd;
        }

        protected virtual FooterFieldDatas CreateGroupFooter(int priority, PrintParameters parameters)
        {
            List<RCReportField> fieldsList = RCReportFieldList;
            List<int> outerSums = new List<int>();
            FooterFieldDatas ffd = new FooterFieldDatas();


            // In normal mode there is one Sum cell per summed column, placed at that column's
            // field index and right aligned; First throws if a summed column has no report field.
            if (!parameters.Cumulate)
            {
                foreach (SelectColumn sum in FieldsToSum)
                {
                    RCReportCellStyle style = GetStyleByPriority(priority, parameters.Cumulate);
                    style.TextAlign = TextAlign.Right.ToString();
                    SelectColumn selField = sum;
                    RCReportField repField = fieldsList.Where(reportField =>
                            reportField.DataField.Equals(selField.Column.Name)).First();

                    int idxField = RCReportFieldList.FindIndex(repField.DataField);

                    outerSums.Add(idxField);

                    ffd.AddFooterField(0, idxField, RCRDLExpressionFactory.CreateFunctionedRDLExpression(repField, RCRDLFunctions.Sum), style);
                }
            }
            else if (priority+1 == FieldsToGroupBy.Count())
            {
                // In cumulated mode only the innermost group's footer, where priority equals the
                // group count minus one, gets cells, one for each visible selected column: numbers
                // are summed, other values are shown as they are. Outer groups get an empty
                // footer.
                foreach (var p in FieldsToSelect)
                {
                    if (!p.IsHidden)
                    {
                        var selField = p;

                        var repField = fieldsList.Where(reportField =>
                            reportField.DataField.Equals(selField.Column.Name)
                            && reportField.IsHidenColumn.Equals(false)).FirstOrDefault();

                        // Skips columns whose report field is missing or hidden.
                        if (!repField.NotAssigned())
                        {
                            int idxField = RCReportFieldList.FindIndex(repField.DataField);

                            outerSums.Add(idxField);

                            var style = GetStyleByPriority(priority, parameters.Cumulate);

                            if (selField.IsNumeric())
                            {
                                style.TextAlign = TextAlign.Right.ToString();
                                ffd.AddFooterField(0, idxField, RCRDLExpressionFactory.CreateFunctionedRDLExpression(repField, RCRDLFunctions.Sum), style);
                            }
                            else
                            {
                                ffd.AddFooterField(0, idxField, RCRDLExpressionFactory.CreateFieldValueRDLExpression(repField), style);
                            }
                        }
                    }
                }
            }

            return ffd;
        }

        protected virtual void AddVirtualHiddenGroup(RCReportGroupingInformation GInfo, PrintParameters parameters)
        {
            // Subreports do not get the virtual group.
            if (fIsSubReport)
                return;

            // Appended after the existing groups and grouped on the hidden GROUPINGALL field added
            // by AddAllFields, with a footer built at priority 0.
            var group1 = GInfo.AddNewTableGroup(checked(GInfo.TableGroups.Assigned() ? GInfo.TableGroups.Count : 0), 0, 1);

            group1.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["GROUPINGALL"]);

            group1.GroupFooterDataList = CreateGroupFooter(0, parameters);
        }
        #endregion

        #region "Private methods"

        private RCReportCellStyle GetGroupHeaderStyle(int priority)
        {
            RCReportCellStyle style = new RCReportCellStyle().GetGroupHeaderCellStyle();

            // The index is priority modulo 5, so the palette repeats every five levels; for
            // example, priority 7 uses the third entry, mid-gray with black text. The border
            // colour is set to the background colour.
            style.BackgroundColor = style.BorderColorInfo.DefaultColor = groupBackgroundColors[priority == 0 ? 0 : priority%5];
            style.TextColor = groupTextColors[priority == 0 ? 0 : priority % 5];

            return style;
        }

        protected virtual RCReportCellStyle GetStyleByPriority(int priority, bool isReportCumulated)
        {
            RCReportCellStyle style = new RCReportCellStyle();

            bool priority2 = priority + 1 == FieldsToGroupBy.Count;
            // Because && binds before ||, bold dark-red right-aligned text applies to priority 0
            // unless it is the last group of a cumulated report, and to priority 1 when the report
            // is not cumulated. For example, with three groups and no cumulation, priorities 0 and
            // 1 are styled and 2 stays plain; with one cumulated group, priority 0 stays plain.
            if (priority == 0 && !priority2 || priority == 0 && isReportCumulated == false || priority == 1 && isReportCumulated == false)
            {
                style.TextAlign = TextAlign.Right.ToString();
                style.FontWeight = "Bold";
                style.TextColor = new RCColor(Color.Firebrick);
            }

            return style;
        }

        private void HandleOrders()
        {
            // This is the last order entry flagged Group, or null when none is; IndexOf then
            // returns -1, so the two cumulated branches below never match.
            var lastField = FieldsToOrder.Where(field => field.Group).DefaultIfEmpty().Last();
            int lastFieldIndx = (FieldsToOrder.ToList()).IndexOf(lastField);

            foreach (ColumnOrder field in FieldsToOrder)
            {
                var selected = FieldsToSelect.Where(selectField =>
                                         selectField.Column.Name.Equals(field.Column.Name)).ToList();
                var grouped = FieldsToGroupBy.Where(selectField =>
                                     selectField.Column.Name.Equals(field.Column.Name)).ToList();
                var isCumulated = this.RDLReport.Parameters.Cumulate;
                var currentIdx = (FieldsToOrder.ToList()).IndexOf(field);


                // For the innermost group column of a cumulated report that is already selected:
                // with a single grouping it is moved to the first position as a fresh visible
                // entry, and flags set on the original entry are not copied. With several
                // groupings it stays in place but is hidden.
                if (selected.Count != 0 &&
                    isCumulated != false &&
                    lastFieldIndx == currentIdx)
                {
                    if (FieldsToGroupBy.Count == 1)
                    {
                        FieldsToSelect.Remove(selected[0]);
                        FieldsToSelect.Insert(0, new SelectColumn()
                        {
                            Column = field.Column,
                            ColumnId =  field.ColumnId,
                            Display = field.Column.UserDefinedName
                        });
                    }
                    else
                    {
                        selected[0].IsHidden = true;
                    }

                }
                else if (isCumulated && lastFieldIndx == currentIdx)
                {
                    // If the innermost group column of a cumulated report is not selected, it is
                    // inserted at the front and is visible only when it is the single grouping.
                    FieldsToSelect.Insert(0, new SelectColumn()
                       {
                           Column = field.Column,
                           ColumnId = field.ColumnId,
                           Display = field.Column.UserDefinedName,
                           IsHidden = FieldsToGroupBy.Count == 1 ? false : true
                       });
                }
                else if (selected.Count == 0)
                {
                    // Any other unselected order column is appended hidden, so that grouping and
                    // sorting, which look fields up by name in RCReportFieldList, can find it.
                    FieldsToSelect.Add(new SelectColumn()
                    {
                        Column = field.Column,
                        ColumnId = field.ColumnId,
                        IsHidden = true,
                        Display = field.Column.UserDefinedName
                    });
                }
                else if (grouped.Count == 1)
                {
                    // A selected column that is also a grouping column is hidden from the detail
                    // columns.
                    selected[0].IsHidden = true;
                }
            }
        }
        #endregion
    }
}
