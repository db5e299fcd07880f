using System;
using System.Web.Mvc;
using Dorlevel.Framework.Common;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.DTO.Organization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.DAO;

namespace Dorlevel.HR.Common.Controllers
{
/// <summary>
/// The base controller does the work; this class only supplies the route name, grid width and table
/// type.
/// </summary>
public class PositionDocumentController : HRDocumentController<PositionDocumentEntity, DocumentEntity, DocumentGroupEntity>
{
protected override String GetControllerName()
{
    return "../HRCommon/PositionDocument";
}

protected override int GetGridWidth()
{
    return 800;
}

/// <summary>
/// Every matchId yields the same table type here, so position documents always resolve to the
/// PositionDocument table.
/// </summary>
protected override DocumentTableTypeEnum GetDocumentTableType(int matchId)
{
    return DocumentTableTypeEnum.PositionDocument;
}

}
}
