/*
 * Loads, lists, creates, edits and deletes electronic prescriptions tied to a medical examination,
 * along with their medicine, diagnosis and description child rows. Reads go through BaseDAO and
 * are mapped to DTOs by Injector or the mapper classes. Creating or editing opens an NPersister,
 * writes the main entity, writes or replaces the child rows under that entity's id, then
 * serializes the whole root DTO to XML and stores it in a signature record before committing. The
 * State and Result fields of those signature records later decide whether another prescription may
 * be added for the same employee and date. Child rows and the signature record need the
 * prescription id, so the main entity has to be written first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.SafetyAndHealth.ERecete;
using Dorlevel.HR.Entity.SafetyAndHealth.ERecete;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Lib.Helpers.General;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DTO.General;
using System.IO;
using System.Xml.Serialization;
using Dorlevel.HR.Business.ERecete;
using Dorlevel.HR.Business.SafetyAndhealth;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.SafetyAndHealth
{
    public class EPrescriptionBusiness : HrBaseBusiness
    {
        #region EPrescriptionBusiness methods

        /// <summary>
        /// Builds the aggregate used to show one prescription for an examination. When id is
        /// missing or 0, the child lists are empty and GetEPrescriptionDTO gets no id, so it
        /// returns defaults for a new prescription. Otherwise the children and the main record are
        /// loaded by id. EPrescriptionList is only initialised empty here.
        /// </summary>
        public EPrescriptionRootDTO GetEPrescriptionRootDTO(int medicalExaminationId, int employeeId, int? id = null)
        {
            #region Parametric Variables

            EPrescriptionRootDTO dto = new EPrescriptionRootDTO()
            {
                HasEPrescription = this.HasEPrescription(medicalExaminationId),
                EPrescriptionList = new List<EPrescriptionListDTO>()
            };

            // An id of 0 is handled the same way as no id, so the (int) casts below only run on a
            // usable value.
            dto.DescriptionList = id.Assigned() && (int)id != 0 ?
                this.GetDescriptionList((int)id) : new List<EPrescriptionDescriptionDTO>();

            dto.DiagnosisList = id.Assigned() && (int)id != 0 ?
                this.GetDiagnosisList((int)id) : new List<EPrescriptionDiagnosisDTO>();

            dto.MedicineList = id.Assigned() && (int)id != 0 ?
                this.GetMedicineList((int)id) : new List<EPrescriptionMedicineDTO>();

            dto.EPrescription = id.Assigned() && (int)id != 0 ?
                this.GetEPrescriptionDTO(employeeId, id.ToInt()) : this.GetEPrescriptionDTO(employeeId);

            #endregion Parametric Variables


            #region Medical Examination settings
            dto.MedicalExaminationId = medicalExaminationId;
            #endregion Medical Examination settings

            return dto;
        }

        /// <summary>
        /// Returns either a copy of a stored prescription or defaults for a new one. In both cases
        /// the doctor fields are then filled from the logged-on user, and the three type fields are
        /// set to fixed values, so the type values stored on an existing prescription are replaced
        /// in the returned DTO.
        /// </summary>
        public EPrescriptionDTO GetEPrescriptionDTO(int employeeId, int? id = null)
        {
            #region Parametric variables

            EPrescriptionDTO dto = new EPrescriptionDTO();

            if (id.Assigned())
            {
                dto = Injector.InjectFrom<EPrescriptionDTO>(BaseDAO.Get<EPrescriptionEntity>(id));
            }
            else
            {
                EPrescriptionEmployeeEntity employee = BaseDAO.Get<EPrescriptionEmployeeEntity>(employeeId);
                dto.Employee = Injector.InjectFrom<EPrescriptionEmployeeDTO>(employee);
                dto.EmployeeId = employeeId;
                // A new prescription gets a protocol number built from the current time, today's
                // date with no time part, and tracking number "0".
                dto.ProtocolNo = StringHelper.GetCurrentUniqueTimeStr();
                dto.PrescriptionDate = DateTime.Today;
                dto.TrackingNo = "0";
            }

            #endregion Parametric variables


            #region Doctor settings

            // Only the first doctor linked to the current SSO user is used. If none is linked,
            // Doctor, InstitutionCode and IsDoctor keep the values they already had: defaults for
            // a new DTO, injected values for a loaded one.
            var doctorList = BaseDAO.GetByExpression<DoctorEntity>(i => i.SsoUserId == LogonDetail.Current.SsoUserId);
            if (doctorList.Count > 0)
            {
                var doctor = doctorList.First();
                dto.Doctor = Injector.InjectFrom<DoctorDTO>(doctor);
                // A doctor without an institution code gets 0.
                dto.InstitutionCode = doctor.InstitutionCode ?? 0;
                dto.IsDoctor = true;
            }
            #endregion Doctor settings

            dto.PrescriptionType = DTO.Enums.PrescriptionTypeEnum.Normal;
            dto.PrescriptionSubType = DTO.Enums.PrescriptionSubTypeEnum.AyaktanRecetesi;
            dto.ProvisionType = DTO.Enums.ProvisionTypeEnum.GreenPrescription;

            return dto;
        }

        public EPrescriptionEmployeeDTO GetEPrescriptionEmployee(int employeeId)
        {
            EPrescriptionEmployeeDTO employeeDto = new EPrescriptionEmployeeDTO();
            employeeDto = Injector.InjectFrom<EPrescriptionEmployeeDTO>(BaseDAO.Get<EPrescriptionEmployeeEntity>(employeeId));

            return employeeDto;
        }

        public DoctorDTO GetEPrescriptionDoctor(int doctorId)
        {
            DoctorDTO doctorDto = new DoctorDTO();
            doctorDto = Injector.InjectFrom<DoctorDTO>(BaseDAO.Get<DoctorEntity>(doctorId));

            return doctorDto;
        }

        public PageOf<EPrescriptionListDTO> GetEPrescriptionList(FilterDTO filterDTO)
        {
            // The query returns only the requested page, so the total below is estimated from the
            // page size instead of counted.
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<EPrescriptionListEntity>
                (filterDTO.Criteria, filterDTO.PageNo, filterDTO.PageSize, filterDTO.OrderList);

            return this.setPageOfEPresciptionListEntity(pageOf, filterDTO.PageNo, filterDTO.PageSize);
        }

        private PageOf<EPrescriptionListDTO> setPageOfEPresciptionListEntity(List<EPrescriptionListEntity> pageOf, int page, int pageSize)
        {
            List<EPrescriptionListDTO> resultList = new List<EPrescriptionListDTO>();
            foreach (var entity in pageOf)
            {
                resultList.Add(Injector.InjectFrom<EPrescriptionListDTO>(entity));
            }

            // A short page is taken to be the last page, giving an exact total: page 3 of size 10
            // with 4 rows gives 2*10+4 = 24. A full page yields page*pageSize+1, which only
            // signals that another page may exist: a full page 3 gives 31 even when no more rows
            // exist. The arithmetic assumes page numbers start at 1.
            PageOf<EPrescriptionListDTO> pageOfDto = new PageOf<EPrescriptionListDTO>()
            {
                Total = (pageOf.Count < pageSize) ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResults = resultList,
                PageSize = pageSize
            };

            return pageOfDto;
        }

        /// <summary>
        /// Saves a new prescription in this order: main entity, medicines, diagnoses, descriptions,
        /// then the XML signature record. Persister.Commit runs last. The child rows and the
        /// signature record are written through static BaseDAO calls, not through this persister.
        /// </summary>
        public void AddEPresciption(EPrescriptionRootDTO dto)
        {
            using (NPersister persister = new NPersister())
            {
                var entity = EPrescriptionMapper.GetEntity(dto.EPrescription);
                persister.Save(entity);
                // The id is read after Save because the child rows and the signature record are
                // keyed by it.
                int eprescriptionId = entity.Id;
                EPrescriptionBusiness.AddMedicines(dto, eprescriptionId);
                EPrescriptionBusiness.AddDiagnosis(dto, eprescriptionId);
                EPrescriptionBusiness.AddDescriptions(dto, eprescriptionId);
                // Set on the DTO so that ConvertXMLAndSave serializes the new id and stores the
                // signature record under it.
                dto.EPrescription.Id = eprescriptionId;

                //MapToXMLAndSave
                this.ConvertXMLAndSave(dto);

                persister.Commit();
            }
        }

        /// <summary>
        /// Updates the main entity, replaces all child rows, then rewrites the stored unsigned XML.
        /// dto.EPrescription.Id must refer to an existing prescription. EditSignedXML throws when
        /// no signature record exists, and that happens before Commit is reached.
        /// </summary>
        public void Edit(EPrescriptionRootDTO dto)
        {
            using (NPersister ts = new NPersister())
            {
                var entity = EPrescriptionMapper.GetEntity(dto.EPrescription);
                ts.Update(entity);

                EPrescriptionBusiness.UpdateMedicine(dto);

                EPrescriptionBusiness.UpdateDiagnosis(dto);

                EPrescriptionBusiness.UpdateDescription(dto);

                //Update eSignedXML data
                this.EditSignedXML(dto);
                ts.Commit();
            }
        }

        /// <summary>
        /// Uses delete-then-insert rather than matching rows. Every stored medicine row of the
        /// prescription is deleted, then each DTO item is saved as a new row. A null or empty
        /// MedicineList leaves the prescription with no medicines.
        /// </summary>
        private static void UpdateMedicine(EPrescriptionRootDTO dto)
        {
            foreach (var item in BaseDAO.GetByExpression<EPrescriptionMedicineEntity>(e => e.EPrescriptionId == dto.EPrescription.Id))
            {
                if (item.Assigned())
                {
                    BaseDAO.Delete(item);
                }
            }

            if (dto.MedicineList.Assigned() && dto.MedicineList.Count > 0)
            {
                foreach (var item in dto.MedicineList)
                {
                    item.EPrescriptionId = dto.EPrescription.Id;
                    BaseDAO.Save(EPrescriptionMedicineMapper.GetEntity(item));
                }
            }
        }

        /// <summary>
        /// Same delete-then-insert replacement as UpdateMedicine, applied to diagnosis rows.
        /// </summary>
        private static void UpdateDiagnosis(EPrescriptionRootDTO dto)
        {
            foreach (var item in BaseDAO.GetByExpression<EPrescriptionDiagnosisEntity>(e => e.EPrescriptionId == dto.EPrescription.Id))
            {
                if (item.Assigned())
                {
                    BaseDAO.Delete(item);
                }
            }

            if (dto.DiagnosisList.Assigned() && dto.DiagnosisList.Count > 0)
            {
                foreach (var item in dto.DiagnosisList)
                {
                    item.EPrescriptionId = dto.EPrescription.Id;
                    BaseDAO.Save(EPrescriptionDiagnosisMapper.GetEntity(item));
                }
            }
        }

        /// <summary>
        /// Same delete-then-insert replacement as UpdateMedicine, applied to description rows.
        /// </summary>
        private static void UpdateDescription(EPrescriptionRootDTO dto)
        {

            foreach (var item in BaseDAO.GetByExpression<EPrescriptionDescriptionEntity>(e => e.EPrescriptionId == dto.EPrescription.Id))
            {
                if (item.Assigned())
                {
                    BaseDAO.Delete(item);
                }
            }

            if (dto.DescriptionList.Assigned() && dto.DescriptionList.Count > 0)
            {
                foreach (var item in dto.DescriptionList)
                {
                    item.EPrescriptionId = dto.EPrescription.Id;
                    BaseDAO.Save(EPrescriptionDescriptionMapper.GetEntity(item));
                }
            }
        }

        /// <summary>
        /// Only the main prescription entity is deleted here. Nothing in this method removes its
        /// child rows or its signature record.
        /// </summary>
        public void Delete(int id)
        {
            EPrescriptionEntity entity = BaseDAO.Get<EPrescriptionEntity>(id);

            using (NPersister ts = new NPersister())
            {
                ts.Delete(entity);
                ts.Commit();
            }
        }

        public List<EPrescriptionDTO> GetListByExaminationId(int medicalExaminationId)
        {
            List<EPrescriptionDTO> dtoList = new List<EPrescriptionDTO>();

            var entityList = BaseDAO.GetByExpression<EPrescriptionEntity>(i => i.MedicalExaminationId == medicalExaminationId);
            foreach (var entity in entityList)
            {
                EPrescriptionDTO dto = EPrescriptionMapper.GetDto(entity);
                dtoList.Add(dto);
            }
            return dtoList;
        }

        /// <summary>
        /// True when at least one prescription row exists for the examination.
        /// </summary>
        public bool HasEPrescription(int medicalExaminationId)
        {
            var ePrescriptionEntityList = BaseDAO.GetByExpression<EPrescriptionEntity>(i => i.MedicalExaminationId == medicalExaminationId);
            return ePrescriptionEntityList.Count > 0;
        }

        /// <summary>
        /// Returns the prescription with the highest Id for the examination. When none exists it
        /// returns a new entity with Id 0 instead of null, so callers should test Id.
        /// </summary>
        public EPrescriptionListEntity GetLastEprescription(int medicalExaminationId)
        {
            var ePrescriptionEntityList = BaseDAO.GetByExpression<EPrescriptionListEntity>(i => i.MedicalExaminationId == medicalExaminationId).
                OrderByDescending(i => i.Id);

            if (ePrescriptionEntityList.Assigned() && ePrescriptionEntityList.Count() > 0)
            {
                return ePrescriptionEntityList.First();
            }

            return new EPrescriptionListEntity() { Id = 0 };
        }

        /// <summary>
        /// For an edit (id non-zero), the prescription being edited is excluded so it cannot block
        /// itself. The date is compared for exact equality, so a stored time part would prevent a
        /// match. New prescriptions are given DateTime.Today.
        /// </summary>
        public bool HasEmployeePrescriptionByDate(int employeeId, DateTime ePrescriptionDate, int id)
        {
            if (id != 0)
            {
                IList<EPrescriptionEntity> ePrescriptionEntityList =
                    BaseDAO.GetByExpression<EPrescriptionEntity>(i => i.EmployeeId == employeeId && i.PrescriptionDate == ePrescriptionDate && i.Id != id);
                return ePrescriptionEntityList.Count > 0 && IsNotAllowedAddPrescription(ePrescriptionEntityList);
            }
            else
            {
                IList<EPrescriptionEntity> ePrescriptionEntityList =
                    BaseDAO.GetByExpression<EPrescriptionEntity>(i => i.EmployeeId == employeeId && i.PrescriptionDate == ePrescriptionDate);
                return ePrescriptionEntityList.Count > 0 && IsNotAllowedAddPrescription(ePrescriptionEntityList);
            }
        }

        /// <summary>
        /// Returns true as soon as any listed prescription's first signature record has State "1"
        /// with Result "0000", or State "2" with any other Result. Records saved by
        /// ConvertXMLAndSave start at State "0" and match neither test. First() throws when a
        /// prescription has no signature record.
        /// </summary>
        public bool IsNotAllowedAddPrescription(IList<EPrescriptionEntity> ePrescriptionList)
        {
            foreach (var ePrescription in ePrescriptionList)
            {
                var eprescriptionSignature = BaseDAO.GetByExpression<EPrescriptionSignatureEntity>(i => i.EPrescriptionId == ePrescription.Id).First();

                if ((eprescriptionSignature.State == "1" && eprescriptionSignature.Result == "0000") || (eprescriptionSignature.State == "2" && eprescriptionSignature.Result != "0000"))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Writes each DTO item to the new prescription id, and the item in the caller's DTO is
        /// updated with that id. A null or empty list saves nothing. AddDiagnosis and
        /// AddDescriptions below follow the same pattern.
        /// </summary>
        private static void AddMedicines(EPrescriptionRootDTO dto, int id)
        {
            if (dto.MedicineList.Assigned() && dto.MedicineList.Count > 0)
            {
                foreach (var item in dto.MedicineList)
                {
                    item.EPrescriptionId = id;
                    BaseDAO.Save(EPrescriptionMedicineMapper.GetEntity(item));
                }
            }
        }

        private static void AddDiagnosis(EPrescriptionRootDTO dto, int id)
        {
            if (dto.DiagnosisList.Assigned() && dto.DiagnosisList.Count > 0)
            {
                foreach (var item in dto.DiagnosisList)
                {
                    item.EPrescriptionId = id;
                    BaseDAO.Save(EPrescriptionDiagnosisMapper.GetEntity(item));
                }
            }
        }

        private static void AddDescriptions(EPrescriptionRootDTO dto, int id)
        {
            if (dto.DescriptionList.Assigned() && dto.DescriptionList.Count > 0)
            {
                foreach (var item in dto.DescriptionList)
                {
                    item.EPrescriptionId = id;
                    BaseDAO.Save(EPrescriptionDescriptionMapper.GetEntity(item));
                }
            }
        }

        /// <summary>
        /// The id is the prescription id, not the medicine row id. The diagnosis and description
        /// lists below are read the same way.
        /// </summary>
        public List<EPrescriptionMedicineDTO> GetMedicineList(int id)
        {
            return BaseDAO.GetByExpression<EPrescriptionMedicineEntity>(m => m.EPrescriptionId == id)
                .Select(entity => EPrescriptionMedicineMapper.GetDto(entity)).ToList();
        }

        public List<EPrescriptionDiagnosisDTO> GetDiagnosisList(int id)
        {
            return BaseDAO.GetByExpression<EPrescriptionDiagnosisEntity>(m => m.EPrescriptionId == id)
                .Select(entity => EPrescriptionDiagnosisMapper.GetDto(entity)).ToList();
        }

        public List<EPrescriptionDescriptionDTO> GetDescriptionList(int id)
        {
            return BaseDAO.GetByExpression<EPrescriptionDescriptionEntity>(m => m.EPrescriptionId == id)
                .Select(entity => EPrescriptionDescriptionMapper.GetDto(entity)).ToList();
        }
        
        #region Erecete Service methods

        /// <summary>
        /// Serializes the root DTO through its ereceteDVO mapping into UTF-8 text without a
        /// byte-order mark, post-processes it as plain text, and stores it as a new signature
        /// record. EditSignedXML repeats the same steps, so a change to the text processing must be
        /// made in both places.
        /// </summary>
        public void ConvertXMLAndSave(EPrescriptionRootDTO dto)
        {
            ereceteDVO dvo = EPrescriptionMapper.MapRootDTOtoDVO(dto);
            string input = string.Empty;

            using (MemoryStream memoryStream = new MemoryStream())
            using (TextWriter writer = new StreamWriter(memoryStream, new UTF8Encoding(false)))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ereceteDVO));
                serializer.Serialize(writer, dvo);

                // The text is taken from the stream bytes while the writer is still inside its
                // using block.
                input = System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
                // These replacements work on the raw string. Empty nil elements are dropped, and
                // every occurrence of "Listesi" and "ereceteDVO" is renamed, including any inside
                // element content, not only tag names.
                input = input.Replace("<kisiDVO xsi:nil=\"true\" />", string.Empty);
                input = input.Replace("<ilacAdi xsi:nil=\"true\" />", string.Empty);
                input = input.Replace("<geriOdemeKapsaminda xsi:nil=\"true\" />", string.Empty);
                input = input.Replace("Listesi", "Bilgisi");
                input = input.Replace("ereceteDVO", "ereceteBilgisi");
            }
            // A new record is added on every call, with State "0", which
            // IsNotAllowedAddPrescription does not treat as blocking.
            BaseDAO.Save(new EPrescriptionSignatureEntity() { EPrescriptionId = dto.EPrescription.Id, PrescriptionWithoutSignature = input, State = "0" });
        }

        /// <summary>
        /// Rebuilds the XML exactly as ConvertXMLAndSave does, then overwrites
        /// PrescriptionWithoutSignature on the prescription's first signature record. State and
        /// Result are left unchanged. A general Exception is thrown when no signature record
        /// exists.
        /// </summary>
        public void EditSignedXML(EPrescriptionRootDTO dto)
        {
            ereceteDVO dvo = EPrescriptionMapper.MapRootDTOtoDVO(dto);
            string input = string.Empty;

            using (MemoryStream memoryStream = new MemoryStream())
            using (TextWriter writer = new StreamWriter(memoryStream, new UTF8Encoding(false)))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ereceteDVO));
                serializer.Serialize(writer, dvo);

                input = System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
                input = input.Replace("<kisiDVO xsi:nil=\"true\" />", string.Empty);
                input = input.Replace("<ilacAdi xsi:nil=\"true\" />", string.Empty);
                input = input.Replace("<geriOdemeKapsaminda xsi:nil=\"true\" />", string.Empty);
                input = input.Replace("Listesi", "Bilgisi");
                input = input.Replace("ereceteDVO", "ereceteBilgisi");
            }

            var ePrescriptionSigniture = BaseDAO.GetByExpression<EPrescriptionSignatureEntity>(i => i.EPrescriptionId == dto.EPrescription.Id);

            if (ePrescriptionSigniture.Count > 0)
            {
                var ePrescriptionSigned = ePrescriptionSigniture.First();
                ePrescriptionSigned.PrescriptionWithoutSignature = input;
                BaseDAO.Update(ePrescriptionSigned);
            }
            else
            {
                throw new Exception("İmzalanacak Reçete Kaydı Bulunamadı.");
            }
        }

        #endregion Erecete Service methods

        #endregion
    }
}
