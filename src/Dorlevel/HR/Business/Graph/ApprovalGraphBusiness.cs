/*
 * Renders the approval steps recorded for one process object as a top-down Mermaid graph. Build
 * loads the steps of the approval instance for the given process type and object id, and turns
 * each step into a node whose content holds the translated status, the role and the employee's
 * name. It then groups the nodes by step order number into a dictionary keyed by that number as a
 * string, and hands the result to MermaidHelper. When no approval instance exists, the step list
 * is empty and so is the grouping passed on.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Approval;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Base;
using Dorlevel.HR.Lib;
using System.Linq;
using System.Collections.Generic;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces.Graph;
using Dorlevel.HR.DTO.Graph;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.Lib.Helpers.Mermaid;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.Enums.Graph;

namespace Dorlevel.HR.Business.Graph
{
    public class ApprovalGraphBusiness : IApprovalGraphBusiness
    {
        private readonly IEmployeeBusiness _employeeBusiness;

        public ApprovalGraphBusiness(IEmployeeBusiness employeeBusiness)
        {
            _employeeBusiness = employeeBusiness;
        }
       
        /// <summary>
        /// The steps run in a fixed order: load, map to nodes, group by order number, then render.
        /// The graph type must be set on the grouped provider because grouping creates a fresh
        /// provider object.
        /// </summary>
        public GraphDataResultDTO Build(ApprovalGraphDataProviderDTO dataProvider)
        {
            var approvalStepDtoList = GetApprovalSteps(dataProvider.ProcessType, dataProvider.ProcessObjectId);
            var nodeList = approvalInsStepsListToGraphNodeList(approvalStepDtoList, dataProvider.IsHtmlNodeContent);
            var graphProviderDto = groupGraphNodesByOrderNo(nodeList);
            graphProviderDto.GraphType = GraphTypeEnum.TopDown;
            return getTemplateContent(graphProviderDto);
        }

        private GraphDataResultDTO getTemplateContent(ApprovalGraphDataProviderDTO graphProviderDto)
        {                     
            return MermaidHelper.BuildGraphContent<ApprovalGraphDataProviderDTO, ApprovalGraphNodeDTO>(graphProviderDto);
        }

        private List<ApprovalGraphNodeDTO> approvalInsStepsListToGraphNodeList(List<ApprovalInsStepsDTO> list, YesNoEnum isHtmlNodeContent)
        {
            var grapNodes = new List<ApprovalGraphNodeDTO>();
            foreach (var dto in list)
            {
                var node = new ApprovalGraphNodeDTO()
                {
                    Id = dto.Id,
                    OrderNo = (int) dto.OrderNo,
                    EmployeeId = dto.EmployeeId,
                    NodeStatus = (GraphNodeStatusEnum)dto.StepStatus,
                    NodeContent = generateHtmlContentForGraphNode(dto, isHtmlNodeContent),
                };
                grapNodes.Add(node);
            }
            return grapNodes;
        }

        private ApprovalGraphDataProviderDTO groupGraphNodesByOrderNo(List<ApprovalGraphNodeDTO> nodeList)
        {
            var dataProvider = new ApprovalGraphDataProviderDTO();
            // Nodes are sorted numerically before grouping. GroupBy keeps first-seen order, so
            // groups come out in ascending order number even though the keys are strings, which
            // would sort "10" before "2". For example, steps with order numbers 1, 1 and 2 give
            // key "1" with two nodes and key "2" with one.
            dataProvider.GraphNodes =
                nodeList
                .OrderBy(x => x.OrderNo)
                .GroupBy(x => x.OrderNo.ToString()               
                 ).ToDictionary(
                    g => g.Key,                    
                    g=> g.ToList());

            return dataProvider;
        }

        private string generateHtmlContentForGraphNode(ApprovalInsStepsDTO dto, YesNoEnum isHtmlNodeContent)
        {
            // Each step triggers its own employee lookup, and NameSurname is read directly from
            // the result.
            var employeeNameSurname = EmployeeDAO.GetEmployeeByEmployeeId(dto.EmployeeId).NameSurname;          
            // With no substitute role, the label becomes the translated role, a line break and the
            // translated word for Employee. Otherwise it is only the translated role.
            var stepRole = dto.SubstitueRoleId == ApprovalRoleEnum.None ? NLanguageResource.Translate(dto.RoleId) + "<br>" + NLanguageResource.Translate(HR.Resource.LangHRCommon.Employee) : NLanguageResource.Translate(dto.RoleId);
             
            var stepStatus = NLanguageResource.Translate(dto.StepStatus);
            return MermaidHelper.GetApprovalGraphContent(stepStatus, stepRole, employeeNameSurname, isHtmlNodeContent);                    
        }

        private List<ApprovalInsStepsDTO> GetApprovalSteps(ApprovalProcessTypeEnum type, int processObjectId)
        {
            var stepList = new List<ApprovalInsStepsDTO>();
            // Both business objects are disposed when the method returns. Steps are read only when
            // an approval instance is found; otherwise the empty list created above is returned.
            using (var ABus = new ApprovalBusiness(type, processObjectId))
            {
                using (var AIBus = new ApprovalInsBusiness())
                {
                    var aIns = AIBus.GetApprovalIns((int) type, processObjectId);
                    if (aIns.Assigned())
                    {

                        stepList = ABus.GetAllInsSteps(AIBus, aIns.Id);

                    }
                }
            }
            return stepList;
        }
    }
}
