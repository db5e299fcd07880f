/*
 * Builds a drag-and-drop organisation chart page from query-string settings and binds database
 * rows to a chart control. Page_Load first fills the shared Parameters object, then GetChartData
 * runs the chart query and reshapes rows before binding: either degree offsets or base64 photos,
 * then a cleaned department list and converted text. When holding nodes are requested, it rebinds
 * with a second data set that adds ancestors and assistants found by extra queries. Rows are read
 * by column position (0 id, 5 manager id, 7 photo bytes, 11 degree, 13 assistant id, 14 base64
 * photo), so the query column order must stay fixed. Drops are recorded in view state and in
 * hidden fields.
 */
using System.Web;
using System.Web.UI;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.Framework.Entity;
using System.Data;
using OrgChart.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using OrgChart.Core.Assistant;
using OrgChart.Core.Items;
using OrgChart.Web.DataAccess;
using OrgChart.Web.Utility;
using Extensions;
namespace Dorlevel.Common.ASP
{
    /// <summary>
    /// DragDropOrgChart - ASP.Net Organisation Chart with drag drop functionality
    /// Chart Resource: http://orgchart.codeplex.com/
    /// </summary>
    public class DragDropOrgChart : System.Web.UI.Page
    {
        #region Variables and Properties
        /// <summary>
        /// Constant true, so column 10 is always converted in SetOrganizationalInfoField.
        /// </summary>
        private readonly static bool showAny = true;
        /// <summary>
        /// Copied from Parameters.ShowPhotos just before the first DataBind in GetChartData, so it
        /// holds the requested value while binding runs.
        /// </summary>
        public bool showPhotosItem = false;
        /// <summary>
        /// Null until SetOrgChartParameters runs, and read by GetChartData and its helpers, so
        /// those helpers need it set first.
        /// </summary>
        public OrgChartParameters Parameters;

        /// <summary>
        /// Pixel scale and threshold used by SetDegrees when it turns degree gaps into offsets.
        /// </summary>
        static readonly int itemHeight = 150;

        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        /// <summary>
        /// Filled by DragDropChart_ItemDropped with the ids from the last drop; DraggedItemCode is
        /// set alongside it.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlInputHidden DroppedItemCode;
        protected System.Web.UI.HtmlControls.HtmlInputHidden DraggedItemCode;
        /// <summary>
        /// Receives the root unique id found in SetOrgChartParameters.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField _rootId_;
        /// <summary>
        /// Passed by ref into GetChartData, which sets its data source, start value and layout
        /// options.
        /// </summary>
        protected DataBoundOrganisationChart DragDropChart;

