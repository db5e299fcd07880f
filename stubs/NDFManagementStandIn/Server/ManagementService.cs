// Stand-in for the NDF management service (the NDF online-forms product's server, not in the repo): the form projects and
// their menu pages of a data file, those of the requested template type (the designer's or the web's).
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using NDF.Service.Contracts.DTO;
using NDF.Service.Contracts.Services;
using NDF.Service.Contracts.Services.Request;
using NDF.Service.Contracts.Services.Response;
using NDF.Service.Contracts.Types.Enums;

namespace NDFManagementStandIn
{
    /// <summary>A project of the data file: the project and the template type its forms are made for (read from the file
    /// although the contract's project takes only its data members).</summary>
    public class ProjectRecord : ProjectDTO
    {
        [Newtonsoft.Json.JsonProperty]
        public NDFTemplateType TemplateType { get; set; }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class ManagementService : INDFManagementService
    {
        private readonly IList<ProjectRecord> _projects;

        public ManagementService(IList<ProjectRecord> projects)
        {
            _projects = projects;
        }

        public GetProjectListResponse GetProjectListWithMenu(GetProjectListRequest request)
        {
            var projects = _projects.Where(p => request == null || p.TemplateType == request.TemplateType)
                .Select(p => new ProjectDTO { Id = p.Id, Code = p.Code, Name = p.Name, Menu = p.Menu.OrderBy(m => m.Id).ToList() })
                .ToArray();
            return new GetProjectListResponse { ResultCode = ResultCodes.Success, Projects = projects };
        }
    }
}
