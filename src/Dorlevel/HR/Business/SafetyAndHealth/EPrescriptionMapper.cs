using Dorlevel.HR.DTO.SafetyAndHealth.ERecete;
using Dorlevel.HR.Entity.SafetyAndHealth.ERecete;
using Dorlevel.HR.Lib;
using System;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.ERecete;
namespace Dorlevel.HR.Business.SafetyAndhealth
{
    public class EPrescriptionMapper
    {
        public static EPrescriptionDTO GetDto(EPrescriptionEntity entity)
        {
            return Injector.InjectFrom<EPrescriptionDTO>(entity);
        }


        public static EPrescriptionEntity GetEntity(EPrescriptionDTO dto)
        {
            var entity = Injector.InjectFrom<EPrescriptionEntity>(dto);

            // These assignments run after InjectFrom so they override whatever it copied. A nested
            // Doctor or Employee object wins over the flat id fields.
            entity.DoctorId = dto.Doctor != null ? dto.Doctor.Id : dto.DoctorId;

            entity.EmployeeId = dto.Employee != null ? dto.Employee.EmployeeId : dto.EmployeeId;

            return entity;
        }

        /// <summary>
        /// dto.EPrescription is dereferenced without a check and must not be null. Lists that are
        /// not assigned leave the matching array field unset rather than empty.
        /// </summary>
        public static ereceteDVO MapRootDTOtoDVO(EPrescriptionRootDTO dto)
        {
            ereceteDVO dvo = new ereceteDVO();

            #region doctor

            // Without a doctor, all doctor fields keep their defaults and only the prescription
            // data is mapped.
            if (dto.EPrescription.Doctor.Assigned())
            {
                dvo.doktorAdi = dto.EPrescription.Doctor.Name;
                dvo.doktorSoyadi = dto.EPrescription.Doctor.Surname;
                dvo.doktorBransKodu = dto.EPrescription.Doctor.BranchCode;
                dvo.doktorSertifikaKodu = dto.EPrescription.Doctor.CertificateCode;
                dvo.doktorTcKimlikNo = dto.EPrescription.Doctor.IdentityNo;
            }
            
            #endregion

            #region prescription

            // ereceteNo and seriNo are constants here. MapRootDTOtoMirrorDVO instead copies seriNo
            // from the DTO's SerialNo, so the two mappers differ on this field.
            dvo.ereceteNo = "0";
            dvo.seriNo = "1";
            dvo.protokolNo = dto.EPrescription.ProtocolNo;
            dvo.provizyonTipi = (int)dto.EPrescription.ProvisionType;
            dvo.receteAltTuru = (int)dto.EPrescription.PrescriptionSubType;
            // ToShortDateString follows the current thread culture, so the date text depends on
            // the host's regional settings. Without a prescription date, today's date is used.
            dvo.receteTarihi = dto.EPrescription.PrescriptionDate.Assigned() ? dto.EPrescription.PrescriptionDate.Value.ToShortDateString() : DateTime.Today.ToShortDateString();
            dvo.receteTuru = (int)dto.EPrescription.PrescriptionType;
            dvo.takipNo = dto.EPrescription.TrackingNo;
            // When no employee is assigned, the fixed value 99999999990 is sent as the identity
            // number. Otherwise Convert.ToInt64 throws if IdentityNo cannot be read as a 64-bit
            // number, so a malformed identity number aborts the whole mapping.
            dvo.tcKimlikNo = dto.EPrescription.Employee.Assigned() ? Convert.ToInt64(dto.EPrescription.Employee.IdentityNo) : 99999999990;
            dvo.tesisKodu = dto.EPrescription.InstitutionCode;

            #endregion

            #region medicine
            if (dto.MedicineList.Assigned())
            {
                // The array has exactly one slot per medicine, in list order.
                dvo.ereceteIlacListesi = new ereceteIlacDVO[dto.MedicineList.Count];
                for (int i = 0; i < dto.MedicineList.Count; i++)
                {
                    ereceteIlacDVO iDvo = new ereceteIlacDVO();
                    iDvo.adet = dto.MedicineList[i].Quantity;
                    iDvo.barkod = dto.MedicineList[i].Barcode;
                    // Every medicine gets exactly one description entry, even when its description
                    // is empty.
                    ereceteIlacAciklamaDVO aDvo = new ereceteIlacAciklamaDVO();
                    aDvo.aciklamaTuru = (int)dto.MedicineList[i].MedicineDescriptionType;
                    aDvo.aciklama = dto.MedicineList[i].MedicineDescription;
                    iDvo.ereceteIlacAciklamaListesi = new ereceteIlacAciklamaDVO[1];
                    iDvo.ereceteIlacAciklamaListesi[0] = aDvo;
                    iDvo.kullanimDoz1 = dto.MedicineList[i].UsageDose1;
                    iDvo.kullanimDoz2 = dto.MedicineList[i].UsageDose2;
                    iDvo.kullanimPeriyot = dto.MedicineList[i].UsagePeriod;
                    iDvo.kullanimPeriyotBirimi = (int)dto.MedicineList[i].UsagePeriodUnit;
                    iDvo.kullanimSekli = (int)dto.MedicineList[i].UsageType;
                    dvo.ereceteIlacListesi[i] = iDvo;
                }
            }

            #endregion

            #region diagnosis

            if (dto.DiagnosisList.Assigned())
            {
                dvo.ereceteTaniListesi = new ereceteTaniDVO[dto.DiagnosisList.Count];
                for (int i = 0; i < dto.DiagnosisList.Count; i++)
                {
                    ereceteTaniDVO iDvo = new ereceteTaniDVO();
                    // Each diagnosis entry must carry a non-null Diagnosis, or this line throws.
                    iDvo.taniKodu = dto.DiagnosisList[i].Diagnosis.Code;
                    iDvo.taniAdi = dto.DiagnosisList[i].Diagnosis.Name;
                    dvo.ereceteTaniListesi[i] = iDvo;
                }
            }

            #endregion

            #region description

            if (dto.DescriptionList.Assigned())
            {
                dvo.ereceteAciklamaListesi = new ereceteAciklamaDVO[dto.DescriptionList.Count];
                for (int i = 0; i < dto.DescriptionList.Count; i++)
                {
                    ereceteAciklamaDVO iDvo = new ereceteAciklamaDVO();
                    iDvo.aciklama = dto.DescriptionList[i].Description;
                    iDvo.aciklamaTuru = (int)dto.DescriptionList[i].DescriptionType;
                    dvo.ereceteAciklamaListesi[i] = iDvo;
                }
            }

            #endregion

            return dvo;
        }
        /// <summary>
        /// Fills the ereceteBilgisi types with the same fields and fallbacks as MapRootDTOtoDVO,
        /// except that seriNo comes from the DTO. A change to one mapping usually has to be
        /// repeated in the other.
        /// </summary>
        public static DTO.SafetyAndHealth.ERecete.ereceteBilgisi MapRootDTOtoMirrorDVO(EPrescriptionRootDTO dto)
        {
            DTO.SafetyAndHealth.ERecete.ereceteBilgisi myDvo = new DTO.SafetyAndHealth.ERecete.ereceteBilgisi();
            #region doctor

            if (dto.EPrescription.Doctor.Assigned())
            {
                myDvo.doktorAdi = dto.EPrescription.Doctor.Name;
                myDvo.doktorSoyadi = dto.EPrescription.Doctor.Surname;
                myDvo.doktorBransKodu = dto.EPrescription.Doctor.BranchCode;
                myDvo.doktorSertifikaKodu = dto.EPrescription.Doctor.CertificateCode;
                myDvo.doktorTcKimlikNo = dto.EPrescription.Doctor.IdentityNo;
            }

            #endregion

            #region prescription


            myDvo.ereceteNo = "0";
            myDvo.protokolNo = dto.EPrescription.ProtocolNo;
            myDvo.provizyonTipi = (int)dto.EPrescription.ProvisionType;
            myDvo.receteAltTuru = (int)dto.EPrescription.PrescriptionSubType;
            myDvo.receteTarihi = dto.EPrescription.PrescriptionDate.Assigned() ? dto.EPrescription.PrescriptionDate.Value.ToShortDateString() : DateTime.Today.ToShortDateString();
            myDvo.receteTuru = (int)dto.EPrescription.PrescriptionType;
            myDvo.seriNo = dto.EPrescription.SerialNo;
            myDvo.takipNo = dto.EPrescription.TrackingNo;
            myDvo.tcKimlikNo = dto.EPrescription.Employee.Assigned() ? Convert.ToInt64(dto.EPrescription.Employee.IdentityNo) : 99999999990;
            myDvo.tesisKodu = dto.EPrescription.InstitutionCode;
            #endregion

            #region medicine
            if (dto.MedicineList.Assigned())
            {
                // The array has exactly one slot per medicine, in list order.
                myDvo.ereceteIlacBilgisi = new ereceteIlacBilgisi[dto.MedicineList.Count];
                for (int i = 0; i < dto.MedicineList.Count; i++)
                {
                    ereceteIlacBilgisi iDvo = new ereceteIlacBilgisi();
                    iDvo.adet = dto.MedicineList[i].Quantity;
                    iDvo.barkod = dto.MedicineList[i].Barcode;
                    // As in MapRootDTOtoDVO, each medicine gets exactly one description entry.
                    ereceteIlacAciklamaBilgisi aDvo = new ereceteIlacAciklamaBilgisi();
                    aDvo.aciklamaTuru = (int)dto.MedicineList[i].MedicineDescriptionType;
                    aDvo.aciklama = dto.MedicineList[i].MedicineDescription;
                    iDvo.ereceteIlacAciklamaBilgisi = new ereceteIlacAciklamaBilgisi[1];
                    iDvo.ereceteIlacAciklamaBilgisi[0] = aDvo;
                    iDvo.kullanimDoz1 = dto.MedicineList[i].UsageDose1;
                    iDvo.kullanimDoz2 = dto.MedicineList[i].UsageDose2;
                    iDvo.kullanimPeriyot = dto.MedicineList[i].UsagePeriod;
                    iDvo.kullanimPeriyotBirimi = (int)dto.MedicineList[i].UsagePeriodUnit;
                    iDvo.kullanimSekli = (int)dto.MedicineList[i].UsageType;
                    myDvo.ereceteIlacBilgisi[i] = iDvo;
                }
            }

            #endregion

            #region diagnosis

            if (dto.DiagnosisList.Assigned())
            {
                myDvo.ereceteTaniBilgisi = new ereceteTaniBilgisi[dto.DiagnosisList.Count];
                for (int i = 0; i < dto.DiagnosisList.Count; i++)
                {
                    ereceteTaniBilgisi iDvo = new ereceteTaniBilgisi();
                    // Each diagnosis entry must carry a non-null Diagnosis, or this line throws.
                    iDvo.taniKodu = dto.DiagnosisList[i].Diagnosis.Code;
                    iDvo.taniAdi = dto.DiagnosisList[i].Diagnosis.Name;
                    myDvo.ereceteTaniBilgisi[i] = iDvo;
                }
            }

            #endregion

            #region description

            if (dto.DescriptionList.Assigned())
            {
                myDvo.ereceteAciklamaBilgisi = new ereceteAciklamaBilgisi[dto.DescriptionList.Count];
                for (int i = 0; i < dto.DescriptionList.Count; i++)
                {
                    ereceteAciklamaBilgisi iDvo = new ereceteAciklamaBilgisi();
                    iDvo.aciklama = dto.DescriptionList[i].Description;
                    iDvo.aciklamaTuru = (int)dto.DescriptionList[i].DescriptionType;
                    myDvo.ereceteAciklamaBilgisi[i] = iDvo;
                }
            }

            #endregion

            return myDvo;
        }
    }
}
