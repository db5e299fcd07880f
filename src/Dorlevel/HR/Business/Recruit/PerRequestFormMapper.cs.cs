/*
 * Converts personnel request forms between their stored entity and the DTO used by the business
 * layer, in both directions. GetDto starts from the generic field-by-field copy and then fills
 * each lookup property (reason, template, university section, regions, organisation units,
 * position, employee). With withDetails it loads that lookup through the matching business class;
 * otherwise it builds a placeholder holding only the code. GetEntity reverses this by copying the
 * codes back out of the lookup objects onto the entity's flat code fields.
 */
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Announcement;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.Business.School;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using NHibernate;
using System;

namespace Dorlevel.HR.Business.Recruit
{
    public class PerRequestFormMapper
    {
        #region Mapper Methods
        /// <summary>
        /// With withDetails false, no lookup is read from storage, and each lookup property is a
        /// stub holding only the raw code, so callers can still read codes cheaply. The
        /// announcement relation is the one exception and is fetched on every call.
        /// </summary>
        public static PerRequestFormDTO GetDto(PerRequestFormEntity entity, bool withDetails = false)
        {
          
            // One OrganizationItemBusiness instance serves all six organisation lookups below and
            // is disposed only after the DTO is complete.
            using (OrganizationItemBusiness businessItem = new OrganizationItemBusiness())
            {

                PerRequestFormDTO dto = GenericMapper<PerRequestFormEntity, PerRequestFormDTO>.GetDto(entity);
                // All three conditions must hold before the reason is loaded; if any fails, the
                // DTO gets an empty reason object rather than null.
                if ((entity.RequestReason).Assigned() && withDetails && entity.RequestReasonCode != null)
                {
                    using (PerRequestReasonBusiness business = new PerRequestReasonBusiness())
                        dto.RequestReason = business.GetPerRequestReasonById(Convert.ToInt32(entity.RequestReasonCode));
                }
                else
                    dto.RequestReason = new PerRequestReasonDTO();

                if ((entity.RequestTemplate).Assigned() && withDetails && entity.RequestTemplateCode != null)
                {
                    using (PerRequestTemplateBusiness business = new PerRequestTemplateBusiness())
                        dto.RequestTemplate = business.GetPerRequestTemplateById(Convert.ToInt32(entity.RequestTemplateCode));
                }
                else
                    dto.RequestTemplate = new PerRequestTemplateDTO();

                // A section code of 0 counts as no section, and the stub then carries Code 0.
                if ((entity.UniversitySection).Assigned() && withDetails && entity.UniversitySectionCode != 0)
                {
                    using (PerRequestFormBusiness business = new PerRequestFormBusiness())
                        dto.UniversitySection = business.GetUniversitySectionByCode(entity.UniversitySectionCode);
                }
                else
                    dto.UniversitySection = new UniversitySectionDTO(){Code = entity.UniversitySectionCode};

                // A null, empty or whitespace-only code is never looked up; the stub keeps that
                // code exactly as stored.
                if (!string.IsNullOrWhiteSpace(entity.MainRegionCode) && withDetails)
                    dto.MainRegion = businessItem.GetMainRegionByCode(entity.MainRegionCode);
                else
                    dto.MainRegion = new MainRegionDTO() { Code = entity.MainRegionCode };

                if (!string.IsNullOrWhiteSpace(entity.SubRegionCode) && withDetails)
                    dto.SubRegion = businessItem.GetSubRegionByCode(entity.SubRegionCode);
                else
                    dto.SubRegion = new SubRegionDTO() { Code = entity.SubRegionCode };

                if (!string.IsNullOrWhiteSpace(entity.SectionCode) && withDetails)
                    dto.Section = businessItem.GetOrgSectionByCode(entity.SectionCode);
                else
                    dto.Section = new OrgSectionDTO() { Code = entity.SectionCode };

                if (!string.IsNullOrWhiteSpace(entity.DepartmentCode) && withDetails)
                    dto.Department = businessItem.GetOrgDepartmentByCode(entity.DepartmentCode);
                else
                    dto.Department = new OrgDepartmentDTO() { Code = entity.DepartmentCode };

                if (!string.IsNullOrWhiteSpace(entity.UnitCode) && withDetails)
                    dto.Unit = businessItem.GetOrgUnitByCode(entity.UnitCode);
                else
                    dto.Unit = new OrgUnitDTO() { Code = entity.UnitCode };

                if (!string.IsNullOrWhiteSpace(entity.PositionCode) && withDetails)
                    dto.Position = businessItem.GetPositionByCode(entity.PositionCode);
                else
                    dto.Position = new PositionDTO() { Code = entity.PositionCode };


                // Employee details come from a static call on EmployeeBusiness, which is not
                // disposed here, unlike the other lookups.
                if ((entity.EmployeeId).Assigned() && withDetails)
                    dto.Employee = EmployeeBusiness.GetById(entity.EmployeeId, false);
                else
                    dto.Employee = new EmployeeLookUpDTO() { Code = entity.EmployeeId };

                using (AnnouncementBusiness businessAnn = new AnnouncementBusiness()) 
                {
                    // This runs regardless of withDetails, so even a summary mapping makes one
                    // announcement query per form.
                    dto.AnnouncementRelation = businessAnn.GetFirstAnnRelationByPerReqId(entity.Id);
                }

                return dto;
            }

        }

        /// <summary>
        /// Expects MainRegion, SubRegion, Section, Department, Unit, Position and Employee on the
        /// DTO to be non-null, because their Code is read directly and a null one throws
        /// NullReferenceException.
        /// </summary>
        public static PerRequestFormEntity GetEntity(PerRequestFormDTO dto)
        {
            var entity = GenericMapper<PerRequestFormEntity, PerRequestFormDTO>.GetEntity(dto);

            {
                entity.MainRegionCode = dto.MainRegion.Code;
                entity.SubRegionCode = dto.SubRegion.Code;
                entity.SectionCode = dto.Section.Code;
                entity.DepartmentCode = dto.Department.Code;
                entity.UnitCode = dto.Unit.Code;
                entity.PositionCode = dto.Position.Code;

                // A missing reason or one with Id 0 leaves RequestReasonCode at whatever the
                // generic mapper set, so a stub reason from GetDto never overwrites it.
                if ((dto.RequestReason).Assigned() && dto.RequestReason.Id != 0)
                {
                    entity.RequestReasonCode = dto.RequestReason.Id;
                }
                if ((dto.RequestTemplate).Assigned() && dto.RequestTemplate.Id != 0)
                {
                    entity.RequestTemplateCode = dto.RequestTemplate.Id;
                }

                entity.EmployeeId = dto.Employee.Code;
                // For Employee-type forms, the employee chosen in the DTO is replaced by the
                // employee linked to the logged-in user. This ties self-service requests to the
                // requester.
                if(dto.FormType == Entity.PerRequestFormTypeEnum.Employee)
                    entity.EmployeeId = (LogonDetail.Current.UserInfo as HRUserPEntity).EmployeeId.Value;

                // With no university section, UniversitySectionCode keeps the value set by the
                // generic mapper.
                if ((dto.UniversitySection).Assigned())
                {
                    entity.UniversitySectionCode = Convert.ToInt32(dto.UniversitySection.Code);
                }

            }
            return entity;
        }

        #endregion
    }
}
