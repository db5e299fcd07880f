/*
 * Handles personnel request forms: paged listing, loading, creating, editing, deleting, approval
 * status changes and a text summary for display. Creating saves the form with status Waiting. It
 * then saves its language, work-experience and position rows under the new form id, starts an
 * approval process for the requesting employee and commits, all in one NPersister scope. Editing
 * updates the form and replaces each child set by deleting the stored rows and saving the ones on
 * the DTO. The summary loads the form and its child lists again and flattens them into translated
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.Announcement;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Lib.Helpers.General;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.School;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Approval;
using Dorlevel.HR.DTO.Authorization;

namespace Dorlevel.HR.Business.Recruit
{
    public class PerRequestFormBusiness : HrBaseBusiness
    {
        #region -- METHODS --

        /// <summary>
        /// For ApprovedByMe, the logged-in user's employee id is ANDed onto the caller's criteria,
        /// so the existing filter still applies. A user without an employee id is filtered on -1
        /// instead. The caller's FilterDTO is changed in place.
        /// </summary>
        public PageOf<PerRequestFormDTO> GetPerRequestFormList(FilterDTO filterDTO, PerRequestFormTypeEnum formType)
        {
            if (formType == PerRequestFormTypeEnum.ApprovedByMe)
            {
                filterDTO.Criteria = filterDTO.Criteria & (new NCriteria("EmployeeId", NCrType.IsEqual, (LogonDetail.Current.UserInfo.EmployeeId.HasValue ? LogonDetail.Current.UserInfo.EmployeeId.Value : -1)));
            }

            // Only the requested page is fetched, so no full row count is available;
            // setPageOfEntity estimates Total from the page size.
            List<PerRequestFormEntity> result = BaseDAO.GetEntitiesByFilterAlias<PerRequestFormEntity>(filterDTO.Criteria, filterDTO.PageNo, filterDTO.PageSize, filterDTO.OrderList);

            return setPageOfEntity(result, filterDTO.PageNo, filterDTO.PageSize);
        } 

        /// <summary>
        /// Maps each entity to a DTO and estimates Total from this page alone. A short page is
        /// taken as the last one, so page 3 of size 10 with 4 rows gives 2*10+4 = 24. A full page
        /// reports one row beyond it, so page 2 of size 10 with 10 rows gives 21, and a next page
        /// is always offered.
        /// </summary>
        private PageOf<PerRequestFormDTO> setPageOfEntity(List<PerRequestFormEntity> pageOf, int page, int pageSize)
        {
            List<PerRequestFormDTO> dtoList = new List<PerRequestFormDTO>();

            foreach (PerRequestFormEntity entity in pageOf)
            {
                dtoList.Add(PerRequestFormMapper.GetDto(entity, true));
            }

            return new PageOf<PerRequestFormDTO>
            {
                 Total = pageOf.Count < pageSize ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize )+ 1,
                 PageNumber = page,
                 PageOfResults = dtoList,
                 PageSize = pageSize
            };
        }

        /// <summary>
        /// The form update and the three child replacements share one NPersister scope. Commit is
        /// reached only if every step finishes without an exception.
        /// </summary>
        public void Edit(PerRequestFormDTO dto)
        {
            using (NPersister persister = new NPersister())
            {
                var entity = PerRequestFormMapper.GetEntity(dto);

                BaseDAO.Update(entity);

                //Update PerRequestPersisitons
                UpdatePositionRelations(dto);

                //Update Languages
                UpdateLanguages(dto);

                //Update Work Experiences
                UpdateWorkExperiences(dto);

                persister.Commit();
            }
        }
        
        /// <summary>
        /// Works by delete then insert: every stored work-experience row of the form is deleted
        /// first. If WorkExperienceInfo is unassigned or empty, the form ends up with no
        /// work-experience rows at all.
        /// </summary>
        private static void UpdateWorkExperiences(PerRequestFormDTO dto)
        {
            IList<PerRequestWorkExperienceEntity> workExpList = BaseDAO.GetByExpression<PerRequestWorkExperienceEntity>(e => e.PerRequestFormId == dto.Id);

            foreach (var entity in workExpList)
            {
                if (entity.Assigned())
                {
                    BaseDAO.Delete(entity);
                }
            }
            if (dto.WorkExperienceInfo.Assigned() && dto.WorkExperienceInfo.Count > 0)
            {
                foreach (PerRequestWorkExperienceDTO workExpDTO in dto.WorkExperienceInfo)
                {
                    // Overwrites the foreign key on the incoming DTO, so each saved row belongs to
                    // this form whatever id the client sent.
                    workExpDTO.PerRequestFormId = dto.Id;
                    BaseDAO.Save(PerRequestWorkExperienceInfoMapper.GetEntity(workExpDTO));
                }
            }
        }

        /// <summary>
        /// Uses the same delete-then-insert replacement as UpdateWorkExperiences. An unassigned or
        /// empty LanguageInfo leaves the form with no language rows.
        /// </summary>
        private static void UpdateLanguages(PerRequestFormDTO dto)
        {
            IList<PerRequestLanguageInfoEntity> languageList = BaseDAO.GetByExpression<PerRequestLanguageInfoEntity>(e => e.PerRequestFormId == dto.Id);
            foreach (var entity in languageList)
            {
                if (entity.Assigned())
                {
                    BaseDAO.Delete(entity);
                }
            }
            if (dto.LanguageInfo.Assigned() && dto.LanguageInfo.Count > 0)
            {
                foreach (PerRequestLanguageInfoDTO languageDTO in dto.LanguageInfo)
                {
                    languageDTO.PerRequestFormId = dto.Id;
                    BaseDAO.Save(PerRequestLanguageInfoMapper.GetEntity(languageDTO));
                }
            }
        }

        private static void UpdatePositionRelations(PerRequestFormDTO dto)
        {
            // Only relations that have no placement, no announcement publish and a positive
            // OrgHistoryId are deleted. Relations already tied to a placement or an announcement
            // survive the edit.
            IList<OrgHistAnnouncementRelationEntity> relationList = BaseDAO.GetByExpression<OrgHistAnnouncementRelationEntity>(e => e.PerRequestFormId == dto.Id
                && e.PlacedOrgHistoryId == null && e.AnnPublishId == null && e.OrgHistoryId > 0);
            foreach (var entity in relationList)
            {
                if (entity.Assigned())
                {
                    BaseDAO.Delete(entity);
                }
            }

            // Each id in PositionRelation becomes a new relation row. A position whose relation
            // survived the delete above and is also listed here gets a second row.
            if (dto.PositionRelation.Assigned() && dto.PositionRelation.Count > 0)
            {
                foreach (var positionId in dto.PositionRelation)
                {
                    OrgHistAnnouncementRelationDTO relationDTO = new OrgHistAnnouncementRelationDTO
                    {
                        OrgHistoryId = positionId,
                        PerRequestFormId = dto.Id,
                    };

                    OrgHistAnnouncementRelationEntity relationEntity = GenericMapper<OrgHistAnnouncementRelationEntity, OrgHistAnnouncementRelationDTO>.GetEntity(relationDTO);
                    BaseDAO.Save(relationEntity);
                }
            }
        }

        public void Delete(int id)
        {
            // The form is loaded before deletion because its EmployeeId is needed below to look up
            // the approval definition.
            PerRequestFormEntity entity = BaseDAO.Get<PerRequestFormEntity>(id);
            BaseDAO.Delete(entity);
            using (NPersister persister = new NPersister())
            {
                using (ApprovalBusiness apBus = new ApprovalBusiness(ApprovalProcessTypeEnum.PerRequestForm, id))
                {
                    using (ApprovalInsBusiness apInsBus = new ApprovalInsBusiness())
                    {
                        // The approval instance is cancelled only when a valid definition exists
                        // for this process type and employee and an instance is found. Otherwise
                        // this scope ends without calling Commit.
                        var isValid = apBus.HasValidDef((int)ApprovalProcessTypeEnum.PerRequestForm, entity.EmployeeId);

                        if (isValid)
                        {
                            var insEntity = apInsBus.GetApprovalIns((int)ApprovalProcessTypeEnum.PerRequestForm, id);
                            if (insEntity != null)
                            {
                                apBus.CancelApprovalProcessByInsMasterId(false, insEntity);
                                persister.Commit();
                            }
                        }
                    }
                }
            }
            
        }

        public PerRequestFormDTO GetPerRequestFormById(int id)
        {
            // The mapped DTO's language and work-experience lists are replaced with fresh queries
            // by form id. Position details are not loaded here.
            var reqEnt = PerRequestFormMapper.GetDto(BaseDAO.Get<PerRequestFormEntity>(id), true);
            reqEnt.LanguageInfo = GetLanguageInfoList(id);
            reqEnt.WorkExperienceInfo = GetWorkExperienceInfoList(id);           

            return reqEnt;
        }

        public List<string> AddPerRequest(PerRequestFormDTO dto)
        {
            // Stays null unless the approval process reports warnings, so callers get null rather
            // than an empty list when there is nothing to show.
            List<string> warnings = null;

            using (NPersister persister = new NPersister())
            {
                PerRequestFormEntity entity = PerRequestFormMapper.GetEntity(dto);
                // A new form always starts as Waiting, whatever status the DTO carries;
                // ChangeApprovalStatus later moves it to Accepted or Rejected.
                entity.Status = ConfirmationEnum.Waiting;
                BaseDAO.Save(entity);

                // The id is read after Save and used as the foreign key for every child row, so
                // the children must be saved after the form.
                int perRequestFormId = entity.Id;

                AddLanguages(dto, perRequestFormId);

                AddWorkExperiences(dto, perRequestFormId);

                AddPositionRelations(dto, perRequestFormId);

                #region -- Start Approval Process --

                {
                    // The approver chain starts from dto.Employee.Code when it is set and nonzero,
                    // otherwise from the logged-in user's employee. For example, Code 0 and a user
                    // with employee id 57 gives 57.
                    int empId = 0;

                    if (dto.Employee.Code.Assigned() && dto.Employee.Code != 0)
                    {
                        empId = dto.Employee.Code;
                    }
                    else
                    {
                        if (LogonDetail.Current.UserInfo.EmployeeId != null) empId = LogonDetail.Current.UserInfo.EmployeeId.Value;
                    }

                    using (ApprovalBusiness apprBus = new ApprovalBusiness(ApprovalProcessTypeEnum.PerRequestForm, perRequestFormId))
                    {
                        // With no employee from either source, empId stays 0 and no approval
                        // process is started. The form and its children are still committed below.
                        if (empId != 0)
                        {
                            bool ok = apprBus.StartApprovalProcess(empId);
                            if (ok)
                            {
                                // The first step is advanced only when StartApprovalProcess
                                // returns true.
                                apprBus.ProcessNextStep();
                            }
                        }
                        // Commit runs whether or not an approval process was started; warnings are
                        // collected after it.
                        persister.Commit();
                        if (apprBus.HasWarnings())
                            warnings = apprBus.GetWarningMessages();
                    }

                }
                #endregion -- Start Approval Process --
            }

            return warnings;
        }

        /// <summary>
        /// Adds one relation row per position id under the new form id; does nothing when
        /// PositionRelation is unassigned or empty.
        /// </summary>
        private static void AddPositionRelations(PerRequestFormDTO dto, int perRequestFormId)
        {
            if (dto.PositionRelation.Assigned() && dto.PositionRelation.Count > 0)
            {
                foreach (var positionId in dto.PositionRelation)
                {
                    OrgHistAnnouncementRelationDTO relationDTO = new OrgHistAnnouncementRelationDTO
                    {
                        OrgHistoryId = positionId,
                        PerRequestFormId = perRequestFormId,
                    };

                    OrgHistAnnouncementRelationEntity relationEntity = GenericMapper<OrgHistAnnouncementRelationEntity, OrgHistAnnouncementRelationDTO>.GetEntity(relationDTO);
                    BaseDAO.Save(relationEntity);
                }
            }
        }

        private static void AddWorkExperiences(PerRequestFormDTO dto, int perRequestFormId)
        {
            if (dto.WorkExperienceInfo.Assigned() && dto.WorkExperienceInfo.Count > 0)
            {
                foreach (PerRequestWorkExperienceDTO workExpDTO in dto.WorkExperienceInfo)
                {
                    // Sets the foreign key on the caller's DTO object itself before mapping, so
                    // the caller sees the new form id afterwards.
                    workExpDTO.PerRequestFormId = perRequestFormId;
                    PerRequestWorkExperienceEntity entity = PerRequestWorkExperienceInfoMapper.GetEntity(workExpDTO);
                    BaseDAO.Save(entity);
                }
            }
        }

        /// <summary>
        /// Same pattern as AddWorkExperiences: an unassigned or empty list saves nothing, and each
        /// DTO gets the new form id before mapping.
        /// </summary>
        private static void AddLanguages(PerRequestFormDTO dto, int perRequestFormId)
        {
            if (dto.LanguageInfo.Assigned() && dto.LanguageInfo.Count > 0)
            {
                foreach (PerRequestLanguageInfoDTO languageDTO in dto.LanguageInfo)
                {
                    languageDTO.PerRequestFormId = perRequestFormId;
                    PerRequestLanguageInfoEntity entity = PerRequestLanguageInfoMapper.GetEntity(languageDTO);
                    BaseDAO.Save(entity);
                }
            }
        }

        public List<WorkExperienceTypeDTO> GetWorkExperienceTypeList()
        {
            var enties = BaseDAO.GetAll<WorkExperienceTypeEntity>();


            List<WorkExperienceTypeDTO> dtoList = new List<WorkExperienceTypeDTO>();
            // Entities with one of four known codes get their Name replaced by a translated
            // resource before mapping. Any other code keeps its stored name.
            foreach (WorkExperienceTypeEntity entity in enties)
            {
                if(entity.Code=="AI")
                     entity.Name = LangRecruit.AI.Translate();
                if (entity.Code == "FI")
                    entity.Name = LangRecruit.FI.Translate();
                if (entity.Code == "AP")
                    entity.Name = LangRecruit.AP.Translate();
                if (entity.Code == "FP")
                    entity.Name = LangRecruit.FP.Translate();

                dtoList.Add(GenericMapper<WorkExperienceTypeEntity, WorkExperienceTypeDTO>.GetDto(entity));
            }

            return dtoList;
        }

        public List<PerRequestLanguageInfoDTO> GetLanguageInfoList(int perReqId)
        {
            // Returns an empty list when the form has no language rows, never null.
            var langs = BaseDAO.GetByExpression<PerRequestLanguageInfoEntity>(m => m.PerRequestFormId == perReqId);

            return langs.Select(entity => PerRequestLanguageInfoMapper.GetDto(entity, true)).ToList();
        }

        public List<PerRequestWorkExperienceDTO> GetWorkExperienceInfoList(int perReqId)
        {
            var works = BaseDAO.GetByExpression<PerRequestWorkExperienceEntity>(m => m.PerRequestFormId == perReqId);

            return works.Select(entity => PerRequestWorkExperienceInfoMapper.GetDto(entity, true)).ToList();
        }

        public List<PerRequestPositionDetailDTO> GetPositionDetailList(int perReqId)
        {
            // Maps position details with the generic mapper, unlike the language and
            // work-experience lists, which use dedicated mappers.
            var positionDetails = BaseDAO.GetByExpression<PerRequestPositionDetailEntity>(m => m.PerRequestFormId == perReqId);

            return positionDetails.Select(entity => GenericMapper<PerRequestPositionDetailEntity, PerRequestPositionDetailDTO>.GetDto(entity)).ToList();
        }

        public UniversitySectionDTO GetUniversitySectionByCode(int code)
        {
            // The int passed as code is used as the entity id for the lookup.
            return GetById<UniversitySectionEntity, UniversitySectionDTO>(code);
        }

        public LanguageDTO GetLanguageById(int id)
        {
            return GetById<LanguageEntity, LanguageDTO>(id);
        }

        public LanguageLevelDTO GetLanguageLevelById(int id)
        {
            return GetById<ForeignLanguageLevelEntity, LanguageLevelDTO>(id);
        }

        public WorkExperienceTypeDTO GetWorkExperienceTypeById(int id)
        {
            return GetById<WorkExperienceTypeEntity, WorkExperienceTypeDTO>(id);
        }

        /// <summary>
        /// Only the PerRequestForm process type changes the status: accept true gives Accepted,
        /// false gives Rejected. For other process types the entity is written back unchanged.
        /// </summary>
        public void ChangeApprovalStatus(int requestId, bool accept, ApprovalProcessTypeEnum processType, int masterId = 0)
        {
            using (ApprovalInsBusiness apInsBus = new ApprovalInsBusiness())
            {
                PerRequestFormEntity entity = BaseDAO.Get<PerRequestFormEntity>(requestId);
                if (ApprovalProcessTypeEnum.PerRequestForm == processType)
                {
                    if (accept)
                        entity.Status = ConfirmationEnum.Accepted;
                    else
                        entity.Status = ConfirmationEnum.Rejected;
                }
                BaseDAO.Update(entity);
            }
        }

        public PerRequestFormSummaryDTO GetPerReqSummary(int perRequestId)
        {
            // Stays null when no form exists with this id, so callers must handle a null summary.
            PerRequestFormSummaryDTO summaryDTO = null;

            PerRequestFormEntity perReqFormEnt = BaseDAO.Get<PerRequestFormEntity>(perRequestId);

            if (perReqFormEnt != null)
            {
                PerRequestFormDTO perReqFormDTO = PerRequestFormMapper.GetDto(perReqFormEnt, true);

                #region -- Language Info --
                string langInfoStr = "";
                var langInfoDTOList = GetLanguageInfoList(perRequestId);
                if (langInfoDTOList.Assigned() && langInfoDTOList.Count > 0)
                {
                    foreach (var langInfo in langInfoDTOList)
                    {
                        langInfoStr += langInfo.Language.Name + ";";
                    }
                    // Drops the trailing separator left by the loop, so "A;B;" becomes "A;B". The
                    // list is known to be non-empty here, so there is at least one character to
                    // remove.
                    langInfoStr = langInfoStr.Remove(langInfoStr.Length - 1, 1);
                }

                #endregion

                #region -- Work Experience Info -- 
                string workExpInfoStr = "";
                var workExpDTOList = GetWorkExperienceInfoList(perRequestId);
                if (workExpDTOList.Assigned() && workExpDTOList.Count > 0)
                {
                    foreach (var workExpInfo in workExpDTOList)
                    {
                        // Entries with Year of zero or less are skipped, so the loop can end with
                        // an empty string.
                        if(workExpInfo.Year>0)
                            workExpInfoStr += workExpInfo.Type.Name + " : " + workExpInfo.Year +
                                              " Yıl,  Açıklama:" + workExpInfo.Description + " ; ";
                    }
                    // The length and suffix checks guard the trim for the case where every entry
                    // was skipped. Otherwise the last " ; " separator is removed.
                    if(workExpInfoStr!="" && workExpInfoStr.Length>3 &&workExpInfoStr.EndsWith(" ; "))
                        workExpInfoStr = workExpInfoStr.Remove(workExpInfoStr.Length - 3, 3);
                }

                #endregion

                #region -- Other Properties Info --
                string otherPropStr = GetOtherPropStr(perReqFormDTO);

                #endregion
                
                #region -- Org Hierarchy --
                // The requester's name comes from the form's EmployeeId, with name and surname
                // joined directly. When no such record is found, the logged-in user's name is used
                // instead.
                var empDemandant = BaseDAO.Get<EmployeeNameSurnameEntity>(perReqFormEnt.EmployeeId);
                string empName = "";
                if (empDemandant.Assigned()) empName = empDemandant.Name + empDemandant.Surname;
                else empName = (LogonDetail.Current.UserInfo as HRUserPEntity).EmployeeNameSurname;
                #endregion

                // The salary and age intervals are formatted as "min - max". Any Gender value
                // other than Male is shown with the female label. Position and RequestReason fall
                // back to an empty string when unassigned.
                summaryDTO = new PerRequestFormSummaryDTO
                {
                    PersonnelCount = (perReqFormDTO.PersonnelCount).ToString(),
                    WorkExperienceInfo = workExpInfoStr,
                    LanguageInfo = langInfoStr,
                    SalaryInterval = perReqFormDTO.MinSalary + " - " + perReqFormDTO.MaxSalary,
                    AgeInterval = perReqFormDTO.MinAge + " - " + perReqFormDTO.MaxAge,
                    Position = perReqFormDTO.Position.Assigned() ? perReqFormDTO.Position.Name : "",
                    Gender = perReqFormDTO.Gender == GenderEnum.Male ? LangEmployee.MALE.Translate() : LangEmployee.FEMALE.Translate(),
                    RequestReason = perReqFormDTO.RequestReason.Assigned() ? perReqFormDTO.RequestReason.Name : "",
                    WorkBeginDate = perReqFormDTO.WorkBeginDate,
                    Description = perReqFormDTO.Description,
                    OrgHierarchy = GetOrgHierStr(perReqFormDTO),
                    OtherProperties = otherPropStr,
                    DemandantName = empName,
                    EmployeeId = perReqFormEnt.EmployeeId
                };
            }

            return summaryDTO;
        }

        /// <summary>
        /// Builds "label : name" pairs for the five organisation levels in fixed order. A level
        /// that is not assigned still appears, with an empty name.
        /// </summary>
        private string GetOrgHierStr(PerRequestFormDTO fDto)
        {
            string mainRegion = fDto.MainRegion.Assigned() ? fDto.MainRegion.Name : "";
            string subRegion = fDto.SubRegion.Assigned() ? fDto.SubRegion.Name : "";
            string section = fDto.Section.Assigned() ? fDto.Section.Name : "";
            string unit = fDto.Unit.Assigned() ? fDto.Unit.Name : "";
            string department = fDto.Department.Assigned() ? fDto.Department.Name : "";

            // The pairs are separated by " ; ", except after the section level, where the
            // separator is "; ".
            string orgHierStr = LangEmployee.MAINREGION.Translate() + " : " + mainRegion + " ; " +
                                LangEmployee.SUBREGION.Translate() + " : " + subRegion + " ; " +
                                LangEmployee.SECTION.Translate() + " : " + section + "; " +
                                LangEmployee.UNIT.Translate() + " : " + unit + " ; " +
                                LangEmployee.DEPARTMENT.Translate() + " : " + department;

            return orgHierStr;
        }

        /// <summary>
        /// Appends a "label : value " pair for each assigned property, with a trailing space after
        /// each one. The result is an empty string when none is set.
        /// </summary>
        private static string GetOtherPropStr(PerRequestFormDTO fDto)
        {
            string otherPropStr = "";
            if (fDto.SmokeInfo.Assigned())
            {
                // The enum-backed properties are shown through their display names;
                // UniversitySection below uses its Name instead.
                otherPropStr += LangEmployee.SMOKELBL.Translate() + " : " + HrEnumHelper.GetEnumDisplayName(fDto.SmokeInfo) + " ";
            }
            if (fDto.MilitaryState.Assigned())
            {
                otherPropStr += LangEmployee.MILITARY_STATE.Translate() + " : " + HrEnumHelper.GetEnumDisplayName(fDto.MilitaryState) + " ";
            }

            if (fDto.CivilState.Assigned())
            {
                otherPropStr += LangEmployee.CIVIL_STATE.Translate() + " : " + HrEnumHelper.GetEnumDisplayName(fDto.CivilState) + " ";
            }

            if (fDto.DriverLicense.Assigned())
            {
                otherPropStr += LangEmployee.DRIVER_LICENCE.Translate() + " : " + HrEnumHelper.GetEnumDisplayName(fDto.DriverLicense) + " ";
            }

            if (fDto.EducationLevel.Assigned())
            {
                otherPropStr += LangEmployee.EDUCATION_LEVEL.Translate() + " : " + HrEnumHelper.GetEnumDisplayName(fDto.EducationLevel) + " ";
            }

            if (fDto.UniversitySection.Assigned())
            {
                otherPropStr += LangEmployee.UNIVERSITY_SECTION.Translate() + " : " + fDto.UniversitySection.Name + " ";
            }

            return otherPropStr;
        }

        #endregion -- METHODS --
    }
}
