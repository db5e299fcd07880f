using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.SafetyAndHealth.ERecete
{
    /// <summary>
    /// Tüm İlaçlar DTO
    /// </summary>
    [Serializable]
    public class EPrescriptionAllMedicinesDTO : IdCodeNameDTO, IHRDTO
    {
        /// <inheritdoc />
        public override int Id { get; set; }

        /// <inheritdoc />
        public override string Code { get; set; }

        /// <inheritdoc />
        public override string Name { get; set; }

        /// <summary>
        /// Paket Miktarı
        /// </summary>
        public double PackageQuantity { get; set; }

        /// <summary>
        /// Barkod
        /// </summary>
        public long Barcode { get; set; }

        /// <summary>
        /// Tek Doz Miktarı
        /// </summary>
        public double SingleDoseQuantity { get; set; }

        /// <summary>
        /// Kutu Ünite Miktarı
        /// </summary>
        public double BoxUnitQuantity { get; set; }

        /// <summary>
        /// Aktif
        /// </summary>
        public YesNoEnum Active { get; set; }

        /// <summary>
        /// Aktif Display
        /// </summary>
        [HRDisplayName(LangAbsence.lblActive)]
        public string ActiveDisplay { get; set; }

        /// <inheritdoc />
        public override string EID => Id.ToString();
    }
}
