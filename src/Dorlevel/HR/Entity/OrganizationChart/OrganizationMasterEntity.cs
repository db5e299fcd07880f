using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dorlevel.HR.Entity.OrganizationChart
{
    /// <summary>
    /// Identified by Id. ManagerId and SecondManagerId are nullable, so a master may have neither
    /// manager.
    /// </summary>
    public class OrganizationMasterEntity : Dorlevel.Framework.Entity.NEntity
    {
        #region public
        public virtual int Id {get;set;}
        public virtual int ScenarioCode {get;set;}
        public virtual Int32? ManagerId { get; set; }
        public virtual Int32? SecondManagerId { get; set; }

        /// <summary>
        /// Uses the same "_SecondManager" lookup as OrganizationDetailEntity.SecondSupervisor.
        /// </summary>
        [HRDisplayName(LangEmployee._10247)]
        [NLookupAttribute("_SecondManager")]
        [SkipValidation]
        public virtual OrganizationDetailToSelectEntity SecondSupervisor { get; set; }


        #endregion
        #region override
        public override string EID
        {
            get { return Id.ToString(); }
        }
        #endregion
    }
}
