using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DTO.HeadCountPlanning;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.HeadCountPlanning;
using Dorlevel.Framework.Core.DataAccess.Result;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Projection;

namespace Dorlevel.HR.Business.HeadCountPlanning
{
    public class HeadCountPositionBusiness : HrBaseBusiness
    {
        public PageOf<HeadCountPositionDetailDTO> GetHeadCountPositionDetails(FilterDTO filterDto)
        {
            return GetPageOf<HeadCountPositionDetailEntity, HeadCountPositionDetailDTO>(filterDto);
        }

        public HeadCountPositionDTO GetHeadCountPosition(int id)
        {
            return GetById<HeadCountPositionEntity, HeadCountPositionDTO>(id);
        }

        /// <summary>
        /// The definition is matched on its HeadCountCode field using the given id. If no
        /// definition is found, a fresh DTO is returned with its default flags.
        /// </summary>
        public HeadCountDefinitionViewModelDTO GetHeadCountDefinitionDetails(int id)
        {
            var headCountDefinitionEntity = HRGeneralDAO.GetByField<HeadCountDefinitionEntity>("HeadCountCode", id);

            if (headCountDefinitionEntity != null)
            {
                HeadCountDefinitionViewModelDTO dto = new HeadCountDefinitionViewModelDTO();

                // TrueCount is raised by one for each of the six enabled levels, starting from the
                // new DTO's initial value. For example, with only main region and department
                // enabled it goes up by 2.
                dto.HasMainRegion = HeadCountHelper._getYesNoEnumToBoolean(headCountDefinitionEntity.HasMainRegion);
                if (dto.HasMainRegion)
                {
                    dto.TrueCount += 1;
                }
                dto.HasSubRegion = HeadCountHelper._getYesNoEnumToBoolean(headCountDefinitionEntity.HasSubRegion);
                if (dto.HasSubRegion)
                {
                    dto.TrueCount += 1;
                }
                dto.HasSection = HeadCountHelper._getYesNoEnumToBoolean(headCountDefinitionEntity.HasSection);
                if (dto.HasSection)
                {
                    dto.TrueCount += 1;
                }

                dto.HasDepartment = HeadCountHelper._getYesNoEnumToBoolean(headCountDefinitionEntity.HasDepartment);
                if (dto.HasDepartment)
                {
                    dto.TrueCount += 1;
                }
                dto.HasUnit = HeadCountHelper._getYesNoEnumToBoolean(headCountDefinitionEntity.HasUnit);
                if (dto.HasUnit)
                {
                    dto.TrueCount += 1;
                }
                dto.HasGrade = HeadCountHelper._getYesNoEnumToBoolean(headCountDefinitionEntity.HasGrade);
                if (dto.HasGrade)
                {
                    dto.TrueCount += 1;
                }

                return dto;
            }
            else { return new HeadCountDefinitionViewModelDTO(); }

        }

        /// <summary>
        /// Returns every detail row for the head count, not a page of them.
        /// </summary>
        public List<HeadCountPositionDetailDTO> GetHeadCountPositionDetailList(int headCountId)
        {
            var filterDto = new FilterDTO
            {
                Criteria =
                    new NCriteria("HeadCountCode", NCrType.Eq, headCountId)
            };

            return Get<HeadCountPositionDetailEntity, HeadCountPositionDetailDTO>(filterDto);
        }
        public List<HeadCountPositionDetailDTO> GetHeadCountPositionDetailListWithPeriodId(int periodId)
        {
            var filterDto = new FilterDTO
            {
                Criteria =
                    new NCriteria("HeadCountPeriodId", NCrType.Eq, periodId)
            };

            return Get<HeadCountPositionDetailEntity, HeadCountPositionDetailDTO>(filterDto);
        }

        public void AddHeadCountPosition(HeadCountPositionDTO dto)
        {
            var entity = CreateHeadCountPosition(dto);
            BaseDAO.Save(entity);
        }

        /// <summary>
        /// Only the staff count and organisation codes are copied. HeadCountPeriodId and EntityId
        /// keep their stored values, so an edit cannot move a position to another period.
        /// </summary>
        public void EditHeadCountPosition(HeadCountPositionDTO dto)
        {
            var entity = BaseDAO.Get<HeadCountPositionEntity>(dto.Id);

            entity.StaffCount = dto.StaffCount;
            entity.MainRegionCode = dto.MainRegionCode;
            entity.SubRegionCode = dto.SubRegionCode;
            entity.SectionCode = dto.SectionCode;
            entity.PositionCode = dto.PositionCode;
            entity.UnitCode = dto.UnitCode;
            entity.DepartmentCode = dto.DepartmentCode;
            entity.GradeCode = dto.GradeCode;

            BaseDAO.Update(entity);
        }

        public void DeleteHeadCountPosition(int id)
        {
            DeleteById<HeadCountPositionEntity>(id);
        }

        /// <summary>
        /// Unlike the edit, this also sets HeadCountPeriodId and EntityId from the DTO.
        /// </summary>
        private HeadCountPositionEntity CreateHeadCountPosition(HeadCountPositionDTO dto)
        {
            return new HeadCountPositionEntity
            {
                                HeadCountPeriodId = dto.HeadCountPeriodId,
                                StaffCount = dto.StaffCount,
                                MainRegionCode = dto.MainRegionCode,
                                SubRegionCode = dto.SubRegionCode,
                                SectionCode = dto.SectionCode,
                                PositionCode = dto.PositionCode,
                                UnitCode = dto.UnitCode,
                                DepartmentCode = dto.DepartmentCode,
                                GradeCode = dto.GradeCode,
                                EntityId = dto.EntityId
                            };
        }
    }
}
