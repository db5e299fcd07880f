using System.Collections.Generic;
using System.Linq;
using NDF.Service.Contracts.DTO;
using NDF.Service.Contracts.Proxy;
using NDF.Service.Contracts.Services;
using NDF.Service.Contracts.Services.Request;
using NDF.Service.Contracts.Services.Response;
using NDF.Service.Contracts.Types.Enums;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Lib.Helpers
{
    /// <summary>
    /// Helpers around the NDF management service.
    /// </summary>
    public class NDFHelper
    {
        /// <summary>
        /// Returns an empty list when the response is missing or not Success. Only
        /// Designer-template projects are requested.
        /// </summary>
        public static List<ProjectDTO> GetNDFProjects()
        {
            var projects = new List<ProjectDTO>();
            GetProjectListResponse result = NWcfClientConnectBase<INDFManagementService, ManagementServiceClient>.Instance().GetProjectListWithMenu(new GetProjectListRequest { TemplateType = NDFTemplateType.Designer });
            if (result.Assigned() && result.ResultCode == ResultCodes.Success)
            {
                projects = result.Projects.ToList();
            }

            return projects;
        }

        /// <summary>
        /// Keeps projects that have at least one menu entry. A null Menu throws.
        /// </summary>
        public static IList<ProjectDTO> GetSelectedNDFProjects()
        {
            List<ProjectDTO> NDFProjects = NDFHelper.GetNDFProjects();

            var returnList = NDFProjects.Where(x => x.Menu.Any()).ToList();
            return returnList;
        }

        /// <summary>
        /// Also true for subclasses of MenuPageDTO. False for null.
        /// </summary>
        public static bool IsMenuPageDTO(object dto)
        {
            if (dto is MenuPageDTO)
                return true;

            return false;
        }
    }
}
