using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.SafetyAndHealth.ERecete
{
    /// <summary>
    /// EPrescriptionMedicine DTO
    /// </summary>
    [Serializable]
    public class EPrescriptionMedicineDTO : IHRDTO
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Adet
        /// </summary>
        [NRequired]
        [HRDisplayName(LangSafetyAndHealth.lblQuantity)]
        public int Quantity { get; set; }

        /// <summary>
        /// Ilac Adi
        /// </summary>
        public string MedicineName { get; set; }

        /// <summary>
        /// Medicine
        /// </summary>
        [NLookup("_AllMedicines")]
        public EPrescriptionAllMedicinesDTO Medicine { get; set; }

        /// <summary>
        /// MedicineId
        /// </summary>
        public int MedicineId { get; set; }

        /// <summary>
        /// EPrescriptionId
        /// </summary>
        public int EPrescriptionId { get; set; }

        /// <summary>
        /// Barkod
        /// </summary>
        public long Barcode { get; set; }

        /// <summary>
        /// Kullanım Şekli (1: Ön Yüzeyden Kullanılır, 2: İç vb)
        /// </summary>
        public int UsageTypeId { get; set; }

        /// <summary>
        /// Kullanım Türü (Ön Yüzeyden Kullanılır, Boğaza Uygulanır vb)
        /// </summary>
        [EnumFilterDescriptor("UsageTypeId")]
        public UsageTypeEnum UsageType
        {
            // UsageTypeId is the stored value. Any int, including 0 on a new DTO, converts without
            // validation, and UsageTypeDisplay translates the result.
            get => (UsageTypeEnum)Enum.ToObject(typeof(UsageTypeEnum), UsageTypeId);
            // Writes the enum's number back into UsageTypeId.
            set => UsageTypeId = (int)value;
        }

        /// <summary>
        /// Kullanım Türü Display (Ön Yüzeyden Kullanılır, Boğaza Uygulanır vb)
        /// </summary>
        public string UsageTypeDisplay => NLanguageResource.Translate(UsageType);

        /// <summary>
        /// Tek Doz (int)
        /// </summary>
        [NRequired]
        [HRDisplayName(LangSafetyAndHealth.lblUsageDose1)]
        public int UsageDose1 { get; set; }

        /// <summary>
        /// Tek Doz Miktarı
        /// </summary>
        [NRequired]
        [HRDisplayName(LangSafetyAndHealth.lblUsageDose2)]
        public double UsageDose2 { get; set; }

        /// <summary>
        /// Tedavi Periyodu
        /// </summary>
        [NRequired]
        [HRDisplayName(LangSafetyAndHealth.lblUsagePeriod)]
        public int UsagePeriod { get; set; }

        /// <summary>
        /// Tedavi Periyodu Birimi Id
        /// </summary>
        public int UsagePeriodUnitId { get; set; }

        /// <summary>
        /// Tedavi Periyodu Birimi (Sabah / Akşam / Gece)
        /// </summary>
        [EnumFilterDescriptor("UsagePeriodUnitId")]
        public UsagePeriodUnitEnum UsagePeriodUnit
        {
            // Same view pattern over UsagePeriodUnitId. The unit is kept apart from UsagePeriod,
            // so changing one never changes the other.
            get => (UsagePeriodUnitEnum)Enum.ToObject(typeof(UsagePeriodUnitEnum), UsagePeriodUnitId);
            // Stores the unit's number in UsagePeriodUnitId.
            set => UsagePeriodUnitId = (int)value;
        }

        /// <summary>
        /// Tedavi Periyodu Birimi Display
        /// </summary>
        public string UsagePeriodUnitDisplay => NLanguageResource.Translate(UsagePeriodUnit);

        /// <summary>
        /// Geri Ödeme Kapsamı
        /// </summary>
        public Dorlevel.HR.Entity.YesNoEnum RepaymentCover { get; set; }

        /// <summary>
        /// Geri Ödeme Kapsamı Display
        /// </summary>
        public string RepaymentCoverDisplay => NLanguageResource.Translate(RepaymentCover);

        /// <summary>
        /// İlaç Açıklama Tipi (1: Plan, 2: İlaç)
        /// </summary>
        public virtual int MedicineDescriptionTypeId { get; set; }

        /// <summary>
        /// İlaç Açıklama Tipi (Plan, İlaç)
        /// </summary>
        [EnumFilterDescriptor("MedicineDescriptionTypeId")]
        public DescriptionTypeEnum MedicineDescriptionType
        {
            // MedicineDescriptionTypeId is virtual, so an override in a derived class also changes
            // what this enum reads and writes.
            get => (DescriptionTypeEnum)Enum.ToObject(typeof(DescriptionTypeEnum), MedicineDescriptionTypeId);
            // Goes through the virtual setter, so an override sees every change made through the
            // enum.
            set => MedicineDescriptionTypeId = (int)value;
        }

        /// <summary>
        /// İlaç Açıklama Tipi  Display  (Plan, İlaç)
        /// </summary>
        public string MedicineDescriptionTypeDisplay => NLanguageResource.Translate(MedicineDescriptionType);

        /// <summary>
        /// İlaç Açıklama
        /// </summary>
        [NRequired]
        [NStringLength(500)]
        [HRDisplayName(LangSafetyAndHealth.lblMedicineDescription)]
        public virtual string MedicineDescription { get; set; }
    }
}
