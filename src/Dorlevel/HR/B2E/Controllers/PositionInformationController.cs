using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DTO.B2E;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Business.B2E;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.B2E.Controllers
{
    public class PositionInformationController : NHrController
    {
        public ActionResult List()
        {
            PositionInformationDTO dto = PositionInformationBusiness.GetPositionInformationDTO();
            return View(dto);
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetCompetenceList(string code, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                // Without a client sort, rows come in descending PositionCompetenceId order, which
                // keeps paging stable.
                sortDescriptors = new List<SortDescriptor> { new SortDescriptor { Member = "PositionCompetenceId", SortDirection = ListSortDirection.Descending } };
            }

            // The position filter is appended to whatever the client sent, so the grid never lists
            // competences of other positions.
            command.FilterDescriptors.Add(new FilterDescriptor("PositionCode", FilterOperator.IsEqualTo, code));

            // Filters and sorts are mapped against PositionCompetenceEntity, so their member names
            // must exist on that entity.
            PageOf<PositionCompetenceDTO> positionCompetencies = PositionInformationBusiness.GetCompetenceList(command.FilterDescriptors.TransformEnumFilterDescriptors<PositionCompetenceEntity>().ToNCriteria(), command.Page, command.PageSize, sortDescriptors.TransformEnumSortDescriptors<PositionCompetenceEntity>().ToNOrderList(), code);
            return GridViewModel(new NGridData<PositionCompetenceDTO>("ListCompetence", positionCompetencies));

        }
    }
}
