using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Catalogs;


namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Links an employee to a competence for a date range. EID comes from Id.
    /// </summary>
    public class EmployeeCompetenceEntity : NEntity, IHaveStamp
    {
        #region Constructor

        /// <summary>
        /// Competence is never null on a new instance. CompetenceEntity creates its own Quality, so
        /// Competence.Description can be read right away.
        /// </summary>
        public EmployeeCompetenceEntity()
        {
            Competence = new CompetenceEntity();
        }

        #endregion Constructor

        #region Properties

        #region Id

        public virtual int Id { get; set; }

        #endregion Id

        #region Competence

        [NLookup("_Competence")]
        [HRDisplayName(LangEmployee.COMPETENCE_NAME)]
        [NRequired]
        [SkipValidation]
        public virtual CompetenceEntity Competence { get; set; }

        #endregion Competence

        #region CompetenceCode

        /// <summary>
        /// Kept separately from the Competence lookup object. Nothing here keeps the two in step.
        /// </summary>
        public virtual int CompetenceCode { get; set; }

        #endregion CompetenceCode

        #region EmployeeId

        [NRequired]
        public virtual Nullable<int> EmployeeId { get; set; }

        #endregion EmployeeId

        #region BeginDate

        /// <summary>
        /// Not nullable, unlike EndDate. An unset BeginDate holds DateTime.MinValue, not null.
        /// </summary>
        [NDataType(DataType.Date)]
        [NRequired]
        [HRDisplayName(LangEmployee.BEGIN_DATE)]
        public virtual DateTime BeginDate { get; set; }

        #endregion BeginDate

        #region EndDate

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.END_DATE)]
        public virtual Nullable<DateTime> EndDate { get; set; }

        #endregion EndDate

        #region Active

        /// <summary>
        /// Ilgili yetkinlik bilgisinin aktif olup olmadiginin tutuldugu alandir.
        /// </summary>
        [HRDisplayName(LangEmployee.EMPLOYEE_ASSOCIATION_ACTIVE)]
        public virtual string Active { get; set; }
        #endregion Active

        #region EduRealId

        /// <summary>
        /// Egitim modulunden geliyorsa egitim katilim numarasini bulundurur
        /// </summary>
        [HRDisplayName(LangEmployee.EMPLOYEE_CERTIFICATE_EDU_REAL_ID)]
        public virtual Nullable<int> EduRealId { get; set; }

        #endregion EduRealId

        #region ExamRealId

        /// <summary>
        /// Eger onkosulun sonucunda gelen basari varsa 
        /// </summary>
        [HRDisplayName(LangEmployee.EMPLOYEE_CERTIFICATE_EXAM_REAL_ID)]
        public virtual Nullable<int> ExamRealId { get; set; }

        #endregion ExamRealId

        #region LastActiveId

        public virtual Nullable<int> LastActiveId { get; set; }

        #endregion LastActiveId

        #region EntityId

        public override string EID
        {
            get
            {
                // A default Id of 0 gives the id "0".
                return Id.ToString();
            }
        }

        #endregion EntityId

        #region Stamp

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion Stamp
        #endregion Properties
    }
}
