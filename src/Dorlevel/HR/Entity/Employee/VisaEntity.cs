using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Vize Entity
    /// </summary>
    public class VisaEntity : NEntity, IHaveStamp
    {
        #region properties

        /// <summary>
        /// EID is this Id as text, so an unsaved visa with Id 0 reports "0". VisaType and
        /// VisaTypeId are separate properties, and nothing in this class keeps them in step.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Vize tipi.
        /// </summary>
        [HRDisplayName(LangEmployee.VisaType)]//Vize Türü
        public virtual VisaTypeEntity VisaType { get; set; }

        /// <summary>
        /// Vize tipi ıd'si.
        /// </summary>
        public virtual int? VisaTypeId { get; set; }

        /// <summary>
        /// Çalışan ıd'si.
        /// </summary>
        public virtual int? EmployeeId { get; set; }

        /// <summary>
        /// Vize numarası.
        /// </summary>
        [HRDisplayName(LangEmployee.VisaNumber)]//Vize Numarası
        [HRCustomStringLength(50, 41)]
        public virtual string VisaNumber { get; set; }

        /// <summary>
        /// Vize başlangıç tarihi.
        /// </summary>
        [HRDisplayName(LangEmployee.VisaStartDate)]//Başlangıç Tarihi
        public virtual Nullable<DateTime> VisaStartDate { get; set; }

        /// <summary>
        /// Vize bitiş tarihi.
        /// </summary>
        [HRDisplayName(LangEmployee.VisaEndDate)]//Bitiş Tarihi
        public virtual Nullable<DateTime> VisaEndDate { get; set; }

        /// <summary>
        /// Vize getirme tarihi.
        /// </summary>
        [HRDisplayName(LangEmployee.VisaBringingDate)]//Getirme Tarihi   
        public virtual Nullable<DateTime> VisaBringDate { get; set; }

        /// <summary>
        /// Id.
        /// </summary>
        public override string EID { get { return Id.ToString(); } }

        /// <summary>
        /// Audit fields kept with the record. The dates are nullable and stay null until something
        /// sets them, because this class never fills them itself.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual System.Nullable<DateTime> InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual System.Nullable<DateTime> UpdateDate { get; set; }
        /// <summary>
        /// NoAutoStamp is only stored here, and this class never reads it.
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }
        #endregion properties
    }
}
