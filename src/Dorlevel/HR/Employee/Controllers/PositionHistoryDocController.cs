using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity.Enums.Common;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.DTO.Catalog;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Catalog;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.HR.Web.Mvc;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Employee.Controllers
{
    public class PositionHistoryDocController : HRDocumentController<PositionHistoryDocEntity, DocumentEntity, DocumentGroupEntity>
    {
        protected override string GetControllerName()
        {
            // Relative path the base document controller uses to build its routes and views.
            return "../Employee/PositionHistoryDoc";
        }

        protected override int GetGridWidth()
        {
            return 800;
        }

        protected override DocumentTableTypeEnum GetDocumentTableType(int matchId)
        {
            // matchId is ignored; this controller always uses the same document table type.
            return DocumentTableTypeEnum.Carrierty;
        }
    }
}
