namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.HR.Catalogs.Attributes;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Resource;

    /// <summary>
    /// İş Kazası olan çalışanın bilgileri Entity sınıfı
    /// </summary>
    public class EmployeeIndustrialAccidentInfoEntity : NEntity, IHaveStamp
    {
        #region Proporties

        /// <summary>
        /// Çalışan Id özelliği
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Çalışan Adı özelliği
        /// </summary>
        [HRCustomStringLength(50, 21)]
        public virtual string Name { get; set; }

        /// <summary>
        /// Çalışan Soyadı özelliği
        /// </summary>
        [HRCustomStringLength(50, 21)]
        public virtual string Surname { get; set; }

        /// <summary>
        /// Çalışan Cinsiyeti string olarak tutuluyor.
        /// </summary>
        [NStringLength(1)]
        public virtual string Gender { get; set; }

        /// <summary>
        /// Çalışan Doğum Tarihi özelliği
        /// </summary>
        [NDataType(DataType.Date)]
        public virtual DateTime BirthDate { get; set; }

        /// <summary>
        /// Kimlik Numarası özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_IdentityNumber)]
        [HRCustomStringLength(35, 21)]
        public virtual string IdNumber { get; set; }

        /// <summary>
        /// Çalışan Uyruğu özelliği
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_Nationality)]
        [HRCustomStringLength(100, 17)]
        public virtual string Nationality { get; set; }

        /// <summary>
        /// Sosyal Güvenlik Numarası özelliği
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_SocialSecurityNumber)]
        [HRCustomStringLength(25, 21)]
        public virtual string SocialSecurityNumber { get; set; }

        /// <summary>
        /// Yeni Meslek Kodu özelliği
        /// </summary>
        [NStringLength(25)]
        public virtual string OcupationCode { get; set; }

        /// <summary>
        /// Çalışan Meslek Kodu string olarak tutuluyor.
        /// </summary>
        [NStringLength(8)]
        public virtual string EmployeeOccupation { get; set; }

        /// <summary>
        /// Medeni Durumun veritabanında char olarak tutulan değeri.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_MaritalStatus)]
        public virtual char InternalMaritalStatus { get; set; }

        /// <summary>
        /// Medeni Durum özelliği. EnumFilterDescriptorAttribute ile filtrelemede kullanılacak alan belirtildi.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_MaritalStatus)]
        [EnumFilterDescriptor("InternalMaritalStatus")]
        public virtual CivilStateEnum? MaritalStatus
        {
            get { return this.InternalMaritalStatus == default(char) ? (CivilStateEnum?)null : (CivilStateEnum?)Enum.ToObject(typeof(CivilStateEnum), this.InternalMaritalStatus); }
            set { this.InternalMaritalStatus = value.HasValue ? (Char)value.Value : default(char); }
        }

        /// <summary>
        /// Ekranda göstermek için Medeni durum yazısı
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_MaritalStatus)]
        public virtual string MaritalStatusDisplay
        {
            get { return NLanguageResource.Translate(MaritalStatus); }
        }

        /// <summary>
        /// Öğrenim durumunun veritabanında char olarak tutulan değeri.
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_EducationLevel)]
        public virtual char InternalLastEducation { get; set; }

        /// <summary>
        /// Öğrenim durumu özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_EducationLevel)]
        [EnumFilterDescriptor("InternalLastEducation")]
        public virtual EducationLevelEnum? LastEducation
        {
            get { return this.InternalLastEducation == default(char) ? (EducationLevelEnum?)null : (EducationLevelEnum?)Enum.ToObject(typeof(EducationLevelEnum), this.InternalLastEducation); }
            set { this.InternalLastEducation = value.HasValue ? (Char)value.Value : default(char); }
        }

        /// <summary>
        /// Ekranda göstermek için öğrenim durumu yazısı
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_EducationLevel)]
        public virtual string LastEducationDisplay
        {
            get { return NLanguageResource.Translate(LastEducation); }
        }

        /// <summary>
        /// Daha önce hüküm giymiş olma bilgisi
        /// </summary>
        public virtual int ConvictedPreviously { get; set; }

        /// <summary>
        /// Engellilik derecesi
        /// </summary>
        public virtual int DisabilityDegree { get; set; }

        /// <summary>
        /// Terör mağduru olma bilgisi
        /// </summary>
        public virtual int TerorVictiom { get; set; }

        /// <summary>
        /// SGK durumunu tutan alan
        /// </summary>
        [NStringLength(1)]
        public virtual string SocialSecurityStatus { get; set; }

        /// <summary>
        /// Sektör kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string SocialSecuritySector { get; set; }

        /// <summary>
        /// Meslek kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string SocialSecurityOccupationCode { get; set; }

        /// <summary>
        /// Sosyal Güvenlik Kurumu Kodu
        /// </summary>
        [NStringLength(4)]
        public virtual string SocialSecurityAgency { get; set; }

        /// <summary>
        /// Sgk Sicil No
        /// </summary>
        [NStringLength(15)]
        public virtual string SocialSecurityFileNumber { get; set; }

        /// <summary>
        /// İşyerinin Faaliyet Gösterdiği Sosyal Güvenlik Kurumunun Kayıtlı Olduğu İl Kodu
        /// </summary>
        [NStringLength(4)]
        public virtual string SocialSecurityProvince { get; set; }

        /// <summary>
        /// İşyerinin Sosyal Güvenlik Kurumunun Kayıtlı Olduğu İlçe Kodu
        /// </summary>
        [NStringLength(4)]
        public virtual string SocialSecurityCounty { get; set; }

        /// <summary>
        /// Şirketin sosyal güvenlik numarası
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_SocialSecurityNumber)]
        [NStringLength(50)]
        public virtual string CompanySocialSecurityNumber { get; set; }

        /// <summary>
        /// Şirketin sosyal güvenlik bilgilerinin birleşimi, en fazla 50 karakter.
        /// Atanan değer şirketin sosyal güvenlik numarasına yazılır.
        /// </summary>
        public virtual string CompanySocialSecurityInfo
        {
            get
            {
                string result = (this.SocialSecuritySector.Assigned() ? this.SocialSecuritySector + " " : "") + (this.SocialSecurityOccupationCode.Assigned() ? this.SocialSecurityOccupationCode + " " : "") + (this.SocialSecurityAgency.Assigned() ? this.SocialSecurityAgency + " " : "") + (this.SocialSecurityFileNumber.Assigned() ? this.SocialSecurityFileNumber + " " : "") + (this.SocialSecurityProvince.Assigned() ? this.SocialSecurityProvince + " " : "") + (this.SocialSecurityCounty.Assigned() ? this.SocialSecurityCounty + " " : "") + (this.CompanySocialSecurityNumber.Assigned() ? this.CompanySocialSecurityNumber + " " : string.Empty);
                return result.Length > 50 ? result.Substring(0, 50) : result;
            }
            set
            {
                this.CompanySocialSecurityNumber = value;
            }
        }

        /// <summary>
        /// Şirketin vergi dairesi
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_TaxAdministration)]
        [NStringLength(50)]
        public virtual string TaxAdministration { get; set; }

        /// <summary>
        /// Şirketin vergi numarası
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_TaxNumber)]
        [NStringLength(50)]
        public virtual string TaxNumber { get; set; }

        /// <summary>
        /// Telefon
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_EmployeePhone2)]
        [HRCustomStringLength(30, 61)]
        public virtual string Phone { get; set; }

        /// <summary>
        /// Mail adresi
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_MailAddress)]
        [HRCustomStringLength(255, 61)]
        public virtual string Email { get; set; }

        /// <summary>
        /// Faks bilgisi
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_Fax)]
        [NStringLength(20)]
        public virtual string Fax { get; set; }

        /// <summary>
        /// Şirketin Ünvanı
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_CompanyTitle)]
        [NStringLength(150)]
        public virtual string CompanyTitle { get; set; }

        /// <summary>
        /// Asıl şirket kaydı Sokağı
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_MainStreet)]
        public virtual string MainStreet { get; set; }

        /// <summary>
        /// Ana Cadde, Sokak, Sokak No, Posta Kodu, İlçe ve İl birleştirilir
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_MainStreet)]
        public virtual string MainStreetInfo
        {
            get
            {
                var result = (this.MainStreet.Assigned() ? this.MainStreet + " " : string.Empty) + (this.Street.Assigned() ? this.Street + " " : string.Empty) + (this.StreetNumber.Assigned() ? this.StreetNumber + " " : string.Empty) + (this.ZipCode.Assigned() ? this.ZipCode + " " : string.Empty) + (this.County.Assigned() ? this.County + " " : string.Empty) + (this.Province.Assigned() ? this.Province + " " : string.Empty);
                return result;
            }

            set
            {
                this.MainStreet = value;
            }
        }

        /// <summary>
        /// Sokak
        /// </summary>
        public virtual string Street { get; set; }

        /// <summary>
        /// Sokak numarası
        /// </summary>
        public virtual string StreetNumber { get; set; }

        /// <summary>
        /// İl
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_Province)]
        [NStringLength(30)]
        public virtual string Province { get; set; }

        /// <summary>
        /// Hangi ilçede
        /// </summary>
        public virtual string County { get; set; }

        /// <summary>
        /// Posta Kodu
        /// </summary>
        public virtual string ZipCode { get; set; }

        /// <summary>
        /// İşyerinde ki kadın sayısı
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_WomenCount)]
        public virtual short WomenCount { get; set; }

        /// <summary>
        /// İşyerinde ki erkek sayısı
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_MenCount)]
        public virtual short MenCount { get; set; }

        /// <summary>
        /// İşyerindeki çocuk sayısı
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_ChildrenCount)]
        public virtual short ChildrenCount { get; set; }

        /// <summary>
        /// İşyerindeki çırak sayısı
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_ApprenticeCount)]
        public virtual short ApprenticeCount { get; set; }

        /// <summary>
        /// İşyerinde ki terör kurbanı çalışan sayısı
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_TerrorVictimCount)]
        public virtual short TerrorVictimCount { get; set; }

        /// <summary>
        /// İşyerindeki engelli sayısı
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_DisabledCount)]
        public virtual short DisabledCount { get; set; }

        /// <summary>
        /// İşyerindeki hükümlü çalışan sayısı
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_ConvictedCount)]
        public virtual short ConvictedCount { get; set; }

        /// <summary>
        /// İşyerindeki eski hükümlü çalışan sayısı
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_ConvictedPreviouslyCount)]
        public virtual short ConvictedPreviouslyCount { get; set; }

        /// <summary>
        /// Toplam sayı
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_Total)]
        public virtual short TotalCount { get; set; }

        /// <summary>
        /// İşe giriş tarihi
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_EntryDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime EntryDate { get; set; }

        /// <summary>
        /// İş çıkışı
        /// </summary>
        [NDataType(DataType.Date)]
        public virtual DateTime LeaveDate { get; set; }

        /// <summary>
        /// Çalışma durumunun veritabanında char olarak tutulan değeri.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_EmploymentStatus)]
        public virtual char InternalEmploymentStatus { get; set; }

        /// <summary>
        /// Çalışma durumu özelliği
        /// </summary>
        [EnumFilterDescriptor("InternalEmploymentStatus")]
        [HRDisplayName(LangSafetyAndHealth.FieldName_EmploymentStatus)]
        public virtual EmploymentWorkingEnum? EmploymentStatus
        {
            get { return this.InternalEmploymentStatus == default(char) ? (EmploymentWorkingEnum?)null : (EmploymentWorkingEnum?)Enum.ToObject(typeof(EmploymentWorkingEnum), this.InternalEmploymentStatus); }
            set { this.InternalEmploymentStatus = value.HasValue ? (Char)value.Value : default(char); }
        }

        /// <summary>
        /// Ekranda göstermek için çalışma durumu yazısı
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_EmploymentStatus)]
        public virtual string EmploymentStatusDisplay
        {
            get { return NLanguageResource.Translate(EmploymentStatus); }
        }

        /// <summary>
        /// Çalışma süresinin veritabanında char olarak tutulan değeri.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_EmploymentTime)]
        public virtual char InternalEmploymentTime { get; set; }

        /// <summary>
        /// Çalışma süresi özelliği
        /// </summary>
        [EnumFilterDescriptor("InternalEmploymentTime")]
        [HRDisplayName(LangSafetyAndHealth.FieldName_EmploymentTime)]
        public virtual WorkingTimeEnum? EmploymentTime
        {
            get { return this.InternalEmploymentTime == default(char) ? (WorkingTimeEnum?)null : (WorkingTimeEnum?)Enum.ToObject(typeof(WorkingTimeEnum), this.InternalEmploymentTime); }
            set { this.InternalEmploymentTime = value.HasValue ? (Char)value.Value : default(char); }
        }

        /// <summary>
        /// Ekranda göstermek için çalışma süresi yazısı
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_EmploymentTime)]
        public virtual string EmploymentTimeDisplay
        {
            get { return NLanguageResource.Translate(EmploymentTime); }
        }

        /// <summary>
        /// Bir önceki yıl ki izin
        /// </summary>
        public virtual int LastYearVacation { get; set; }

        /// <summary>
        /// Acil durumda aranacak kişi
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_EmergencyNameSurname)]
        [HRCustomStringLength(100, 42)]
        public virtual string EmergencyNameSurname { get; set; }

        /// <summary>
        /// Acil durumda aranacak Adres
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_EmergencyAddress)]
        [HRCustomStringLength(150, 123)]
        public virtual string EmergencyAddress { get; set; }

        /// <summary>
        /// Çalışanı pozisyon kodu
        /// </summary>
        public virtual string PositionCode { get; set; }

        /// <summary>
        /// Çalışanı pozisyon bilgisi
        /// </summary>
        public virtual string PositionName { get; set; }

        /// <summary>
        /// Çalışanın ev telefonu
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_EmployeeHomePhone)]
        [HRCustomStringLength(30, 61)]
        public virtual string HomePhoneNumber { get; set; }

        /// <summary>
        /// Çalışanın Cep telefonu
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_EmployeeGsmPhone)]
        [HRCustomStringLength(30, 61)]
        public virtual string GsmNumber { get; set; }

        /// <summary>
        /// Acil ev telefonu
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_EmployeePhone2)]
        [HRCustomStringLength(30, 61)]
        public virtual string EmergencyHomePhoneNumber { get; set; }

        /// <summary>
        /// Acil Cep telefonu
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_EmployeeGsmPhone)]
        [HRCustomStringLength(30, 61)]
        public virtual string EmergencyGsmNumber { get; set; }
        #endregion Proporties

        #region Interface Implementations

        /// <summary>
        /// Kaydı ekleyen kullanıcı
        /// </summary>
        public virtual string InsertedBy { get; set; }

        /// <summary>
        /// Kayıt ekleme tarihi
        /// </summary>
        public virtual DateTime? InsertDate { get; set; }

        /// <summary>
        /// Kaydı güncelleyen kullanıcı
        /// </summary>
        public virtual string UpdatedBy { get; set; }

        /// <summary>
        /// Kayıt güncelleme tarihi
        /// </summary>
        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Damga bilgileri otomatik atanmasın mı özelliği
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// NEntity sınıfının temel özelliklerinden olan EID evrensel id'yi implement eder
        /// </summary>
        public override string EID
        {
            get { return this.EmployeeId.ToString(); }
        }

        #endregion Interface Implementations
    }
}
