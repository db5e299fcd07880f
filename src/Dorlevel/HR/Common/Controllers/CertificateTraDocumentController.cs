using Dorlevel.HR.Business.Interfaces.Common.School;
using Dorlevel.HR.DTO.Common.School;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.School;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Document controller for CertificateTra records; its settings come from the overrides below.
    /// </summary>
    public class CertificateTraDocumentController : HRDocumentController<CertificateTraDocumentEntity, DocumentEntity, DocumentGroupEntity>
    {
        protected override string DocumentListViewName
        {
            get
            {
                return "List";
            }
        }

        protected override string GetControllerName()
        {
            // Path is relative, so the HRCommon prefix must match where this controller's views
            // are served.
            return "../HRCommon/CertificateTraDocument";
        }

        protected override int GetGridWidth()
        {
            return 800;
        }

        protected override DocumentTableTypeEnum GetDocumentTableType(int matchId)
        {
            // matchId is ignored, so every document here goes to the CertificateTra table.
            return DocumentTableTypeEnum.CertificateTra;
        }
    }
}
