using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;
using System;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Organization;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// Personelin tipik bilgileri alanlarının ilişkilendirildiği sınıftır.
    /// </summary>
    [System.Serializable]
    public class EmployeePersonalDetailDTO : IEmployeeDTO
    {
        /// <summary>
        /// Personel Id si.
        /// </summary>
        public int EmployeeId { set; get; }

        /// <summary>
        /// Personelin cinsiyeti.
        /// </summary>
        [HRDisplayName(LangEmployee.L10111)]
        public GenderEnum? Gender { set; get; }

        /// <summary>
        /// Personelin sigara kullanıp kullanmadığı.
        /// </summary>
        [HRDisplayName(LangEmployee.L11315)]
        public YesNoEnum? Smoke { set; get; }

        /// <summary>
        /// Personelin Is geregi seyehat edebilirligi.
        /// </summary>
        [HRDisplayName(LangEmployee.L11341)]
        public YesNoEnum? Travel { set; get; }

        /// <summary>
        /// Personelin mesai dogruyu dogru olmasi istenilen personel olup olmadığı.
        /// </summary>
        [HRDisplayName(LangEmployee.L11342)]
        public YesNoEnum? Overtime { set; get; }

        /// <summary>
        /// Personelin Askerlik Durumu.
        /// </summary>
        [HRDisplayName(LangEmployee.L10150)]
        public ListMilitaryStatuEnum? MilitaryState { set; get; }

        /// <summary>
        /// Personelin Askerlik Tarihi.
        /// </summary>
        [HRDisplayName(LangEmployee.L11383)]
        [NDataType(DataType.Date)]
        public DateTime? MilitaryStateDate { set; get; }

        /// <summary>
        /// Personelin terhis tarihi.
        /// </summary>
        [HRDisplayName(LangEmployee.L11382)]
        [NDataType(DataType.Date)]
        public DateTime? MilitaryStateBeginDate { set; get; }

        /// <summary>
        /// Personelin terhis yeri.
        /// </summary>
        [HRDisplayName(LangEmployee.L11896)]
        public string MilitaryDischargeLocationDesc { set; get; }

        /// <summary>
        /// Personelin İndirim Nedeni Seçiniz.
        /// </summary>
        [HRDisplayName(LangEmployee.L10092)]
        [NStringLength(30)]
        public string ExemptionReason { set; get; }

        /// <summary>
        /// Personel vardiyası.
        /// </summary>
        [NDistinctValue]
        [HRDisplayName(LangEmployee.L11112)]
        public string ShiftCode { get; set; }

        /// <summary>
        /// Personel Vardiyası.
        /// </summary>
        [HRDisplayName(LangEmployee.L11006)]
        public ShiftDTO Shift { set; get; }

        /// <summary>
        /// Personelin hizmet yönlendirme kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L11395)]
        [NStringLength(8)]
        public string ServiceRoutingCode { get; set; }

        /// <summary>
        /// Personelin hizmet yönlendirme kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L11395)]
        public ServiceRoutingDTO ServiceRouting { get; set; }

        /// <summary>
        /// Meslek Kodu Personelin meslek kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L11897)]
        public string ProfessionCode { set; get; }

        /// <summary>
        /// Meslek Kodu Personelin meslek kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L10949)]
        public ProfessionDTO Profession { set; get; }

        /// <summary>
        /// Meslek Personelin meslek tanımı.
        /// </summary>
        [HRDisplayName(LangEmployee.L10949)]
        public string ProfessionDesc { set; get; }

        /// <summary>
        /// Personelin Engel Derecesi seçim (degeri 0 ile 3 arasinda olabilir).
        /// </summary>
        [HRDisplayName(LangEmployee.L10994)]
        public byte? DisabilityDegree { set; get; }

        /// <summary>
        /// Personelin Engel Derecesi seçim açıklamasi (numaric karsiligi olmayan tanimlar icin kullanilir).
        /// </summary>
        [HRDisplayName(LangEmployee.L10994)]
        [NStringLength(50)]
        public string DisabilityDegreeDesc { set; get; }

        /// <summary>
        /// Personelin engel orani girisi.
        /// </summary>
        [HRDisplayName(LangEmployee.L11173)]
        public double? DisabilityRatio { set; get; }

        /// <summary>
        /// Personelin sureklilik durumu; B|E.
        /// </summary>
        [HRDisplayName(LangEmployee.L11171)]
        public YesNoEnum? TermDisability { set; get; }

        /// <summary>
        /// Personelin engel başlama tarihi.
        /// </summary>  
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.L11170)]
        public DateTime? DisabilityStartDate { set; get; }

        /// <summary>
        /// Personelin sureklilik durumuna dair girilen tarih.
        /// </summary>
        [HRDisplayName(LangEmployee.L11169)]
        [NDataType(DataType.Date)]
        public DateTime? DisabilityExpireDate { set; get; }

        /// <summary>
        /// Personelin Engel Tanimi Seçim (C13 ile EGEL(Engel) tablosundan gelen kod Id'si).
        /// </summary>
        [HRDisplayName(LangEmployee.L10831)]
        public int? DisabilityCode { get; set; }

        /// <summary>
        /// Personelin Engel Tanimi Seçim (C13 ile EGEL(Engel) tablosundan gelen kod Id'si).
        /// </summary>
        public DisabilityDTO Disability { get; set; }

        /// <summary>
        /// Personelin Engel Tanimi Seçim (Tanimi C13'e gonderilmesi icin kullanilacak; Framework tarafindan gonderilmemesi beklenir).
        /// </summary>
        [HRDisplayName(LangEmployee.L11172)]
        [NStringLength(50)]
        public string DisabilityDefinition { set; get; }

        /// <summary>
        /// Personelin Terör Mağduru; "E", "H" ve "K" seçimi yapılabilmektedir.
        /// </summary>
        [HRDisplayName(LangEmployee.L10807)]
        public ShortYesNoEnum? TerrorVictim { set; get; }

        /// <summary>
        /// Personelin göçmen olup olmadığı.
        /// </summary>
        [HRDisplayName(LangEmployee.L10808)]
        public YesNoEnum? Migrant { set; get; }

        /// <summary>
        /// Mükerrer suçluluk durumu; B|E.
        /// </summary>
        [HRDisplayName(LangEmployee.L10806)]
        public ByteYesNoEnum? ConvictedPreviously { set; get; }

        /// <summary>
        /// Personelin mükerrer (tekrar eden) suçluluğu. 
        /// </summary>
        [NStringLength(50)]
        [HRDisplayName(LangEmployee.L11168)]
        public string Convicted { set; get; }

        /// <summary>
        /// Suç Kategorisi Personelin Suc Kategorisi (HDUSUKATE(Suc Kategorisi)).
        /// </summary>
        [HRDisplayName(LangEmployee.L11291)]
        public int? ConvictedCategoryCode { get; set; }

        /// <summary>
        /// Suç Kategorisi Personelin Suc Kategorisi (HDUSUKATE(Suc Kategorisi)).
        /// </summary>
        [HRDisplayName(LangEmployee.L11291)]
        public ConvictedCategoryDTO ConvictedCategory { get; set; }
    }
}
