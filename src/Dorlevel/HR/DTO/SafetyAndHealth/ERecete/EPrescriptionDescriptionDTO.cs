using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Enums;
using System;

namespace Dorlevel.HR.DTO.SafetyAndHealth.ERecete
{
    /// <summary>
    /// EPrescriptionDescription DTO
    /// </summary>
    [Serializable]
    public class EPrescriptionDescriptionDTO : IHRDTO
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// EPrescriptionId
        /// </summary>
        public int EPrescriptionId { get; set; }

        /// <summary>
        /// Aciklama Türü (1: Plan, 2: İlaç)
        /// </summary>
        public int DescriptionTypeId { get; set; }

        /// <summary>
        /// Aciklama Türü (Plan, İlaç)
        /// </summary>
        [EnumFilterDescriptor("DescriptionTypeId")]
        public DescriptionTypeEnum DescriptionType
        {
            // DescriptionTypeId is the stored field and the enum is a view over it. Numbers with
            // no named member pass through Enum.ToObject unchecked.
            get => (DescriptionTypeEnum)Enum.ToObject(typeof(DescriptionTypeEnum), DescriptionTypeId);
            // Setting the enum writes its number back, so the two never differ.
            set => DescriptionTypeId = (int)value;
        }

        /// <summary>
        /// Aciklama Türü (Plan, İlaç)
        /// </summary>
        public string DescriptionTypeDisplay => NLanguageResource.Translate(DescriptionType);

        /// <summary>
        /// Aciklama
        /// </summary>
        public string Description { get; set; }
    }
}
