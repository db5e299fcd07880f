/*
 * Resolves the approval graph service for each request, fills a data provider from the route
 * values, builds the graph and renders the result with a shared view.
 */
using System.Web;
using System.Web.Mvc;
using Dorlevel.HR.Business.Graph;
using Dorlevel.HR.DTO.Graph;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.Business.Interfaces.Graph;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.DTO.Employee;

namespace Dorlevel.HR.Main.Controllers
{
    public class GraphController : NHrController
    {
		/// <summary>
		/// The view name is shared, so other graph actions could reuse the same "ShowGraph" view.
		/// </summary>
		private readonly string _commonViewName = "ShowGraph";
		public ActionResult ShowApprovalGraph(int processObjectId, int processTypeId, bool isIE)
        {
			IGraphBaseBusiness<ApprovalGraphDataProviderDTO, ApprovalGraphNodeDTO> _approvalGraphBusiness = DependencyResolver.Current.GetService<IApprovalGraphBusiness>();

			ApprovalGraphDataProviderDTO _approvalGraphDataProvider = new ApprovalGraphDataProviderDTO()
			{
				ProcessObjectId = processObjectId,
				ProcessType = (DTO.Enums.Approval.ApprovalProcessTypeEnum)processTypeId,
				IsHtmlNodeContent = isIE ? DTO.Enums.YesNoEnum.No : DTO.Enums.YesNoEnum.Yes
			};
			GraphDataResultDTO _graphResult = _approvalGraphBusiness.Build(_approvalGraphDataProvider);
			return View(_commonViewName, _graphResult);
		}
	}
}
