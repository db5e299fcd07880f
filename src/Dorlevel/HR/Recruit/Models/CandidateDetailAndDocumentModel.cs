/*
 * Carries two lists side by side, one of CV entities and one of CV document entities, as a single
 * model object. Both are plain auto-properties, so each stays null until a caller assigns it.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Common;



namespace Dorlevel.HR.Recruit.Models
{
    public class CandidateDetailAndDocumentModel : IModel
    {
        public IList<CvEntity> candidateCvDetails { get; set; }
        public IList<CvDocumentEntity> candidateCvDocument { get; set; }

    }

}
