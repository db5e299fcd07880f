using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Visio;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.HRExporting.Utility;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.DTO.HRExporting;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.HRExporting
{
    /// <summary>
    /// Builds a Visio org chart through Interop for one scenario. Node lists, the shape map and the
    /// drop position only grow, so each instance serves one export.
    /// </summary>
    public class OrgSchemaVisioExportingBusiness : HrBaseBusiness, IHRExporting
    {
        private string ORG_CHART_TEMPLATE;
        private string POSITION_SHAPE_NAME;
        private string ASSISTANT_SHAPE_NAME;

        private List<OrgSchemaNodeDTO> _existingNodes;
        private Dictionary<int, Shape> _shapesOnPage;
        private OrgSchemaNodeDTO _rootNode;

        private double _xPosition;

        private Master positionMaster;
        private Master assistantMaster;
        private Application _visioApplication;
        private int _visioVersion;

        public OrgSchemaVisioExportingBusiness()
        {
            // This is only the first drop position. Each shape moves it 2 units right, and
            // AutoArrange later lays the page out again.
            _xPosition = 2.0;
            _existingNodes = new List<OrgSchemaNodeDTO>();
            _shapesOnPage = new Dictionary<int, Shape>();
        }

        #region IHRExporting Methods

        /// <summary>
        /// The order matters. Nodes load before Visio starts. The template opens before its masters
        /// are looked up. Every shape exists before layout and before second-manager connectors are
        /// drawn.
        /// </summary>
        public HrExportingFileDTO GetExportingFile(IHRExportingParametersObject exportingParameters)
        {
            IdCodeNameParametersDTO parameters = (IdCodeNameParametersDTO)exportingParameters;
            GetOrgSchemaNodes(parameters.Id, parameters.Code);

            VisioOrgSchemaFileDTO visioFileModel = PrepareVisio();

            VisioExportingUtil.OpenDocument(_visioApplication.Documents, ORG_CHART_TEMPLATE);
            VisioExportingUtil.SetPageName(_visioApplication.ActivePage, visioFileModel.DocumentTitle);

            positionMaster = VisioExportingUtil.GetShapeMasterByNameU(_visioApplication.ActiveDocument, POSITION_SHAPE_NAME);
            assistantMaster = VisioExportingUtil.GetShapeMasterByNameU(_visioApplication.ActiveDocument, ASSISTANT_SHAPE_NAME);

            ProcessTheScenario();
            AutoArrange();
            // This runs after all shapes are placed, so both ends of each dotted link can be found
            // by id.
            ConnectSecondManagers();

            visioFileModel.FileContent = VisioExportingUtil.QuitApplicationAndGetContent(_visioApplication, visioFileModel.FileExtention);

            return visioFileModel;
        }

        #endregion

        #region Functions
        private IEnumerable<OrgSchemaNodeDTO> GetOrgSchemaNodes(int scenarioId, string rootId)
        {
            var isScenarioActive = false;
            using (var scenarioBusiness = new ScenarioBusiness())
                isScenarioActive = scenarioBusiness.IsScenarioActive(scenarioId);

            IEnumerable<OrgSchemaNodeDTO> nodes = isScenarioActive ? OrgSchemaDrawingDAO.GetActiveOrganization(scenarioId) : OrgSchemaDrawingDAO.GetPassiveOrganization(scenarioId);

            if (!string.IsNullOrWhiteSpace(rootId))
            {
                // Convert.ToInt32 throws on a non-numeric code. If no node matches, the whole
                // organization is kept.
                var rootItem = nodes.FirstOrDefault(i => i.Id == Convert.ToInt32(rootId));

                if (rootItem != null)
                    nodes = nodes.Where(i => i.HierarchyPath.StartsWith(rootItem.HierarchyPath)).ToList();
            }
            #region foreach loop
            // A node's children are the nodes whose ManagerId equals its Id. This is quadratic in
            // the node count.
            foreach (var node in nodes)
            {
                var item = node;
                item.ChildrenNodes = nodes.Where(n => n.ManagerId == node.Id).ToList();
                _existingNodes.Add(node);
            }
            #endregion
            // The first node is taken as the root, so the source order decides it. With no nodes
            // this is null.
            _rootNode = nodes.FirstOrDefault();

            return nodes;
        }

        /// <summary>
        /// Returns null for ids with no shape yet, such as the root's manager.
        /// </summary>
        private Shape GetShape(int shapeId)
        {
            Shape value;
            if (_shapesOnPage.TryGetValue(shapeId, out value))
            {
                return value;
            }
            return null;
        }

        #region Visio Functions

        private VisioOrgSchemaFileDTO PrepareVisio()
        {
            _visioApplication = VisioExportingUtil.OpenApplication(false);
            _visioVersion = VisioExportingUtil.GetVisioVersionNum(_visioApplication);
            SetDocumentTemplates(_visioVersion);

            _visioApplication.AutoLayout = true;

            // Major version 15 and later write vsdx; older versions write vsd.
            if (_visioVersion >= 15)
            {
                var visioFileModel = new VisioOrgSchemaFileDTO()
                {
                    DocumentTitle = "Org Schema Visio",
                    MajorVersionNumber = _visioVersion,
                    FileContentType = "application/vnd.ms-visio.drawing",
                    FileExtention = "vsdx"
                };

                return visioFileModel;
            }
            else
            {
                var visioFileModel = new VisioOrgSchemaFileDTO()
                {
                    DocumentTitle = "Org Schema Visio",
                    MajorVersionNumber = _visioVersion,
                    FileContentType = "application/vnd.visio",
                    FileExtention = "vsd"
                };

                return visioFileModel;
            }
        }

        private void SetDocumentTemplates(int majorVersion)
        {
            // Needs a current HTTP request to resolve the path.
            var templateBasePath = System.Web.HttpContext.Current.Server.MapPath(@"~\Content\visioTemplates\");
            if (majorVersion >= 15)
            {
                // Master names must match the universal names in the chosen template.
                ORG_CHART_TEMPLATE = string.Concat(templateBasePath, "ORGCH.VSTX");
                POSITION_SHAPE_NAME = "Position Belt";
                ASSISTANT_SHAPE_NAME = "Assistant Belt";
            }
            else
            {
                ORG_CHART_TEMPLATE = string.Concat(templateBasePath, "ORGCH.VST");
                POSITION_SHAPE_NAME = "Position";
                ASSISTANT_SHAPE_NAME = "Assistant";
            }
        }

        private void ProcessTheScenario()
        {
            Page visioPage = _visioApplication.ActivePage;

            try
            {
                // A level-0 root shows the company name as its title.
                if (_rootNode.Level == 0)
                {
                    _rootNode.PositionName = SettingsHelper.Instance.CompanyName;
                }
            }
            catch (Exception)
            {
            }

            CreateShape(_rootNode);

            ProcessTheNode(_rootNode);
        }

        private void CreateShape(OrgSchemaNodeDTO node)
        {
            Master nodeMaster = node.IsAssistant ? assistantMaster : positionMaster;

            Page visioPage = _visioApplication.ActivePage;

            double pageHeight = visioPage.PageSheet.CellsU["PageHeight"].ResultIU;
            // Each level sits one unit lower. With a page height of 11, a level-2 node drops at y
            // = 8.
            Shape shape = visioPage.Drop(nodeMaster, _xPosition, pageHeight - (node.Level + 1));

            _xPosition += 2;

            VisioExportingUtil.SetStringFormulaToShapeCell(shape, "Name", node.EmployeeName ?? "");
            VisioExportingUtil.SetStringFormulaToShapeCell(shape, "Title", node.PositionName ?? "");

            // Parents are drawn before their children, so the manager's shape already exists. Only
            // the root gets null here.
            VisioExportingUtil.ConnectWithDynamicGlueAndConnector(GetShape(node.ManagerId), shape);

            // A node reached twice throws here, which also stops a ManagerId cycle.
            _shapesOnPage.Add(node.Id, shape);
        }

        /// <summary>
        /// Depth-first, pre-order recursion. The stack depth equals the hierarchy depth.
        /// </summary>
        private void ProcessTheNode(OrgSchemaNodeDTO superVisorNode)
        {
            Page visioPage = _visioApplication.ActivePage;

            List<OrgSchemaNodeDTO> childNodes = superVisorNode.ChildrenNodes;

            foreach (var node in childNodes)
            {
                CreateShape(node);
                ProcessTheNode(node);
            }
        }

        private void ConnectSecondManagers()
        {
            // A SecondManagerId of 0 means the node has no second manager.
            var nodesWithSecondManager = _existingNodes.Where(n => n.SecondManagerId != 0);
            foreach (var node in nodesWithSecondManager)
            {
                var nodeShape = GetShape(node.Id);
                var secondManagerShape = GetShape(node.SecondManagerId);

                VisioExportingUtil.ConnectWithDottedGlueAndConnector(secondManagerShape, nodeShape);
            }
        }

        private void AutoArrange()
        {
            Page activePage = _visioApplication.ActivePage;

            _visioApplication.ActiveWindow.DeselectAll();
            // Placement and routing styles must be set before Layout() so it uses them.
            activePage.PageSheet.CellsSRC[(short)VisSectionIndices.visSectionObject, (short)VisRowIndices.visRowPageLayout, (short)VisCellIndices.visPLOPlaceStyle].ResultIU = 17;
            activePage.PageSheet.CellsSRC[(short)VisSectionIndices.visSectionObject, (short)VisRowIndices.visRowPageLayout, (short)VisCellIndices.visPLORouteStyle].ResultIU = 3;

            activePage.Layout();
            activePage.CenterDrawing();
            activePage.ResizeToFitContents();
            // Turned off after the resize so the page keeps its fitted size.
            activePage.AutoSize = false;
        }

        #endregion

        #endregion
    }
}
