using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Web.Mvc;

namespace Dorlevel.HR.Employee.Controllers
{
    /// <summary>
    /// Document controller for PrizePunishmentDoc, storing EmpPriPunDocEntity records with the
    /// shared DocumentEntity and DocumentGroupEntity types.
    /// </summary>
    public class PrizePunishmentDocController : HRDocumentController<EmpPriPunDocEntity, DocumentEntity, DocumentGroupEntity>
    {
        /// <summary>
        /// Child lar override ederek belgenin  url in tanımlar
        /// </summary>
        /// <returns></returns>
        protected override string GetControllerName()
        {
            return "../Employee/PrizePunishmentDoc";
        }

        /// <summary>
        /// Grid stili tanımlamaları override ederek yapar kendi çeşidine gore
        /// </summary>
        /// <returns></returns>
        protected override int GetGridWidth()
        {
            return 800;
        }

        /// <summary>
        /// matchId is ignored, so every document handled here is filed under the Employee table
        /// type.
        /// </summary>
        protected override DocumentTableTypeEnum GetDocumentTableType(int matchId)
        {
            return DocumentTableTypeEnum.Employee;
        }
    }
}
