using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Catalogs.Employee;
using Dorlevel.HR.Entity.Catalogs.HeadCountPlanning;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.HeadCountPlanning
{
    /// <summary>
    /// Kadro Pozisyon Bilgi Formu Master Sınıfı
    /// </summary>
    public class HeadCountPositionEntity : NEntity, IHaveStamp, IHaveEntityId
    {
        #region Kadro Pozisyonları Tablo Propertyleri
		
        /// <summary>
        /// Kadro Pozisyon ID 
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Kadro Planlama Dönem Id
        /// </summary>
        public virtual Int32 HeadCountPeriodId { get; set; }

        /// <summary>
        /// Adam Sayısı
        /// </summary>
        public virtual int StaffCount { get; set; }

        /// <summary>
        /// Ana Birim Kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string MainRegionCode { get; set; }

        /// <summary>
        /// Alt Birim Kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string SubRegionCode { get; set; }

        /// <summary>
        /// Departman Kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string DepartmentCode { get; set; }

        /// <summary>
        /// Bölüm Kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string SectionCode { get; set; }

        /// <summary>
        /// Pozisyon Kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string PositionCode { get; set; }

        /// <summary>
        /// Alt Pozisyon Kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string UnitCode { get; set; }

        /// <summary>
        /// Derece Kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string GradeCode { get; set; }
        #endregion
	
        #region Overrides

        /// <summary>
        /// Each organisational code above is capped at 8 characters by NStringLength. The detail
        /// entity repeats these codes without that cap.
        /// </summary>
        public override string EID
        {
            get
            {
                // EID is Id as text, not EntityId.
                return Id.ToString();
            }
        }

        #endregion
        #region IHaveStamp Members
        /// <summary>
        /// Members required by IHaveStamp.
        /// </summary>
        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion
        #region IHaveEntityId Members

        /// <summary>
        /// IHaveEntityId members, kept apart from Id.
        /// </summary>
        public virtual Int32 EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }

        #endregion
    }
}
