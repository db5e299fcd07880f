/*
 * Renders an organization chart as an HTML table, with one row per schema container. Each row
 * starts with a grade-name cell, followed by node cells placed by Column and Colspan, and filler
 * cells cover any column gaps. Text from the DTOs is HTML-encoded. All output builds up in the
 * _html field, which Render does not reset, so one instance produces one chart.
 */
using Dorlevel.HR.DTO.Organization;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace Dorlevel.HR.Lib.Helpers.OrganizationMan
{
    public class OrgSchemaTableHelper
    {
        private StringBuilder _html = new StringBuilder();

        public string Render(IEnumerable<OrgSchemaContainerDTO> schema)
        {
            _html.Append("<div id=\"formMainDiv\" style=\"width: 100%; height: 100%; overflow: scroll;\">");
            _html.Append("<div class=\"orgChart\"><table cellpadding=\"0\" cellspacing=\"0\" border = \"0\"><tbody>");
            AddTableRows(schema);
            _html.Append("</tbody></table></div>");
            _html.Append("</div>");
            return _html.ToString();
        }

        private void AddTableRows(IEnumerable<OrgSchemaContainerDTO> schema)
        {
            foreach (var containerDTO in schema)
            {
                _html.Append("<tr class=\"node-row\">");
                AddTableData(containerDTO.Nodes);
                _html.Append("</tr>");
            }
        }

        private void AddTableData(List<OrgSchemaNodeDTO> nodes)
        {
            // Columns count from 1. nextColumn holds the first column not yet covered by a cell.
            var nextColumn = 1;

            // The row label comes from the first node's grade. A container with no nodes throws
            // here.
            AddNodePointerRow(nodes[0].GradeName);

            foreach (var node in nodes)
            {
                // This assumes nodes arrive in ascending column order. For example, a node at
                // column 1 with colspan 2 sets nextColumn to 3; a next node at column 5 then gets
                // a filler of colspan 2 for columns 3–4. An overlapping node gets no filler.
                if (node.Column > nextColumn)
                {
                    var fillingEmptyRange = node.Column - nextColumn;
                    EmptyTableData(fillingEmptyRange);
                }

                _html.AppendFormat("<td colspan=\"{0}\">", node.Colspan);
                AddContentToTableData(node);
                _html.Append("</td>");

                nextColumn = node.Column + node.Colspan;
            }
        }

        private void AddNodePointerRow(string gradeName)
        {
            _html.Append("<td colspan=\"1\" class=\"node\">" +
                            "<div class=\"position-pointer\">"
                                + WebUtility.HtmlEncode(gradeName) + "</div></td>");
        }

        private void EmptyTableData(int colspan)
        {
            _html.AppendFormat("<td colspan=\"{0}\" class=\"node-line\">&nbsp;</td>", colspan);
        }

        private void AddContentToTableData(OrgSchemaNodeDTO node)
        {
            var tableDataTag = new StringBuilder();

            // Assistant and ordinary positions differ only in their CSS class. An empty name
            // renders as a non-breaking space.
            if (node.IsAssistant)
            {
                tableDataTag.Append("<div class=\"position-assistant\">").Append(!string.IsNullOrEmpty(node.PositionName) ? WebUtility.HtmlEncode(node.PositionName) : "&nbsp;");
            }
            else
            {
                tableDataTag.Append("<div class=\"position\">").Append(!string.IsNullOrEmpty(node.PositionName) ? WebUtility.HtmlEncode(node.PositionName) : "&nbsp;");
            }

            // The employee name uses IsNullOrWhiteSpace, so a blank-only name also becomes &nbsp;,
            // while the position check treats whitespace as a name.
            tableDataTag.Append("</div><div class=\"employee\">")
                            .Append(!string.IsNullOrWhiteSpace(node.EmployeeName) ? WebUtility.HtmlEncode(node.EmployeeName) : "&nbsp;")
                            .Append("</div>").ToString();

            // Level is written into the round box as-is, without HTML encoding.
            var element = new StringBuilder()
                            .Append("<div class=\"node\">")
                            .AppendFormat("<div class=\"round-box\">{0}</div>", node.Level)
                                .Append(tableDataTag)
                               .Append("</div>").ToString();

            _html.Append(element);
        }
    }
}