        #endregion
        #region OrgChart Function
        /// <summary>
        /// GetChartData
        /// </summary>
        /// <param name="orgChart"></param>
        public void GetChartData(ref DataBoundOrganisationChart orgChart)
        {
            // This one operations object serves every query in this method and is disposed when
            // the method ends.
            using (OrgChartDbOperations orgChartOperatons = new OrgChartDbOperations())
            {
                string orgChartWithAssistantQuery = orgChartOperatons.BuiltOrgChartQuery(Parameters);

                DataSet orgChartDataSet = orgChartOperatons.Execute(orgChartWithAssistantQuery);

                // Degree view rewrites column 11 into vertical offsets; otherwise column 11 is
                // zeroed and photos are encoded.
                if (Parameters.ShowDegreeView)
                {
                    orgChart.EnableSmartDraw = false;
                    SetDegrees(orgChartDataSet);
                }
                else
                {
                    DataTable dt = orgChartDataSet.Tables[0];
                    foreach (DataRow row in dt.Rows)
                    {
                        // Zeroing column 11 makes every node use the same vertical offset outside
                        // degree view.
                        row[11] = 0;
                        // A DBNull photo prints as an empty string and is skipped; any other value
                        // must be a byte array, or the cast throws.
                        if (!string.IsNullOrEmpty(row[7].ToString()))
                        {
                            byte[] binarydata = (byte[])row[7];
                            // The base64 text goes into column 14, so markup can use the photo
                            // without another query.
                            row[14] =System.Convert.ToBase64String(binarydata, 0, binarydata.Length);

                        }
                    }

                    orgChart.EnableSmartDraw = false;
                }
                orgChart.AssistantItem.AssistantField = "ASISTAN";

                orgChart.AssistantItem.LineStyle = "dashed";

                SetOrganizationalInfoField(orgChartDataSet);

                orgChart.DataSource = orgChartDataSet.Tables[0];
                showPhotosItem = Parameters.ShowPhotos;
                // This first bind fills ChartItems, which GetNodesNotHavingInfo reads to seed its
                // result set.
                orgChart.DataBind();

                // Holding nodes need a non-empty node filter; the chart is then rebound from the
                // extended data set.
                if (Parameters.ShowHoldingNodes && Parameters.Nodes != "")
                {
                    string emptyNodeQuery = orgChartOperatons.BuiltRootOrgChartQuery(Parameters);
                    DataSet emptyDataSet = GetNodesNotHavingInfo(orgChartDataSet.Tables[0],
                        emptyNodeQuery, orgChart);

                    // Scans for the row with the smallest id in column 0. An empty result makes
                    // Rows[0] throw before the scan.
                    int min = 10000000;
                    DataRow minRow = emptyDataSet.Tables[0].Rows[0];
                    foreach (DataRow emptyRow in emptyDataSet.Tables[0].Rows)
                    {
                        if (min > Convert.ToInt32(emptyRow[0]))
                        {
                            min = Convert.ToInt32(emptyRow[0]);
                            minRow = emptyRow;
                        }
                    }

                    // A lowest-id row that still has a manager is replaced by its topmost ancestor
                    // in the set. Example: id 5 has manager 30, and 30 has manager 0, so the chart
                    // starts at 30.
                    if (Convert.ToInt32(minRow[5]) != 0)
                    {
                        minRow = FindMaxManager(emptyDataSet, minRow);
                    }

                    SetOrganizationalInfoField(emptyDataSet);
                    orgChart.DataSource = emptyDataSet.Tables[0];
                    // The chosen row's id becomes the root from which the second bind draws the
                    // chart.
                    orgChart.StartValue = Convert.ToInt32(minRow[0]);
                    orgChart.DataBind();
                }
                orgChart.ChartItemToolTip = "";

                // Runs after binding and chooses whether the first item is hidden, based on the
                // node count for Parameters.
                SetChartView(orgChart);

                orgChart.VerticalLineHeight = 30;
            }
        }

        /// <summary>
        /// FindMaxManager
        /// </summary>
        /// <param name="nodeSet"></param>
        /// <param name="min"></param>
        /// <returns></returns>
        public static DataRow FindMaxManager(DataSet nodeSet, DataRow min)
        {
            // Climbs manager links from column 5 until a manager id has no row in the set, then
            // returns the last row found. If the manager links form a cycle inside the set, the
            // loop does not end.
            while (true)
            {
                DataRow newRow = FindNodeInDataSet(nodeSet, Convert.ToInt32(min[5]));
                if (newRow == null)
                    return min;

                min = newRow;
            }
        }

        /// <summary>
        /// Finds a node in dataset.
        /// </summary>
        /// <param name="nodeSet">The tree.</param>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        public static DataRow FindNodeInDataSet(DataSet nodeSet, int item)
        {
            // Equals compares boxed values, so a row matches only when column 0 holds an Int32
            // equal to item; a long or decimal column never matches.
            return (from DataRow rr in nodeSet.Tables[0].Rows
                    where rr[0].Equals(item)
                    select rr).FirstOrDefault();
        }

