using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.SafetyAndHealth.ERecete
{
    /// <summary>
    /// E-Reçete Root  DTO
    /// </summary>
    [Serializable]
    public class EPrescriptionRootDTO : IHRDTO
    {
        #region Constructor

        /// <summary>
        /// E-Reçete Root DTO
        /// </summary>
        public EPrescriptionRootDTO()
        {
            // The nested Medicine is created as well, so paths such as TempMedicine.Medicine.Id
            // resolve on a new root instead of hitting null.
            TempMedicine = new EPrescriptionMedicineDTO { Medicine = new EPrescriptionAllMedicinesDTO() };
            // The nested Diagnosis is created for the same reason, so TempDiagnosis.Diagnosis is
            // never null on a new root.
            TempDiagnosis = new EPrescriptionDiagnosisDTO { Diagnosis = new EPrescriptionAllDiagnosisDTO() };
            // TempDescription has no nested object. TempDeletedMedicineItem, EPrescription and the
            // list properties are not set here and stay null until assigned.
            TempDescription = new EPrescriptionDescriptionDTO();
        }
        #endregion
        /// <summary>
        /// Temp Medicine Dto
        /// </summary>
        public virtual EPrescriptionMedicineDTO TempMedicine { get; set; }

        /// <summary>
        /// Temp Diagnosis Dto
        /// </summary>
        public virtual EPrescriptionDiagnosisDTO TempDiagnosis { get; set; }

        /// <summary>
        /// Temp Description Dto
        /// </summary>
        public virtual EPrescriptionDescriptionDTO TempDescription { get; set; }

        /// <summary>
        ///Silinen temp olan eprescription dto
        /// </summary>
        public virtual EPrescriptionMedicineDTO TempDeletedMedicineItem { get; set; }

        /// <summary>
        /// E Prescription Liste
        /// </summary>
        public IList<EPrescriptionListDTO> EPrescriptionList { get; set; }

        /// <summary>
        /// EPrescription
        /// </summary>
        public EPrescriptionDTO EPrescription { get; set; }

        /// <summary>
        /// Medicine Liste
        /// </summary>
        public IList<EPrescriptionMedicineDTO> MedicineList { get; set; }

        /// <summary>
        /// Diagnosis Liste
        /// </summary>
        public IList<EPrescriptionDiagnosisDTO> DiagnosisList { get; set; }

        /// <summary>
        /// Description Liste
        /// </summary>
        public IList<EPrescriptionDescriptionDTO> DescriptionList { get; set; }

        /// <summary>
        /// Tıbbi Muayene Id
        /// </summary>
        public int MedicalExaminationId { get; set; }

        /// <summary>
        /// Doktorun E-Prescriptionu var mı yok mu öğrenmek için
        /// </summary>
        public bool HasEPrescription { get; set; }
    }
}
