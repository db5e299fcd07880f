/*
 * Supplies the announcement-specific settings that the generic HR document controller needs: the
 * controller path its views use, the grid width, and the document table type.
 */
using Dorlevel.Framework.Core.DataAccess.Parameter;
using Dorlevel.Framework.Core.DataAccess.Parameter.Paging;
using Dorlevel.Framework.Core.DataAccess.Parameter.Sorting;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Entity.Enums.Common;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Announcement;
using Dorlevel.HR.Entity.Enums.Addon;
using Dorlevel.HR.Entity.Enums.Common;
using System;
using Dorlevel.Framework.Core.Diagnostics;
using Dorlevel.Framework.Core.Utils;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Business.Main.Organization;
using Dorlevel.HR.DTO.Main.Organization;
using Dorlevel.HR.Web.Mvc;

namespace Dorlevel.HR.Main.Controllers
{
    /// <summary>
    /// Duyuru için gerekli Doküman işlemleri gerçekleşen controller.
    /// </summary>    
    public class AnnouncementDocumentController : HRDocumentController<AnnouncementDocumentEntity, DocumentEntity, DocumentGroupEntity>
    {
        protected override string GetControllerName()
        {
            // A relative path that places this controller under the HRMain area.
            return "../HRMain/AnnouncementDocument";
        }

        protected override Int32 GetGridWidth()
        {
            // The document grid for announcements is a fixed 1000 units wide.
            return 1000;
        }

        protected override DocumentTableTypeEnum GetDocumentTableType(int matchId)
        {
            // matchId is ignored: every record handled here belongs to the Announcements document
            // table.
            return DocumentTableTypeEnum.Announcements;
        }
    }
}
