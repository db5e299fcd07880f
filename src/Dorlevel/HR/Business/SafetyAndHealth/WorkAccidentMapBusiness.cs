/*
 * Reads, saves, updates and deletes work accident records along with their linked examination,
 * affected-organ rows and dynamic field values, converting between entities and DTOs with
 * GenericMapper. Save and Update both write in the same order: the examination first, then the
 * accident that points to it through ExaminationCode, then the organ rows via SetOrgans, then the
 * dynamic fields keyed by the accident id. Both methods write new ids and derived values back into
 * the caller's WorkAccidentMapDTO, so the caller sees them afterwards. Delete goes the other way:
 * it removes the organ rows, dynamic values and dynamic field record before the accident and its
 * examination. findDayofWeek gives the weekday that is stored on each saved accident.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DataAccess.SafetyAndHealth;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.SafetyAndHealth;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.SafetyAndHealth;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Dorlevel.HR.Entity;

namespace Dorlevel.HR.Business.SafetyAndHealth
{
    public class WorkAccidentMapBusiness : HrBaseBusiness
    {
        /// <summary>
        /// Loads the accident by primary key inside a short-lived persister and maps it to a DTO
        /// after the persister is disposed. AcademicBackground, RootCauses, AccidentDegree and
        /// InjuryType are then copied or mapped one by one on top of the generic mapping. If Get
        /// yields null for an unknown id, reading indpopEntity.AcademicBackground throws a
        /// NullReferenceException.
        /// </summary>
        public IndustrialAccidentDTO GetindAccidentInfoDetails(int id)
        {
            var model = new IndustrialAccidentDTO();
            var indpopEntity = new IndustrialAccidentEntity();

            using (NPersister persister = new NPersister())
            {
                indpopEntity = persister.Get<IndustrialAccidentEntity>(id);
            }

            model = GenericMapper<IndustrialAccidentEntity, IndustrialAccidentDTO>.GetDto(indpopEntity);
            model.AcademicBackground = indpopEntity.AcademicBackground;
            model.AccidentDegree = GenericMapper<AccidentDegreeDefinitionEntity, AccidentDegreeDTO>.GetDto(indpopEntity.AccidentDegree);
            model.RootCauses = indpopEntity.RootCauses;
            model.InjuryType = GenericMapper<InjuryTypeEntity, InjuryTypeDTO>.GetDto(indpopEntity.InjuryType);
            return model;
        }
        /// <summary>
        /// Returns the accident entity as loaded, with no DTO mapping, so the caller works on the
        /// entity itself.
        /// </summary>
        public IndustrialAccidentEntity GetindAccidentInfoDetailsForDyn(int id)
        {
            var indpopEntity = new IndustrialAccidentEntity();

            using (NPersister persister = new NPersister())
            {
                indpopEntity = persister.Get<IndustrialAccidentEntity>(id);
            }

            return indpopEntity;
        }
        /// <summary>
        /// Queries examination definitions by Code and maps every match, but returns only the first
        /// one. The persister is disposed in the finally block even if the query throws.
        /// </summary>
        public ExaminationDefinitionDTO GetExaminationDefinitonInfo(string code)
        {
            ExaminationDefinitionDTO dto = new ExaminationDefinitionDTO();
            var q = new NPersister();
            try
            {
                var query = q.QueryOver<ExaminationDefinitionEntity>().Where(c => c.Code == code);
                var list = query.List<ExaminationDefinitionEntity>();
                List<ExaminationDefinitionDTO> dtoList = new List<ExaminationDefinitionDTO>();
                foreach (ExaminationDefinitionEntity item in list)
                {
                    dtoList.Add(GenericMapper<ExaminationDefinitionEntity, ExaminationDefinitionDTO>.GetDto(item));
                }
                // With zero matches the method returns the empty DTO created above, never null.
                // With two rows sharing a code, the first in list order wins.
                dto = dtoList.Count > 0 ? dtoList.First() : dto;
            }
            finally
            {
                q.Dispose();
            }
            return dto;
        }

        /// <summary>
        /// Follows the same first-match pattern as GetExaminationDefinitonInfo, keyed by
        /// ExaminationId, and also fills in the nested employee and its code.
        /// </summary>
        public ExaminationDTO GetExaminationDetails(int id)
        {
            ExaminationDTO dto = new ExaminationDTO();
            var q = new NPersister();
            try
            {
                var query = q.QueryOver<ExaminationEntity>().Where(c => c.ExaminationId == id);
                var list = query.List<ExaminationEntity>();
                List<ExaminationDTO> dtoList = new List<ExaminationDTO>();
                foreach (ExaminationEntity item in list)
                {
                    var mapped = GenericMapper<ExaminationEntity, ExaminationDTO>.GetDto(item);
                    // Employee is mapped on its own line, separate from the examination mapping.
                    // The next line needs mapped.Employee to be non-null, or it throws.
                    mapped.Employee = GenericMapper<EmployeeSummaryEntity, EmployeeLookUpDTO>.GetDto(item.Employee);
                    mapped.EmployeeCode = mapped.Employee.Code.ToString();
                    dtoList.Add(mapped);
                }
                dto = dtoList.Count > 0 ? dtoList.First() : dto;
            }
            finally
            {
                q.Dispose();
            }
            return dto;
        }
        /// <summary>
        /// Hands the string id straight to EmployeeDAO and maps the entity it returns to a lookup
        /// DTO.
        /// </summary>
        public EmployeeLookUpDTO GetEmployeeDetails(string id)
        {
            var employeeEntity = EmployeeDAO.GetEmployeeDetails(id);

            var employeeDTO = GenericMapper<EmployeeEntity, EmployeeLookUpDTO>.GetDto(employeeEntity);

            return employeeDTO;
        }
        /// <summary>
        /// Works like GetEmployeeDetails, but for identity data, through
        /// EmployeeDAO.GetIdentityDetails.
        /// </summary>
        public EmployeeIdentityDTO GetIdentityDetails(string id)
        {
            var employeeEntity = EmployeeDAO.GetIdentityDetails(id);

            var employeeDTO = GenericMapper<EmployeeIdentityEntity, EmployeeIdentityDTO>.GetDto(employeeEntity);

            return employeeDTO;
        }

        /// <summary>
        /// Loads an employee accident info entity by primary key and maps it. Mapping happens after
        /// the persister is disposed.
        /// </summary>
        public EmployeeIndustrialAccidentInfoDTO GetEmployeeIndustrialAccidentInfo(int id)
        {
            var model = new EmployeeIndustrialAccidentInfoDTO();
            var employeeIndustrialAccidentInfoEntity = new EmployeeIndustrialAccidentInfoEntity();

            using (NPersister persister = new NPersister())
            {
                employeeIndustrialAccidentInfoEntity = persister.Get<EmployeeIndustrialAccidentInfoEntity>(id);
            }

            model = GenericMapper<EmployeeIndustrialAccidentInfoEntity, EmployeeIndustrialAccidentInfoDTO>.GetDto(employeeIndustrialAccidentInfoEntity);

            return model;
        }

        /// <summary>
        /// Converts the DTO to an entity and lets ExaminationDAO decide whether a matching
        /// examination exists. Which fields it compares is up to that DAO.
        /// </summary>
        public bool IsThereExistExamination(ExaminationDTO ExaminationDto)
        {
            ExaminationEntity examinationEntity = new ExaminationEntity();
            examinationEntity = GenericMapper<ExaminationEntity, ExaminationDTO>.GetEntity(ExaminationDto);
            bool IsThereExistExamination = ExaminationDAO.IsThereExistExamination(examinationEntity);
            return IsThereExistExamination;
        }

        /// <summary>
        /// Writes a new accident inside an NTransaction, with one persister for every step. The
        /// examination is saved and committed first, because the accident's ExaminationCode is
        /// taken from the ExaminationId read back from the saved examination entity.
        /// </summary>
        public void Save(Dorlevel.HR.DTO.SafetyAndHealth.WorkAccidentMapDTO dto)
        {
            using (NTransaction nt = NTransaction.BeginTransaction())
            {
                using (NPersister p = new NPersister())
                {
                    // The examination takes its date and definition from the accident
                    // (AccidentDate and AccidentType.Id), and its EmployeeCode from Employee.Code.
                    // AccidentType and Employee must therefore be non-null.
                    dto.examinationDto.ExaminationDate = dto.indAccidentInfoDto.AccidentDate;
                    dto.examinationDto.ExaminationDefinitionId = dto.indAccidentInfoDto.AccidentType.Id;
                    dto.examinationDto.EmployeeCode = dto.examinationDto.Employee.Code.ToString();

                    var examinationEntity = GenericMapper<ExaminationEntity, ExaminationDTO>.GetEntity(dto.examinationDto);
                    examinationEntity.Employee = GenericMapper<EmployeeSummaryEntity, EmployeeLookUpDTO>.GetEntity(dto.examinationDto.Employee);

                    p.Save(examinationEntity);
                    // This first commit covers only the examination. Everything after it is
                    // committed again further down, and then the outer transaction is committed.
                    p.Commit();

                    dto.indAccidentInfoDto.ExaminationCode = examinationEntity.ExaminationId;
                    dto.examinationDto.ExaminationId = examinationEntity.ExaminationId;
                    // AccidentDate must have a value, or .Value throws InvalidOperationException.
                    // DayOfWeek numbers run from Sunday = 0 to Saturday = 6, so a Wednesday date
                    // gives 3, which maps to DayofWeekEnum.Wednesday.
                    dto.indAccidentInfoDto.AccidentDateDay = findDayofWeek((int)(dto.indAccidentInfoDto.AccidentDate.Value).DayOfWeek);

                    IndustrialAccidentEntity indAccidentInfoentity;
                    indAccidentInfoentity = GenericMapper<IndustrialAccidentEntity, IndustrialAccidentDTO>.GetEntity(dto.indAccidentInfoDto);
                    indAccidentInfoentity.AccidentDegree = GenericMapper<AccidentDegreeDefinitionEntity, AccidentDegreeDTO>.GetEntity(dto.indAccidentInfoDto.AccidentDegree);
                    indAccidentInfoentity.InjuryType = GenericMapper<InjuryTypeEntity, InjuryTypeDTO>.GetEntity(dto.indAccidentInfoDto.InjuryType);
                    indAccidentInfoentity.RootCauses = dto.indAccidentInfoDto.RootCauses;
                    indAccidentInfoentity.AcademicBackground = dto.indAccidentInfoDto.AcademicBackground;
                    // An id of 0 is treated as no selection and stored as null. For example,
                    // AccidentDegreeId 0 becomes null, while 4 is kept.
                    if (indAccidentInfoentity.AccidentDegreeId == 0 || indAccidentInfoentity.AccidentDegreeId == null)
                    {
                        indAccidentInfoentity.AccidentDegreeId = null;
                    }
                    if (indAccidentInfoentity.InjuryTypeId == 0 || indAccidentInfoentity.InjuryTypeId == null)
                    {
                        indAccidentInfoentity.InjuryTypeId = null;
                    }
                    p.Save(indAccidentInfoentity);
                    // The id is read back from the saved entity into the DTO, because SetOrgans
                    // and the dynamic rows below key their rows by it.
                    dto.indAccidentInfoDto.IndustrialAcciedentId = indAccidentInfoentity.IndustrialAcciedentId;



                    // Uses the same persister, so the organ rows are committed together with the
                    // accident.
                    SetOrgans(dto, p);


                    if (dto.Dynamic != null)
                    {
                        dto.indAccidentDynEntity = new IndustrialAccidentEntity();
                        dto.indAccidentDynEntity.Dynamic = new IndustrialAccidentDynFields();
                        dto.indAccidentDynEntity.Dynamic = dto.Dynamic;
                        dto.indAccidentDynEntity.Dynamic.WorkAccidentId = dto.indAccidentInfoDto.IndustrialAcciedentId;
                        dto.Dynamic.WorkAccidentId = dto.indAccidentInfoDto.IndustrialAcciedentId;

                        // The field set is written first. Then each DynamicField becomes one
                        // IndustrialAccidentDynEntity row holding the accident id, the field id
                        // and the value.
                        p.SaveOrUpdate(dto.Dynamic);
                        foreach (DynamicField item in dto.indAccidentDynEntity.Dynamic.Fields)
                        {
                            IndustrialAccidentDynEntity i = new IndustrialAccidentDynEntity
                            {
                                WorkAccidentId = dto.indAccidentDynEntity.Dynamic.WorkAccidentId,
                                DynFieldId = item.FieldId,
                                FieldValue = item.Value
                            };

                            p.SaveOrUpdate(i);
                        }



                    }

                    p.Commit();
                }
                nt.Commit();
            }
        }


        /// <summary>
        /// Rewrites an existing accident with a single persister and no NTransaction. It uses
        /// Update and Flush instead of Save and an intermediate commit, and makes one Commit at the
        /// end.
        /// </summary>
        public void Update(Dorlevel.HR.DTO.SafetyAndHealth.WorkAccidentMapDTO dto)
        {
            using (NPersister persister = new NPersister())
            {
                // Copies the date, definition id and employee code into the examination exactly as
                // Save does, with the same requirement that AccidentType and Employee are
                // non-null.
                dto.examinationDto.ExaminationDate = dto.indAccidentInfoDto.AccidentDate;
                dto.examinationDto.ExaminationDefinitionId = dto.indAccidentInfoDto.AccidentType.Id;
                dto.examinationDto.EmployeeCode = dto.examinationDto.Employee.Code.ToString();

                var examinationEntity = GenericMapper<ExaminationEntity, ExaminationDTO>.GetEntity(dto.examinationDto);
                examinationEntity.Employee = GenericMapper<EmployeeSummaryEntity, EmployeeLookUpDTO>.GetEntity(dto.examinationDto.Employee);

                persister.Update(examinationEntity);
                persister.Flush();


                // Unlike Save, the ids come from the incoming DTO, so the caller must supply the
                // existing ExaminationId and IndustrialAcciedentId.
                dto.indAccidentInfoDto.ExaminationCode = dto.examinationDto.ExaminationId;
                dto.indAccidentInfoDto.AccidentDateDay = findDayofWeek((int)(dto.indAccidentInfoDto.AccidentDate.Value).DayOfWeek);

                IndustrialAccidentEntity indAccidentInfoentity;
                indAccidentInfoentity = GenericMapper<IndustrialAccidentEntity, IndustrialAccidentDTO>.GetEntity(dto.indAccidentInfoDto);
                indAccidentInfoentity.AccidentDegree = GenericMapper<AccidentDegreeDefinitionEntity, AccidentDegreeDTO>.GetEntity(dto.indAccidentInfoDto.AccidentDegree);
                indAccidentInfoentity.InjuryType = GenericMapper<InjuryTypeEntity, InjuryTypeDTO>.GetEntity(dto.indAccidentInfoDto.InjuryType);
                indAccidentInfoentity.RootCauses = dto.indAccidentInfoDto.RootCauses;
                indAccidentInfoentity.AcademicBackground = dto.indAccidentInfoDto.AcademicBackground;
                // EmploymentPublicPrivate is copied explicitly here, in addition to the fields
                // that Save copies.
                indAccidentInfoentity.EmploymentPublicPrivate = dto.indAccidentInfoDto.EmploymentPublicPrivate;
                if (indAccidentInfoentity.AccidentDegreeId == 0 || indAccidentInfoentity.AccidentDegreeId == null)
                {
                    indAccidentInfoentity.AccidentDegreeId = null;
                }
                if (indAccidentInfoentity.InjuryTypeId == 0 || indAccidentInfoentity.InjuryTypeId == null)
                {
                    indAccidentInfoentity.InjuryTypeId = null;
                }
                persister.Update(indAccidentInfoentity);
                persister.Flush();
                // SetOrgans deletes the accident's current organ rows and inserts the submitted
                // codes again. The Flush that follows pushes those changes before the dynamic
                // fields are written.
                SetOrgans(dto, persister);
                persister.Flush();


                if (dto.Dynamic != null)
                {
                    dto.indAccidentDynEntity = new IndustrialAccidentEntity();
                    dto.indAccidentDynEntity.Dynamic = new IndustrialAccidentDynFields();
                    dto.indAccidentDynEntity.Dynamic = dto.Dynamic;
                    dto.indAccidentDynEntity.Dynamic.WorkAccidentId = dto.indAccidentInfoDto.IndustrialAcciedentId;
                    dto.Dynamic.WorkAccidentId = dto.indAccidentInfoDto.IndustrialAcciedentId;

                    // Counts existing IndustrialAccidentDynFields rows for this accident through
                    // BaseDAO. If there are any, the field set is updated; otherwise it is saved
                    // as new. The per-field rows go through SaveOrUpdate in both branches.
                    var criteria = new NCriteria("WorkAccidentId", NCrType.Equal, dto.indAccidentInfoDto.IndustrialAcciedentId, false);
                    if (BaseDAO.GetEntitiesCountByFilter<IndustrialAccidentDynFields>(criteria) > 0)
                    {
                        persister.Update(dto.Dynamic);
                        foreach (DynamicField item in dto.Dynamic.Fields)
                        {
                            IndustrialAccidentDynEntity i = new IndustrialAccidentDynEntity
                            {
                                WorkAccidentId = dto.indAccidentInfoDto.IndustrialAcciedentId,
                                DynFieldId = item.FieldId,
                                FieldValue = item.Value
                            };

                            persister.SaveOrUpdate(i);
                        }
                    }
                    else
                    {
                        persister.Save(dto.Dynamic);
                        foreach (DynamicField item in dto.Dynamic.Fields)
                        {
                            IndustrialAccidentDynEntity i = new IndustrialAccidentDynEntity
                            {
                                WorkAccidentId = dto.indAccidentInfoDto.IndustrialAcciedentId,
                                DynFieldId = item.FieldId,
                                FieldValue = item.Value
                            };

                            persister.SaveOrUpdate(i);
                        }

                    }
                }

                persister.Commit();
            }
        }

        /// <summary>
        /// Convert.ToInt32 throws FormatException on a non-numeric id. All related records are
        /// loaded through BaseDAO before the transaction opens, and the dynamic field record is
        /// looked up using the accident id as its key.
        /// </summary>
        public void Delete(string id)
        {
            var IndustrialAccident = BaseDAO.Get<IndustrialAccidentEntity>(Convert.ToInt32(id));
            // The examination is found through the accident's ExaminationCode. If no accident
            // exists for the id, IndustrialAccident is null and this line throws.
            var examination = BaseDAO.Get<ExaminationEntity>(Convert.ToInt32(IndustrialAccident.ExaminationCode));
            var organInfo = BaseDAO.GetByExpression<WorkAccidentOrganEntity>(i => i.WorkAccidentID == IndustrialAccident.IndustrialAcciedentId);
            var dynEntities = BaseDAO.GetByExpression<IndustrialAccidentDynEntity>(i => i.WorkAccidentId == IndustrialAccident.IndustrialAcciedentId);
            var dynContent = BaseDAO.Get<IndustrialAccidentDynFields>(Convert.ToInt32(id));

            using (NTransaction nt = NTransaction.BeginTransaction())
            {
                using (NPersister persister = new NPersister())
                {
                    // Dependents are deleted first, then the accident, then the examination. The
                    // accident is removed before the examination it refers to.
                    foreach (WorkAccidentOrganEntity item in organInfo)
                    {
                        persister.Delete(item);
                    }

                    foreach (IndustrialAccidentDynEntity item in dynEntities)
                    {
                        persister.Delete(item);
                    }
                    if (dynContent != null)
                        persister.Delete(dynContent);

                    persister.Delete(IndustrialAccident);
                    persister.Delete(examination);
                    persister.Commit();
                }
                nt.Commit();
            }
        }

        /// <summary>
        /// Maps 0 to 6 onto Sunday to Saturday, following System.DayOfWeek numbering. Any other
        /// value falls through to the Sunday default; for example, 7 returns Sunday.
        /// </summary>
        public static DayofWeekEnum findDayofWeek(int date)
        {
            DayofWeekEnum day = DayofWeekEnum.Sunday;
            switch (date)
            {
                case 0:
                    day = DayofWeekEnum.Sunday;
                    break;
                case 1:
                    day = DayofWeekEnum.Monday;
                    break;
                case 2:
                    day = DayofWeekEnum.Tuesday;
                    break;
                case 3:
                    day = DayofWeekEnum.Wednesday;
                    break;
                case 4:
                    day = DayofWeekEnum.Thursday;
                    break;
                case 5:
                    day = DayofWeekEnum.Friday;
                    break;
                case 6:
                    day = DayofWeekEnum.Saturday;
                    break;
            }
            return day;
        }

        /// <summary>
        /// Maps every organ definition to a DTO. The result is an empty list when there are none.
        /// </summary>
        public List<OrganDTO> GetAllOrgans()
        {
            var q = BaseDAO.GetAll<OrganDefinitionEntity>();
            List<OrganDTO> dtoList = new List<OrganDTO>();
            foreach (OrganDefinitionEntity item in q)
            {
                dtoList.Add(GenericMapper<OrganDefinitionEntity, OrganDTO>.GetDto(item));
            }
            return dtoList;
        }

        /// <summary>
        /// Returns the organ rows stored for one accident id, or an empty list if none exist.
        /// </summary>
        public List<WorkAccidentOrganDTO> GetWorkAccidentOrganValues(int id)
        {
            var q = BaseDAO.GetByExpression<WorkAccidentOrganEntity>(i => i.WorkAccidentID == id);
            List<WorkAccidentOrganDTO> dtoList = new List<WorkAccidentOrganDTO>();
            foreach (WorkAccidentOrganEntity item in q)
            {
                dtoList.Add(GenericMapper<WorkAccidentOrganEntity, WorkAccidentOrganDTO>.GetDto(item));
            }
            return dtoList;
        }

        /// <summary>
        /// Replaces the accident's organ rows, using the caller's persister for deletes and saves
        /// so they share its commit. The existing rows are read through BaseDAO. The delete step is
        /// skipped when the id is 0, meaning the accident has no id yet. A null
        /// OrganDefinitionCodes list leaves only the deletions.
        /// </summary>
        public static void SetOrgans(Dorlevel.HR.DTO.SafetyAndHealth.WorkAccidentMapDTO model, NPersister persister)
        {
            IList<WorkAccidentOrganEntity> organValues;
            if (model.indAccidentInfoDto.IndustrialAcciedentId != 0)
            {
                organValues = BaseDAO.GetByExpression<WorkAccidentOrganEntity>(i => i.WorkAccidentID == model.indAccidentInfoDto.IndustrialAcciedentId);
                foreach (WorkAccidentOrganEntity item in organValues)
                {
                    persister.Delete(item);
                }
            }


            WorkAccidentOrganEntity organDefEntity = null;
            if (model.indAccidentInfoDto.OrganDefinitionCodes != null)
            {
                foreach (var item in model.indAccidentInfoDto.OrganDefinitionCodes)
                {
                    // Each code is trimmed and lowercased before it is checked and stored, so "
                    // False " is skipped and " Hand " is saved as "hand". Repeated codes are saved
                    // as separate rows.
                    if (item.Trim().ToLowerInvariant() != "false")
                    {
                        organDefEntity = new WorkAccidentOrganEntity
                        {
                            OrganCode = item.Trim().ToLowerInvariant(),
                            WorkAccidentID = model.indAccidentInfoDto.IndustrialAcciedentId
                        };
                        persister.Save(organDefEntity);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the named query GetMaxBastar with employeeId and converts the first element to a
        /// DateTime. It returns null when the list or its first element is null. An empty list
        /// makes list[0] throw.
        /// </summary>
        public DateTime? GetMaxBastar(int id)
        {
            using (NPersister np = new NPersister())
            {
                var q = np.GetNamedQuery("GetMaxBastar");
                var list = q.SetInt32("employeeId", id).List();
                DateTime? dt;
                dt = null;
                if (list != null)
                {
                    if (list[0] != null)
                    {
                        dt = Convert.ToDateTime(list[0]);
                    }
                }
                return dt;
            }
        }
    }
}
