using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Enums;
using System;

namespace Dorlevel.HR.DTO.SafetyAndHealth.ERecete
{
    /// <summary>
    /// EPrescription DTO
    /// </summary>
    [Serializable]
    public class EPrescriptionDTO : IHRDTO
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Personel Id
        /// </summary>
        public int EmployeeId { get; set; }

        /// <summary>
        /// Reçete No
        /// </summary>
        public string PrescriptionNo { get; set; }

        /// <summary>
        /// Tıbbi Muayene Id
        /// </summary>
        public int MedicalExaminationId { get; set; }

        /// <summary>
        /// Tesis Kodu (client bilgilerinden gelir)
        /// </summary>
        [NRequired]
        public int InstitutionCode { get; set; }

        /// <summary>
        /// T.C. Kimlik No
        /// </summary>
        public long EmployeeIdentityNo { get; set; }

        /// <summary>
        /// Provizyon Tipi (1: Anlaşmalı Kurumlar, 2: Anlaşmalı Olmayan Kurumlar, 3: Kurum Dışı Reçete)
        /// </summary>
        public int ProvisionTypeId { get; set; }

        /// <summary>
        /// Provizyon Tipi (Anlaşmalı Kurumlar, Anlaşmalı Olmayan Kurumlar, Kurum Dışı Reçete)
        /// </summary>
        [EnumFilterDescriptor("ProvisionTypeId")]
        public ProvisionTypeEnum ProvisionType
        {
            // ProvisionTypeId holds the stored value and this property is only a view over it.
            // Enum.ToObject does not check for a defined member, so an Id such as 7 gives an
            // unnamed enum value rather than an exception. ProvisionTypeDisplay then passes that
            // value to Translate as is.
            get => (ProvisionTypeEnum)Enum.ToObject(typeof(ProvisionTypeEnum), ProvisionTypeId);
            // Writing the enum stores its number back into ProvisionTypeId, so the two properties
            // always agree.
            set => ProvisionTypeId = (int)value;
        }

        /// <summary>
        /// ProvisionType Display
        /// </summary>
        public string ProvisionTypeDisplay => NLanguageResource.Translate(ProvisionType);

        /// <summary>
        /// Reçete Tarihi
        /// </summary>
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public DateTime? PrescriptionDate { get; set; }

        /// <summary>
        /// Reçete Tipi (1: Normal, 2: Sağlık Kurulu, 3: Cihaz)
        /// </summary>
        public int PrescriptionTypeId { get; set; }

        /// <summary>
        /// Reçete Tipi (Normal, Sağlık Kurulu, Cihaz)
        /// </summary>
        [EnumFilterDescriptor("PrescriptionTypeId")]
        public PrescriptionTypeEnum PrescriptionType
        {
            // Same pattern over PrescriptionTypeId. A new DTO has Id 0, which casts to the enum's
            // zero value whether or not a member is named for it.
            get => (PrescriptionTypeEnum)Enum.ToObject(typeof(PrescriptionTypeEnum), PrescriptionTypeId);
            // Keeps PrescriptionTypeId in step with the enum.
            set => PrescriptionTypeId = (int)value;
        }

        /// <summary>
        /// Reçete Tipi Display (Normal, Sağlık Kurulu, Cihaz)
        /// </summary>
        public string PrescriptionTypeDisplay => NLanguageResource.Translate(PrescriptionType);

        /// <summary>
        /// Reçete Alt Türü (1: Normal, 2: Kırmızı, 3: Turuncu, 4: Mor Reçete) eğer reçete tipi 1 ise gönderilen değer 4
        /// </summary>
        public int PrescriptionSubTypeId { get; set; }

        /// <summary>
        /// Reçete Alt Türü (Normal, Kırmızı, Turuncu, Mor Reçete) eğer reçete tipi 1 ise gönderilen değer 4
        /// Not: ERecete Modülü entegrasyon sürümünde sadece Normal Reçete Seçilen değer ( 1 se forma gider) gönderilen değer 4 set edildi)
        /// </summary>
        [EnumFilterDescriptor("PrescriptionTypeId")]
        public PrescriptionSubTypeEnum PrescriptionSubType
        {
            // Reads PrescriptionSubTypeId, not PrescriptionTypeId. The two Ids are separate, so
            // setting PrescriptionType leaves the subtype as it was.
            get => (PrescriptionSubTypeEnum)Enum.ToObject(typeof(PrescriptionSubTypeEnum), PrescriptionSubTypeId);
            // Writes only PrescriptionSubTypeId.
            set => PrescriptionSubTypeId = (int)value;
        }

        /// <summary>
        /// Reçete Alt Türü Display (Normal, Kırmızı, Turuncu, Mor Reçete)
        /// </summary>
        public string PrescriptionSubTypeDisplay => NLanguageResource.Translate(PrescriptionSubType);

        /// <summary>
        /// Ana Karar Protokol No
        /// </summary>
        [NRequired]
        public string ProtocolNo { get; set; }

        /// <summary>
        /// Seri No
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// Takip No
        /// </summary>
        [NRequired]
        public string TrackingNo { get; set; }

        /// <summary>
        /// Doktor
        /// </summary>
        [NLookup("_Doctor")]
        public DoctorDTO Doctor { get; set; }

        /// <summary>
        /// Doktor Id
        /// </summary>
        public int DoctorId { get; set; }

        /// <summary>
        /// Client bilgilerinde tipi doktor olarak cekilen aktif userin bagli oldugu employeenin bigilerinden geliyor.
        /// Bu alan bool olarak bunun bilgisin dönecek
        /// </summary>
        public bool IsDoctor { get; set; }
        /// <summary>
        /// Employee
        /// </summary>
        public EPrescriptionEmployeeDTO Employee { get; set; }
    }
}