        /// <summary>
        /// GetNodesNotHavingInfo
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="baseQuery"></param>
        /// <param name="orgChart"></param>
        /// <returns></returns>
        protected DataSet GetNodesNotHavingInfo(DataTable dataTable, string baseQuery, DataBoundOrganisationChart orgChart)
        {
            // baseQuery comes from BuiltRootOrgChartQuery, and the IS NULL conditions below are
            // appended to it.
            string emptyDataQuery = baseQuery;

            // Nodes must have at least six comma-separated positions, or the indexing below
            // throws. Example: "A,,C,,," sets anaBolge to "A" and bolum to "C", and leaves the
            // other four empty.
            string[] nodes = Parameters.Nodes.Split(',');

            string anaBolge = nodes[0];
            string altBolge = nodes[1];
            string bolum = nodes[2];
            string departman = nodes[3];
            string birim = nodes[4];
            string mevki = nodes[5];

            // Each non-empty level adds an IS NULL condition on its own code column, so the extra
            // query keeps only rows lacking every code that was given.
            if (!string.IsNullOrEmpty(anaBolge))
            {
                emptyDataQuery += " AND ANABOLGE_KOD IS NULL ";
            }

            if (!string.IsNullOrEmpty(altBolge))
            {
                emptyDataQuery += " AND ALTBOLGE_KOD IS NULL ";
            }

            if (!string.IsNullOrEmpty(bolum))
            {
                emptyDataQuery += " AND BOLUM_KOD IS NULL ";
            }

            if (!string.IsNullOrEmpty(departman))
            {
                emptyDataQuery += " AND DEPARTMAN_KOD IS NULL ";
            }

            if (!string.IsNullOrEmpty(birim))
            {
                emptyDataQuery += " AND BIRIM_KOD IS NULL ";
            }

            if (!string.IsNullOrEmpty(mevki))
            {
                emptyDataQuery += " AND POZISYON_KOD IS NULL ";
            }

            DataSet baseDs;
            using (OrgChartDbOperations orgChartOperatons = new OrgChartDbOperations())
            {
                // This table lists the ids that may be added as managers or assistants.
                baseDs = orgChartOperatons.Execute(emptyDataQuery);
            }

            DataTable datatableForEmpty = baseDs.Tables[0];

            // Keys serve both as the set of ids already included and as the work list; Add would
            // throw on a duplicate, which the ContainsKey checks prevent.
            Dictionary<int, bool> result = new Dictionary<int, bool>();

            DataSet newDs = new DataSet("nodeSet");
            DataTable newTable = new DataTable("table1");

            // Clone copies only the schema, so newTable starts empty with the bound table's
            // columns; the DataTable created above is replaced.
            newTable = dataTable.Clone();
            newDs.Tables.Add(newTable);
            // A second, empty table is also added; callers read only Tables[0].
            newDs.Tables.Add();
            // Seeds the result with every item the first DataBind produced, using column 0 of each
            // data item as its id.
            foreach (OrgChartItem node in orgChart.ChartItems)
            {
                result.Add(Convert.ToInt32(node.DataItem.ItemArray[0]), true);
                newDs.Tables[0].Rows.Add(node.DataItem.ItemArray);
            }

            // Count is read on each pass, so managers and assistants added inside the loop are
            // processed too, and the chart climbs further up.
            for (int i = 0; i < result.Count; i++)
            {
                int nodeToProceed = result.ElementAt(i).Key;
                // Each id is fetched again through GetChartItem, which is a separate query and
                // throws if the base query returns no row for that id.
                DataRow row = GetChartItem(baseQuery, nodeToProceed);

                int manager = Convert.ToInt32(row[5]);
                // A manager is added only if it appears in the IS NULL filtered table and is not
                // already included.
                bool rootState = CheckItemNeeded(manager, datatableForEmpty);

                if (rootState && !result.ContainsKey(manager))
                {
                    result.Add(manager, true);
                    var asd = GetChartItem(baseQuery, manager);

                    newDs.Tables[0].Rows.Add(asd.ItemArray);
                }

                int? assitantId = null;
                // Column 13 holds the assistant id; DBNull means the node has no assistant.
                if (row[13] != DBNull.Value)
                    assitantId = Convert.ToInt32(row[13]);

                if (assitantId.HasValue)
                {
                    bool assitantState = CheckItemNeeded(Convert.ToInt32(assitantId), datatableForEmpty);
                    if (assitantState && !result.ContainsKey(Convert.ToInt32(assitantId)))
                    {
                        result.Add(Convert.ToInt32(assitantId), true);
                        var asd2 = GetChartItem(baseQuery, Convert.ToInt32(assitantId));
                        newDs.Tables[0].Rows.Add(asd2.ItemArray);
                    }
                }
            }
            return newDs;
        }

