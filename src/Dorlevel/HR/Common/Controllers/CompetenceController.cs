using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Telerik.Web.Mvc.Infrastructure.Implementation;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Maintains competences keyed by id and name. This controller sets no MenuItemId of its own.
    /// </summary>
    public class CompetenceController : IdNameBaseController<CompetenceEntity>
    {
        #region Constructor

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEducation.Competence);
            }
        }
        protected override string GetControllerName()
        {
            return "../HRCommon/Competence";
        }
        protected override string LookUpGridName
        {
            get
            {
                return "CompetenceGridLookUp";
            }
        }
        /// <summary>
        /// The lookup grid sorts by name, not by id.
        /// </summary>
        protected override CodeNameSortingColumn CodeNameSortingColumn { get { return CodeNameSortingColumn.Name; } }
        #endregion
    }
}
