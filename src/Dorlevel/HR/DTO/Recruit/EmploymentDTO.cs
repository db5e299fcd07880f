using System;
using Dorlevel.HR.DTO.Base;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Core.Attributes;
using Dorlevel.GridLookup.DataSource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Catalogs;
using Dorlevel.HR.Catalogs.Enums;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.DTO.Attributes;
using Dorlevel.HR.Entity.Logo;
using Dorlevel.HR.Entity.Logo.Common;
using Dorlevel.HR.Catalogs.Attributes;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Values for entering a candidate as an employee. EntranceDate and EmployeeCode are required,
    /// and the length attribute on EmployeeCode gives 17 as both bounds. CompanyCode is a plain int
    /// and reads 0 when nothing is sent. candidateCvId is nullable, so null means no value was
    /// sent.
    /// </summary>
    public class EmploymentDTO : IHRDTO
    {
        /// <summary>
        /// İşe giriş tarihi
        /// </summary>
        [HRDisplayName(LangEmployee.EntranceDateColumnCaption)]
        [NRequired()]
        public virtual DateTime EntranceDate { get; set; }

        /// <summary>
        /// Personel kodu
        /// </summary>
        [HRCustomStringLength(17, 17)]
        [HRDisplayName(LangEmployee.EmployeeCodeColumnCaption)]
        [NRequired()]
        public virtual string EmployeeCode { get; set; }

        /// <summary>
        /// Firma Kodu
        /// </summary>
        public virtual int CompanyCode { get; set; }

        /// <summary>
        /// Firma Adı
        /// </summary>
        [HRDisplayName(LangEmployee.CompanyNameColumnCaption)]
        public virtual string CompanyName { get; set; }

        /// <summary>
        /// Çalışma Tipi
        /// </summary>
        [HRDisplayName(LangEmployee.WorkingTypeColumnCaption)]
        [NRequired()]
        public virtual Entity.Enums.Employee.RecruitWorkingTypeEnum WorkingType { get; set; }

        /// <summary>
        /// Bu personelin Bağlı Olduğu Birim Sicildeki Birimi
        /// </summary>
        [NLookup("_CapiUnit")]
        [HRDisplayName(LangEmployee.CapiUnit)]
        public virtual CapiUnitEntity CapiUnit { get; set; }

        /// <summary>
        /// Bu personelin Bağlı Olduğu Departman Sicildeki Departmanı
        /// </summary>
        [HRDisplayName(LangEmployee.CapiDepartment)]
        [NLookup("_CapiDept")]
        public virtual CapiDepartmentEntity CapiDept { get; set; }

        /// <summary>
        /// Bu personelin Bağlı Olduğu Bölüm Sicildeki Bölümü
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.CapiDivision)]
        [NLookup("_CapiDiv")]
        public virtual CapiDivisionEntity CapiDiv { get; set; }

        /// <summary>
        /// Aday cv id
        /// </summary>
        public int? candidateCvId { get; set; }

        /// <summary>
        /// Nullable like candidateCvId, so an unset value stays null rather than becoming 0.
        /// </summary>
        public int? annId { get; set; }
    }
}
