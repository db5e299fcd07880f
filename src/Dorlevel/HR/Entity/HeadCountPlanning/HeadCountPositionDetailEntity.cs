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
    /// Kadro Pozisyon Bilgi Formu Detay Sınıfı
    /// </summary>
    public class HeadCountPositionDetailEntity : NEntity, IHaveStamp, IHaveEntityId
    {
        #region Kadro Pozisyonları Tablo Propertyleri

        /// <summary>
        /// Kadro Pozisyon ID 
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Kadro Kodu
        /// </summary>
        public virtual Int32 HeadCountCode { get; set; }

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
        public virtual string MainRegionCode { get; set; }

        /// <summary>
        /// Alt Birim Kodu
        /// </summary>
        public virtual string SubRegionCode { get; set; }

        /// <summary>
        /// Departman Kodu
        /// </summary>
        public virtual string DepartmentCode { get; set; }

        /// <summary>
        /// Bölüm Kodu
        /// </summary>
        public virtual string SectionCode { get; set; }

        /// <summary>
        /// Pozisyon Kodu
        /// </summary>
        public virtual string PositionCode { get; set; }

        /// <summary>
        /// Alt Pozisyon Kodu
        /// </summary>
        public virtual string UnitCode { get; set; }

        /// <summary>
        /// Derece Kodu
        /// </summary>
        public virtual string GradeCode { get; set; }

        /// <summary>
        /// Ana Birim Adı
        /// </summary>
        public virtual string MainRegionName { get; set; }

        /// <summary>
        /// Alt Birim Adı
        /// </summary>
        public virtual string SubRegionName { get; set; }

        /// <summary>
        /// Departman Adı
        /// </summary>
        public virtual string DepartmentName { get; set; }

        /// <summary>
        /// Bölüm Adı
        /// </summary>
        public virtual string SectionName { get; set; }

        /// <summary>
        /// Pozisyon Adı
        /// </summary>
        public virtual string PositionName { get; set; }

        /// <summary>
        /// Alt Pozisyon Adı
        /// </summary>
        public virtual string UnitName { get; set; }

        /// <summary>
        /// Derece Adı
        /// </summary>
        public virtual string GradeName { get; set; }
        #endregion
	
        #region Overrides

        /// <summary>
        /// Repeats the key and code columns of HeadCountPositionEntity, adding HeadCountCode and a
        /// name for each level. Unlike the master, its code properties carry no NStringLength
        /// limit.
        /// </summary>
        public override string EID
        {
            get
            {
                // EID is Id as text. A row still holding Id 0 gives "0".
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
        /// IHaveEntityId members. EntityId is kept apart from Id and does not feed EID.
        /// </summary>
        public virtual Int32 EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }

        #endregion
    }
}
