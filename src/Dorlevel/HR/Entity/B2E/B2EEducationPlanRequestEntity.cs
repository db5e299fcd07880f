namespace Dorlevel.HR.Entity.B2E
{
    using System;

    using Dorlevel.Framework.Entity;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.HR.Resource;
    using System.ComponentModel.DataAnnotations;


    public class B2EEducationPlanRequestEntity : NEntity, IHaveEntityId, IHaveStamp
    {
        public virtual int Id { get; set; }
        public virtual int EmployeeCode { get; set; }


        public virtual string EducationPlanCode { get; set; }
        public virtual int Situation { get; set; }        
        public virtual string Description { get; set; }
        public virtual string HrDescription { get; set; }




        #region

        /// <summary>
        /// EID is Id rendered as a string, so any entity whose Id has not been assigned yet reports
        /// "0".
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }

        /// <summary>
        /// These members implement IHaveEntityId and IHaveStamp; the two Stamp dates are nullable,
        /// so they can be empty.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
    #endregion
}
