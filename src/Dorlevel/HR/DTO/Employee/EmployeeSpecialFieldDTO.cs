using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.Text.RegularExpressions;
using System;
using Dorlevel.HR.Catalogs.Attributes;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// Veri tabanı Employee tablosundaki özel alanların ilişkilendirildiği sınıftır.
    /// </summary>
    [System.Serializable]
    public class EmployeeSpecialFieldDTO : IEmployeeDTO
    {
        /// <summary>
        /// Personel Id si.
        /// </summary>
        public int EmployeeId { set; get; }

        /// <summary>
        /// PDKS Grup Kodu.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.L10119)]
        public string GroupCode { set; get; }

        /// <summary>
        /// PDKS Grup Kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L10119)]
        public EmployeeCodeGroupDTO Group { set; get; }

        /// <summary>
        /// Kod1 Kodu.
        /// </summary>
        [NStringLength(25)]
        [HRDisplayName(LangEmployee.L10998)]
        public string Code1Code { set; get; }

        /// <summary>
        /// Kod1 Kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L10998)]
        public EmployeeCode1DTO Code1 { set; get; }

        /// <summary>
        /// Kod2 Kodu.
        /// </summary>
        [NStringLength(25)]
        [HRDisplayName(LangEmployee.L10999)]
        public string Code2Code { set; get; }

        /// <summary>
        /// Kod2 Kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L10999)]
        public EmployeeCode2DTO Code2 { set; get; }

        /// <summary>
        /// Kod3 Kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L11000)]
        [NStringLength(8)]
        public string Code3Code { set; get; }

        /// <summary>
        /// Kod3 Kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L11000)]
        public EmployeeCode3DTO Code3 { set; get; }

        /// <summary>
        /// Kod4 Kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L11001)]
        [NStringLength(8)]
        public string Code4Code { set; get; }

        /// <summary>
        /// Kod4 Kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L11001)]
        public EmployeeCode4DTO Code4 { set; get; }

        /// <summary>
        /// Kod5 Kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L11002)]
        [NStringLength(8)]
        public string Code5Code { set; get; }

        /// <summary>
        /// Kod5 Kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L11002)]
        public EmployeeCode5DTO Code5 { set; get; }

        /// <summary>
        /// Kod6 Kodu.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.L11079)]
        public string Code6Code { set; get; }

        /// <summary>
        /// Kod6 Kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L11079)]
        public EmployeeCode6DTO Code6 { set; get; }

        /// <summary>
        /// Kod7 Kodu.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.L11080)]
        public string Code7Code { set; get; }

        /// <summary>
        /// Kod7 Kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L11080)]
        public EmployeeCode7DTO Code7 { set; get; }

        /// <summary>
        /// Kod8 Kodu.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.L11081)]
        public string Code8Code { set; get; }

        /// <summary>
        /// Kod8 Kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L11081)]
        public EmployeeCode8DTO Code8 { set; get; }

        /// <summary>
        /// Kullanici Opsiyonel Alan1.
        /// </summary>
        [NStringLength(32)]
        [HRDisplayName(LangEmployee.L11087)]
        public string UserOptionalInt1 { set; get; }

        /// <summary>
        /// Kullanici Opsiyonel Alan2.
        /// </summary>
        [NStringLength(32)]
        [HRDisplayName(LangEmployee.L11088)]
        public string UserOptionalInt2 { set; get; }

        /// <summary>
        /// Kullanici Opsiyonel Alan3.
        /// </summary>
        [NStringLength(32)]
        [HRDisplayName(LangEmployee.L11089)]
        public string UserOptionalInt3 { set; get; }

        /// <summary>
        /// Kullanici Opsiyonel Alan4.
        /// </summary>
        [HRDisplayName(LangEmployee.L11090)]
        [NStringLength(32)]
        public string UserOptionalInt4 { set; get; }

        /// <summary>
        /// Kullanıcı Opsiyonel Alan 6 Desc.
        /// </summary>
        [HRDisplayName(LangEmployee.L11091)]
        [NStringLength(25)]
        public string UserOptionalStr1 { set; get; }

        /// <summary>
        /// Kullanıcı Opsiyonel Alan 7 Desc.
        /// </summary>
        [HRDisplayName(LangEmployee.L11092)]
        [NStringLength(25)]
        public string UserOptionalStr2 { set; get; }

        /// <summary>
        /// Kullanıcı Opsiyonel Alan8.
        /// </summary>
        [HRDisplayName(LangEmployee.L11093)]
        [NStringLength(25)]
        public string UserOptionalStr3 { set; get; }

        /// <summary>
        /// Kullanıcı Opsiyonel Alan9.
        /// </summary>
        [HRDisplayName(LangEmployee.L11094)]
        [NStringLength(25)]
        public string UserOptionalStr4 { set; get; }
    }
}
