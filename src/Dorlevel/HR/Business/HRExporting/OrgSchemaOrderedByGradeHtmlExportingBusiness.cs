/*
 * Lays out an organization chart as a table with one row per grade and renders it to HTML.
 * GetExportingFile loads the scenario's nodes, optionally narrows them to one subtree and links
 * each node to its reports. It then climbs from one node through its managers, giving each node a
 * start column and a column span so that a manager spans its reports. Placed nodes are grouped by
 * grade for OrgSchemaTableHelper, and the markup is wrapped with the caller's title, header, style
 * and script. The counter and dictionaries are instance fields that nothing clears.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.HRExporting;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.Lib.Helpers.OrganizationMan;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.Framework.DTO.Exceptions;

namespace Dorlevel.HR.Business.HRExporting
{
    public class OrgSchemaOrderedByGradeHtmlExportingBusiness : HrBaseBusiness, IHRExporting
    {
        /// <summary>
        /// Next free column. It starts at 1, so a Column of 0 marks an unplaced node for
        /// GetFirstChildColumn.
        /// </summary>
        private int _maxColumn;
        /// <summary>
        /// Nodes that already have a Column and Colspan, keyed by Id. Lookups here stop a node
        /// being placed twice, and its values become the output rows.
        /// </summary>
        private Dictionary<int, OrgSchemaNodeDTO> _processedNodes;
        private Dictionary<int, OrgSchemaNodeDTO> _existingNodes;
        /// <summary>
        /// Set when the loaded list runs from higher to lower grade. It picks the sort direction in
        /// GroupByProcessedNodes.
        /// </summary>
        private bool _isGradeValueDescendingOrder;

        public OrgSchemaOrderedByGradeHtmlExportingBusiness()
		{
            _maxColumn = 1;
            _processedNodes = new Dictionary<int, OrgSchemaNodeDTO>();
            _existingNodes = new Dictionary<int, OrgSchemaNodeDTO>();
            _isGradeValueDescendingOrder = false;
        }

		public HrExportingFileDTO GetExportingFile(IHRExportingParametersObject exportingParameters)
		{
            HtmlParemetersDTO parametersDTO = (HtmlParemetersDTO)exportingParameters;
            SetUpNodes(parametersDTO.Id, parametersDTO.Code);
            var result = ProcessTheScenario();
            string html = new OrgSchemaTableHelper().Render(result);

            HtmlFileDTO htmlFileDTO = new HtmlFileDTO();

            htmlFileDTO.DocumentTitle = parametersDTO.Name;
            htmlFileDTO.Header = parametersDTO.Header;
            htmlFileDTO.Style = parametersDTO.Style;
            htmlFileDTO.Body = html;
            htmlFileDTO.Script = parametersDTO.Script;

            return htmlFileDTO;

		}

        private void SetUpNodes(int scenarioId, string rootId)
        {
            var orgNodes = GetOrgSchemaNodes(scenarioId);

            if (orgNodes.Any())
            {
                if (!string.IsNullOrWhiteSpace(rootId))
                {
                    // Convert.ToInt32 runs inside the predicate, so a non-numeric rootId throws
                    // FormatException. An unmatched Id keeps the full list.
                    var rootItem = orgNodes.FirstOrDefault((i) => i.Id == Convert.ToInt32(rootId));
                    if (rootItem != null)
                    {
                        // Keeps the root and every node whose path begins with the root's path.
                        orgNodes = orgNodes.Where((i) => i.HierarchyPath.StartsWith(rootItem.HierarchyPath)).ToList();
                    }
                }

                var firstNode = orgNodes.FirstOrDefault();
                var lastNode = orgNodes.LastOrDefault();

                // Only the first and last grades decide the order. For example, grades 5 down to 1
                // set the flag and reverse the list to run upward.
                if (firstNode != null && lastNode != null && firstNode.GradeNumberValue > lastNode.GradeNumberValue)
                {
                    _isGradeValueDescendingOrder = true;
                    var reversedList = orgNodes.Reverse();

                    foreach (var node in reversedList)
                    {
                        
                        // Children come from the whole list in list order. A repeated Id makes Add
                        // throw ArgumentException.
                        node.ChildrenNodes = reversedList.Where((an) => an.ManagerId == node.Id).ToList();
                        _existingNodes.Add(node.Id, node);
                    }
                }
                else
                {
                    foreach (var node in orgNodes)
                    {
                        node.ChildrenNodes = orgNodes.Where((an) => an.ManagerId == node.Id).ToList();
                        _existingNodes.Add(node.Id, node);
                    }
                }
            }
        }

        private IEnumerable<OrgSchemaNodeDTO> GetOrgSchemaNodes(int scenarioId)
        {
            bool isActiveScenario = false;

            using (var scenarioBusiness = new ScenarioBusiness())
            {
                isActiveScenario = scenarioBusiness.IsScenarioActive(scenarioId);
            }
            
            var _orgNodes =  isActiveScenario ? OrgSchemaDrawingDAO.GetActiveOrganizationForDrawingGradeOrderedSchema(scenarioId) : OrgSchemaDrawingDAO.GetPassiveOrganizationForDrawingGradeOrderedSchema(scenarioId);

            return _orgNodes;
        }

        private IEnumerable<OrgSchemaContainerDTO> GroupByProcessedNodes()
        {
            var nodeList = _processedNodes.Values.ToList();
            if (_isGradeValueDescendingOrder)
            {
                // The sort runs opposite to the source order, so rows start with the last loaded
                // node's grade. GroupBy keeps key order, and OrderBy keeps ties in list order.
                return nodeList.OrderBy((i)=> i.GradeNumberValue).GroupBy((p) => p.GradeNumberValue, (p) => p, (key, nodes) => new OrgSchemaContainerDTO() { NodeGradeValue = key, Nodes = nodes.ToList() });
            }
            else
            {
                return nodeList.OrderByDescending((i) => i.GradeNumberValue).GroupBy((p) => p.GradeNumberValue, (p) => p, (key, nodes) => new OrgSchemaContainerDTO() { NodeGradeValue = key, Nodes = nodes.ToList() });
            }
        }

        private IEnumerable<OrgSchemaContainerDTO> ProcessTheScenario()
        {
            try
            {
                // With no nodes the default pair has a null Value, so an empty sequence is
                // returned.
                var firstNode = _existingNodes.FirstOrDefault();
                if (firstNode.Value != null)
                {
                    // Layout starts only from this node. Only its managers and their descendants
                    // get columns.
                    ProcessTheNode(firstNode.Value);
                }
                return GroupByProcessedNodes();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void ProcessTheNode(OrgSchemaNodeDTO node)
        {
            OrgSchemaNodeDTO processedNode;
            if (!_processedNodes.TryGetValue(node.Id, out processedNode))
            {
                if (node.ChildrenNodes.Count != 0)
                {
                    // The parent's block starts at the leftmost column of its already placed
                    // children.
                    ProcessChildrenNodes(node, GetFirstChildColumn(node.ChildrenNodes));
                }
                else
                {
                    ProcessTheLeafNode(node);
                }

                OrgSchemaNodeDTO parentNode;
                
                // Placing the manager next widens spans up the tree. A ManagerId missing from
                // _existingNodes ends the climb.
                if (_existingNodes.TryGetValue(node.ManagerId, out parentNode))
                {
                    ProcessTheNode(parentNode);
                }
            }
        }

        private void ProcessChildrenNodes(OrgSchemaNodeDTO node, int outerColumnPointer)
        {
            // Trace: A is placed at 1 with span 1, B and C are new leaves, start is 1 and
            // _maxColumn is 2. A moves the pointer to 2, B takes 2 and C takes 3, so the node gets
            // Column 1 and Colspan 3.
            int processedColumnPointer = outerColumnPointer;
            int outerColumnPointerAsStart = outerColumnPointer;

            OrgSchemaNodeDTO processedNode;

            foreach (var child in node.ChildrenNodes)
            {
                if (!_processedNodes.TryGetValue(child.Id, out processedNode))
                {
                    if (child.ChildrenNodes.Count != 0)
                    {
                        ProcessChildrenNodes(child, processedColumnPointer);
                        // After a subtree, the pointer jumps to the global next free column.
                        processedColumnPointer = _maxColumn;
                    }
                    else
                    {

                        ProcessTheLeafNode(child);

                        processedColumnPointer = _maxColumn;
                    }
                }
                else
                {
                    // A placed child left of the pointer already lies inside the counted range.
                    if (processedNode.Column >= processedColumnPointer)
                    {
                        processedColumnPointer += processedNode.Colspan;
                    }
                }
            }
            node.Column = outerColumnPointerAsStart;
            node.Colspan = processedColumnPointer - outerColumnPointerAsStart;
            _processedNodes.Add(node.Id, node);

            _maxColumn = processedColumnPointer;
        }

        private void ProcessTheLeafNode(OrgSchemaNodeDTO node)
        {
            node.Column = _maxColumn;
            _maxColumn++;
            node.Colspan = 1;
            // Add throws ArgumentException on an Id that is already placed, so callers check
            // _processedNodes first.
            _processedNodes.Add(node.Id, node);
        }

        private int GetFirstChildColumn(List<OrgSchemaNodeDTO> childs)
        {
            // Children with Column 0 are skipped. At least one child must already be placed,
            // because Min over an empty int sequence throws InvalidOperationException.
            return childs.Where((i)=> i.Column != 0).Min((i)=> i.Column);
        }
	}
}