        /// <summary>
        /// CheckItemNeeded
        /// </summary>
        /// <param name="managerId"></param>
        /// <param name="datatableForEmpty"></param>
        /// <returns></returns>
        public bool CheckItemNeeded(int managerId, DataTable datatableForEmpty)
        {
            // Returns true when any row's column 0 equals managerId, using the same boxed Int32
            // equality as FindNodeInDataSet.
            return (from DataRow item in datatableForEmpty.Rows
                    where item[0].Equals(managerId)
                    select item).Any();
        }

        /// <summary>
        /// FindItemInDataTable
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public DataRow FindItemInDataTable(DataTable dataTable, int item)
        {
            // Works like FindNodeInDataSet but searches a single table; it returns null when no
            // row has that id.
            return (from DataRow row in dataTable.Rows
                    where row[0].Equals(item)
                    select row).FirstOrDefault();
        }

        /// <summary>
        /// ConvertDorlevelToTurkish
        /// </summary>
        /// <param name="netString"></param>
        /// <returns></returns>
        public static string ConvertDorlevelToTurkish(string netString)
        {
            // Applied to columns 2, 3, 8 and 10 by SetOrganizationalInfoField.
            return TurkishConvertor.ConvertToTurkish(netString);
        }

        /// <summary>
        /// SetChartView
        /// </summary>
        /// <param name="orgChart"></param>
        public void SetChartView(DataBoundOrganisationChart orgChart)
        {
            using (OrgChartDbOperations orgChartOperatons = new OrgChartDbOperations())
            {
                // A count of 0 leaves HideFirstItem unchanged; 1 always shows the item; more than
                // 1 follows ShowMainNode.
                int nodeCount = orgChartOperatons.GetOrgChartNodeCount(Parameters);
                if (nodeCount == 1)//Eger bir tane node gelir ise hideFirstItem false olmali.
                {
                    orgChart.HideFirstItem = false;
                }
                else if (nodeCount > 1)
                {
                    orgChart.HideFirstItem = !Parameters.ShowMainNode;

                    if (Parameters.ShowMainNode)
                    {
                        // Showing the main node raises MaximumDepth by one on top of the value set
                        // from the level parameter in SetOrgChartParameters.
                        orgChart.MaximumDepth += 1;
                    }
                }
            }
        }

        /// <summary>
        /// SetDegrees
        /// </summary>
        /// <param name="orgchartData"></param>
        public void SetDegrees(DataSet orgchartData)
        {
            // dt and dataTable refer to the same table; both names are used below.
            DataTable dt = orgchartData.Tables[0];

            DataTable dataTable = orgchartData.Tables[0];
            int maximumDegree = 0;
            int minimumDegree = 0;
            using (OrgChartDbOperations orgChartOperatons = new OrgChartDbOperations())
            {
                // If both bounds come back 0, no degrees are changed.
                maximumDegree = orgChartOperatons.GetMaxDegree();
                minimumDegree = orgChartOperatons.GetMinDegree();
            }
            if (maximumDegree != 0 || minimumDegree != 0)
            {
                // Collects each distinct manager id from column 5, keeping first-seen order.
                List<int> managerIds = new List<int>();

                foreach (DataRow row in dataTable.Rows)
                {
                    if (!managerIds.Contains(Convert.ToInt32(row[5])))
                    {
                        managerIds.Add(Convert.ToInt32(row[5]));
                    }
                }

                foreach (int item in managerIds)
                {
                    // For this manager, collects the degrees of its direct reports and their row
                    // indexes.
                    List<int> degrees = new List<int>();
                    List<int> itemIds = new List<int>();

                    int rowIndexCounter = 0;
                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (Convert.ToInt32(row[5]) == item)
                        {
                            degrees.Add(row[11] == DBNull.Value ? 0 : Convert.ToInt32(row[11]));
                            itemIds.Add(rowIndexCounter);
                        }
                        rowIndexCounter++;

                    }

                    // Never empty, because every manager id came from at least one row that
                    // reports to it.
                    int max = degrees[0];
                    int min = degrees[0];

                    foreach (int i in degrees)
                    {
                        if (i > max)
                            max = i;

                        if (i < min)
                            min = i;
                    }

                    // The manager's own degree, taken from the last row whose id matches. It stays
                    // 0 when the manager has no row, for example manager 0, and then no report is
                    // changed.
                    int nodeDegree = 0;
                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (Convert.ToInt32(row[0]) == item)
                        {
                            nodeDegree = Convert.ToInt32(row[11] == DBNull.Value ? 0 : Convert.ToInt32(row[11]));
                        }
                    }

                    // Each report row is rewritten only if the manager's degree is non-zero and at
                    // least the highest report degree, and the report's own degree differs from
                    // that maximum.
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        foreach (int itemId in itemIds)
                            if (itemId == i && nodeDegree != 0 && nodeDegree >= max)
                            {
                                DataRow selectedRow = dt.Rows[itemId];
                                if (max != (selectedRow[11] == DBNull.Value ? 0 : Convert.ToInt32(selectedRow[11])))
                                {
                                    int prevDegree = (selectedRow[11] == DBNull.Value ? 0 : Convert.ToInt32(selectedRow[11]));
                                    // The divisor falls back to 1 when the manager's degree equals
                                    // the maximum, which avoids dividing by zero.
                                    int divisor = nodeDegree - max == 0 ? 1 : nodeDegree - max;
                                    // Integer arithmetic. With manager 10, max 8 and report 6:
                                    // divisor 2, giving 4*150/2 = 300. With manager 200, max 180
                                    // and report 170: 30*150*10/20 = 2250.
                                    if (nodeDegree >= itemHeight)
                                    {
                                        selectedRow[11] = Math.Abs(nodeDegree - prevDegree) * itemHeight * (max - prevDegree) / divisor;
                                    }
                                    else
                                    {
                                        selectedRow[11] = Math.Abs(nodeDegree - prevDegree) * itemHeight / divisor;
                                    }
                                        // Leaves the inner loop once the matching index has been
                                        // rewritten. Reports already at the maximum keep their
                                        // degree value in column 11.
                                        break;
                                }
                            }
                    }
                }
            }
        }

        /// <summary>
        /// SetOrganizationalInfoField
        /// </summary>
        public void SetOrganizationalInfoField(DataSet dt)
        {
            DataTable dataTable = dt.Tables[0];
            foreach (DataRow row in dataTable.Rows)
            {
                // The fifth-from-last column holds a comma-separated department list. Empty
                // entries are dropped and the rest rejoined with ", ", so "Sales,,HR," becomes
                // "Sales, HR".
                string departmentListData = row[dataTable.Columns.Count - 5].ToString();

                string[] departmentNames = departmentListData.Split(',');
                string newDepartmentData = "";

                foreach (string departmentName in departmentNames)
                {
                    if (!departmentName.Equals(""))
                        newDepartmentData = newDepartmentData + departmentName + ", ";
                }
                if (newDepartmentData.EndsWith(", "))
                {
                    newDepartmentData = newDepartmentData.Remove(newDepartmentData.Length - 2);
                }
                row[dataTable.Columns.Count - 5] = newDepartmentData;

                //If manager id is zero, this node is root node and we get company name for give main node the company name as name
                if (Convert.ToInt32(row[5]) == 0)
                {
                    // Each root row opens its own operations object to fetch the company name.
                    SetMainNodeDetails(row);
                }
            }


            //Turkish character converter
            dataTable = dt.Tables[0];
            // This pass runs after the root rows get the company name, so that name is converted
            // too.
            foreach (DataRow row in dataTable.Rows)
            {
                /* Row indexes.
                     * Index[2] = Ad Soyad
                     * Index[3] = Pozisyon İsmi
                     * Index[8] = Şube adı (Main node)
                     */
                {
                    row[2] = ConvertDorlevelToTurkish(row[2].ToString());
                }
                {
                    row[3] = ConvertDorlevelToTurkish(row[3].ToString());
                }
                {
                    row[8] = ConvertDorlevelToTurkish(row[8].ToString());
                }

                if (showAny)
                {
                    row[10] = ConvertDorlevelToTurkish(row[10].ToString());
                }
            }
        }

        /// <summary>
        /// Sets the main node details.
        /// </summary>
        /// <param name="mainRow">The main row.</param>
        private void SetMainNodeDetails(DataRow mainRow)
        {
            using (OrgChartDbOperations orgChartOperatons = new OrgChartDbOperations())
            {
                // The company name overwrites column 8 of the root row.
                mainRow[8] = orgChartOperatons.GetCompanyName();
            }
        }

        /// <summary>
        /// Gets the chart item.
        /// </summary>
        /// <param name="sqlQuery">The SQL query.</param>
        /// <param name="uniqueId">The unique identifier.</param>
        /// <returns></returns>
        public DataRow GetChartItem(string sqlQuery, int uniqueId)
        {
            using (OrgChartDbOperations orgChartOperatons = new OrgChartDbOperations())
            {
                // Appends a UNIQUEID filter to the given query and returns the first row; an empty
                // result throws.
                return orgChartOperatons.Execute(sqlQuery + " AND UNIQUEID=" + uniqueId).Tables[0].Rows[0];
            }
        }

        /// <summary>
        /// HasPhotoData
        /// </summary>
        /// <param name="id"></param>
        /// <param name="managerId"></param>
        /// <returns></returns>
        public bool HasPhotoData(string id, string managerId)
        {
            // True when an id is present, or when the manager id is 0 (the root). A null managerId
            // converts to 0, and non-numeric text throws FormatException.
            if (!string.IsNullOrEmpty(id))
            {
                return true;
            }
            if (Convert.ToInt32(managerId) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// GetNoPictureData
        /// </summary>
        /// <returns></returns>
        public string GetNoPictureData()
        {
            // Returns a JavaScript statement that sets the element's src to the placeholder image,
            // resolved to an application-relative URL.
            return "this.src='" + this.ResolveUrl("~/Content/hrtheme/images/no_picture.jpg") + "'";
        }

        /// <summary>
        /// DragDropChart_ItemDropped
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="draggedItemId"></param>
        /// <param name="droppedItemId"></param>
        public bool DragDropChart_ItemDropped(object sender, string draggedItemId, string droppedItemId)
        {
            // Id "1" is refused with false and records nothing; any other drop is stored in view
            // state and the hidden fields.
            if (draggedItemId == "1")
            {
                return false;
            }
            this.ViewState["ItemDropped"] = true;
            this.ViewState["DraggedItemId"] = draggedItemId;
            this.ViewState["DroppedItemId"] = droppedItemId;

            DraggedItemCode.Value = draggedItemId;
            DroppedItemCode.Value = droppedItemId;
            return true;
        }

        /// <summary>
        /// btnRemove_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnRemove_Click(object sender, EventArgs e)
        {
            // The sender must be a Button; its CommandArgument names the chart to delete, and the
            // chart is then rebound from its current data source.
            Button btn = (Button)sender;
            string commandArgument = btn.CommandArgument;
            using (OrgChartDbOperations orgChartOperatons = new OrgChartDbOperations())
            {
                orgChartOperatons.DeletePassiveChart(commandArgument);
            }
            DragDropChart.DataBind();
        }

        /// <summary>
        /// DragDropChart_TierCreating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="tier"></param>
        /// <param name="currentDepth"></param>
        /// <param name="isRootNode"></param>
        public void DragDropChart_TierCreating(object sender, TierAnalyzer tier, int currentDepth, bool isRootNode)
        {
            // More than three children sets item height to 150 pixels; otherwise the vertical line
            // height is set to 30.
            if (tier.AllChildren.Count > 3)
            {//3 tane child verilen her tier için kendi yüksekliklerini ayarlar
                DragDropChart.ChartItem.ItemStyle.Height = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            }
            else
            {
                DragDropChart.VerticalLineHeight = 30;
            }

        }

        /// <summary>
        /// Page_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Page_Load(object sender, EventArgs e)
        {
            // Parameters must be filled before GetChartData reads them; the drop handler is
            // attached only after the chart is bound.
            SetOrgChartParameters();
            GetChartData(ref DragDropChart);
            DragDropChart.ItemDropped += this.DragDropChart_ItemDropped;
        }

        /// <summary>
        /// Fills Parameters from the query string and the scenario state, and sets the chart's
        /// start value and depth.
        /// </summary>
        public void SetOrgChartParameters()
        {
            try
            {
                Parameters = new OrgChartParameters();

                string _empNo;
                // A missing or empty empno leaves EmployeeNumber unset.
                if (Request.QueryString["empno"] == null || Request.QueryString["empno"] == "")
                {
                    _empNo = "";
                }
                else
                {
                    _empNo = Request.QueryString["empno"];
                }

                //QueryChartParameters
                string maximumChartLevel = Request.QueryString["level"];
                string chartId = Request.QueryString["chartId"];

                if (!string.IsNullOrEmpty(_empNo))
                {
                    Parameters.EmployeeNumber = Convert.ToInt32(_empNo);
                }

                // A missing chartId or level converts from null to 0; non-numeric text throws
                // FormatException, which the catch below wraps.
                Parameters.ChartId = Convert.ToInt32(chartId);
                Parameters.ChartLevel = Convert.ToInt32(maximumChartLevel);

                //Bildirim scenario durumlarına göre burası pasif, aktif,eski senaryo olup olmadıgına göre
                #region Scenario Status Set
                using (OrgChartDbOperations orgChartOperatons = new OrgChartDbOperations())
                {
                    bool activeScenario = false;
                    bool oldScenario = false;

                    // The Old state counts as active and old, Active as active only, and Passive
                    // or any other value as neither.
                    var scenarioState = orgChartOperatons.GetScenarioState(Parameters.ChartId);

                    switch (scenarioState)
                    {
                        case OrgScenarioState.Passive:
                            this.ViewState["active"] = false;
                            this.ViewState["oldScenario"] = false;
                            break;

                        case OrgScenarioState.Active:
                            this.ViewState["active"] = true;
                            this.ViewState["oldScenario"] = false;
                            activeScenario = true;
                            break;

                        case OrgScenarioState.Old:
                            this.ViewState["active"] = true;
                            this.ViewState["oldScenario"] = true;
                            activeScenario = true;
                            oldScenario = true;
                            break;
                        default:
                            this.ViewState["active"] = false;
                            this.ViewState["oldScenario"] = false;
                            break;
                    }

                    Parameters.IsChartActive = activeScenario;
                    Parameters.IsOldChart = oldScenario;
                    #endregion
                    // Called after the scenario flags are stored, so Parameters already carries
                    // them when the root id is looked up.
                    int empNumerator = orgChartOperatons.GetUniqueIdOfEmployee(Parameters);

                    // The root id goes into the hidden field and becomes the chart's StartValue
                    // and ChartRootId.
                    this._rootId_.Value = empNumerator.ToString();

                    //Set Start Value of Dragdrop Chart
                    Parameters.ChartRootId = empNumerator;
                    Parameters.MaximumChartLevel = Convert.ToInt32(maximumChartLevel);
                    DragDropChart.StartValue = empNumerator;
                    // SetChartView may later add one level to this depth.
                    DragDropChart.MaximumDepth = Convert.ToInt32(maximumChartLevel);
                }

                // Each flag is true only when its value equals "true", ignoring case; a missing or
                // other value gives false.
                Parameters.ShowHoldingNodes = !string.IsNullOrWhiteSpace(Request.QueryString["showHoldingNodes"]) && Request.QueryString["showHoldingNodes"].ToLower().Equals("true");

                // An empty Nodes value turns off the holding-node rebind in GetChartData.
                if (string.IsNullOrWhiteSpace(Request.QueryString["nodes"]))
                {
                    Parameters.Nodes = "";
                }
                else
                {
                    Parameters.Nodes = Request.QueryString["nodes"];
                }

                Parameters.ShowDepartment = !string.IsNullOrWhiteSpace(Request.QueryString["showDept"]) && Request.QueryString["showDept"].ToLower().Equals("true");
                Parameters.ShowMain = !string.IsNullOrWhiteSpace(Request.QueryString["showMain"]) && Request.QueryString["showMain"].ToLower().Equals("true");
                Parameters.ShowSubSection = !string.IsNullOrWhiteSpace(Request.QueryString["showSub"]) && Request.QueryString["showSub"].ToLower().Equals("true");
                Parameters.ShowUnit = !string.IsNullOrWhiteSpace(Request.QueryString["showUnit"]) && Request.QueryString["showUnit"].ToLower().Equals("true");
                Parameters.ShowSection = !string.IsNullOrWhiteSpace(Request.QueryString["showSection"]) && Request.QueryString["showSection"].ToLower().Equals("true");
                Parameters.ShowGroupCode = !string.IsNullOrWhiteSpace(Request.QueryString["showGroupCode"]) && Request.QueryString["showGroupCode"].ToLower().Equals("true");
                Parameters.ShowC1 = !string.IsNullOrWhiteSpace(Request.QueryString["showC1"]) && Request.QueryString["showC1"].ToLower().Equals("true");
                Parameters.ShowC2 = !string.IsNullOrWhiteSpace(Request.QueryString["showC2"]) && Request.QueryString["showC2"].ToLower().Equals("true");
                Parameters.ShowC3 = !string.IsNullOrWhiteSpace(Request.QueryString["showC3"]) && Request.QueryString["showC3"].ToLower().Equals("true");
                Parameters.ShowC4 = !string.IsNullOrWhiteSpace(Request.QueryString["showC4"]) && Request.QueryString["showC4"].ToLower().Equals("true");
                // This flag is read from the key "showCFive", unlike the other numbered keys.
                Parameters.ShowC5 = !string.IsNullOrWhiteSpace(Request.QueryString["showCFive"]) && Request.QueryString["showCFive"].ToLower().Equals("true");
                Parameters.ShowC6 = !string.IsNullOrWhiteSpace(Request.QueryString["showC6"]) && Request.QueryString["showC6"].ToLower().Equals("true");
                Parameters.ShowC7 = !string.IsNullOrWhiteSpace(Request.QueryString["showC7"]) && Request.QueryString["showC7"].ToLower().Equals("true");
                Parameters.ShowC8 = !string.IsNullOrWhiteSpace(Request.QueryString["showC8"]) && Request.QueryString["showC8"].ToLower().Equals("true");
                Parameters.ShowPhotos = !string.IsNullOrWhiteSpace(Request.QueryString["showPhotos"]) && Request.QueryString["showPhotos"].ToLower().Equals("true");
                Parameters.ShowMainNode = !string.IsNullOrWhiteSpace(Request.QueryString["showMainNode"]) && Request.QueryString["showMainNode"].ToLower().Equals("true");
                Parameters.ShowDegreeView = !string.IsNullOrWhiteSpace(Request.QueryString["degreeView"]) && Request.QueryString["degreeView"].ToLower().Equals("true");
                Parameters.ShowAsMatris = !string.IsNullOrWhiteSpace(Request.QueryString["ShowAsMatris"]) && Request.QueryString["ShowAsMatris"].ToLower().Equals("true");


            }
            catch (Exception ex)
            {
                // The new exception carries the original message, inner exception text and stack
                // trace only as text; it has no inner exception and is of the base Exception type.
                throw new Exception(ex.Message + Environment.NewLine + ex.InnerException + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion
    }

}
