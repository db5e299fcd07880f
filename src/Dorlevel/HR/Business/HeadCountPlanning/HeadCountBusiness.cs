/*
 * Manages head count definitions. Each head count is a record with a code, a name and an EntityId,
 * where -1 marks a general head count. It has one companion definition record, keyed by its Id,
 * that stores six yes/no flags: main region, sub region, section, department, unit and grade.
 * Adding a head count saves it first, so that its Id can be written into the definition's
 * HeadCountCode. Reading builds a view model from both records. Editing rewrites the flags only
 * when the caller passes isEmpty, which GetHeadCount(id, ref isEmpty) sets by checking whether any
 * head count period refers to the head count.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DTO.HeadCountPlanning;
using Dorlevel.HR.Entity.HeadCountPlanning;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.General;
using Dorlevel.Common.Products;
using EntityYesNoEnum = Dorlevel.HR.Entity.YesNoEnum;

namespace Dorlevel.HR.Business.HeadCountPlanning
{
    /// <summary>
    /// Business operations over HeadCountEntity and its HeadCountDefinitionEntity, using the
    /// paging, lookup and delete helpers of HrBaseBusiness.
    /// </summary>
    public class HeadCountBusiness : HrBaseBusiness
    {
        /// <summary>
        /// When parentValue is exactly "1", the keyword search is narrowed to general head counts
        /// (EntityId -1). Any other value, including null or empty, searches all head counts with
        /// the keyword alone.
        /// </summary>
        public PageOf<HeadCountDTO> GetPageOfHeadCounts(string keyword, string parentValue)
        {
            if (!string.IsNullOrEmpty(parentValue) && parentValue == "1")
            {
                // Sadece Genel Kadro Tanımlarını Getirsin
                return GetPageOfByFilter<HeadCountEntity, HeadCountDTO>(keyword, c => c.EntityId == -1);
            }
            else
                return GetPageOfByFilter<HeadCountEntity, HeadCountDTO>(keyword);
        }

        public PageOf<HeadCountDTO> GetHeadCounts(FilterDTO filterDto)
        {
            return GetPageOf<HeadCountEntity, HeadCountDTO>(filterDto);
        }

        /// <summary>
        /// Saves two rows in this order: the head count, then its definition. The definition takes
        /// entity.Id as its HeadCountCode, and that Id is read only after the first Save. Null
        /// flags in the DTO are stored as No.
        /// </summary>
        public void AddHeadCount(HeadCountViewModelDTO dto)
        {
            //Entity Id: kadronun hangi varlığa dayalı (şube, depo vb.) olduğunu tutar. -1 ise genel kadrodur.
            //Genel kadro eklenmek isteniyorsa bu alana -1 verilir.

            HeadCountEntity entity = new HeadCountEntity
            {
                Code = dto.Code,
                Name = dto.Name,
            };

            //Eğer genel kadro ise
            if (dto.AsGeneral == YesNoEnum.Yes)
            {
                // Only a general head count gets an explicit EntityId and NoAutoEntityId here. For
                // a non-general head count, both keep whatever values the new entity starts with.
                entity.EntityId = -1; //-1 ise GENELDİR.
                entity.NoAutoEntityId = true;
            }

            BaseDAO.Save(entity);
            //kadro tanımları
            BaseDAO.Save(new HeadCountDefinitionEntity
            {
                HeadCountCode = entity.Id,
                HasMainRegion = HeadCountHelper._getYesNoEnumEntity(dto.HasMainRegion),
                HasSubRegion = HeadCountHelper._getYesNoEnumEntity(dto.HasSubRegion),
                HasSection = HeadCountHelper._getYesNoEnumEntity(dto.HasSection),
                HasDepartment = HeadCountHelper._getYesNoEnumEntity(dto.HasDepartment),
                HasUnit = HeadCountHelper._getYesNoEnumEntity(dto.HasUnit),
                HasGrade = HeadCountHelper._getYesNoEnumEntity(dto.HasGrade)
            });
        }

        public HeadCountDTO GetHeadCountDTO(int id)
        {
            return GetById<HeadCountEntity, HeadCountDTO>(id);
        }

        /// <summary>
        /// AsGeneral is Yes exactly when EntityId is -1. The definition is found by HeadCountCode
        /// equal to the head count Id. If no definition row exists, the six flags stay as the new
        /// DTO initialises them.
        /// </summary>
        public HeadCountViewModelDTO GetHeadCount(int id)
        {
            HeadCountViewModelDTO dto = new HeadCountViewModelDTO();

            HeadCountEntity entity = BaseDAO.Get<HeadCountEntity>(id);
            dto.Id = entity.Id;
            dto.Name = entity.Name;
            dto.Code = entity.Code;

            dto.AsGeneral = (entity.EntityId==-1)?YesNoEnum.Yes:YesNoEnum.No;  //genel kadro ise

            HeadCountDefinitionEntity definition = HRGeneralDAO.GetByField<HeadCountDefinitionEntity>("HeadCountCode", entity.Id);

            if (definition != null)
            {
                // A null stored flag comes back as No.
                dto.HasMainRegion = HeadCountHelper._getYesNoEnumDTO(definition.HasMainRegion);
                dto.HasSubRegion = HeadCountHelper._getYesNoEnumDTO(definition.HasSubRegion);
                dto.HasSection = HeadCountHelper._getYesNoEnumDTO(definition.HasSection);
                dto.HasDepartment = HeadCountHelper._getYesNoEnumDTO(definition.HasDepartment);
                dto.HasUnit = HeadCountHelper._getYesNoEnumDTO(definition.HasUnit);
                dto.HasGrade = HeadCountHelper._getYesNoEnumDTO(definition.HasGrade);
            }

            return dto;
        }

        /// <summary>
        /// Sets isEmpty to true when no HeadCountPeriodEntity references this head count, which is
        /// the condition EditHeadCount uses to allow flag changes. Whatever value isEmpty has on
        /// entry is replaced.
        /// </summary>
        public HeadCountViewModelDTO GetHeadCount(int id, ref bool isEmpty)
        {
            //kadronun oluşmuş dönemi boş ise kadro tanımları üzerinde değişiklik yapılsın
            isEmpty = HeadCountHelper._headCountIsEmpty(id, isEmpty);

            return GetHeadCount(id);
        }

        /// <summary>
        /// Code and name are always updated. AsGeneral Yes sets EntityId to -1, while No leaves the
        /// stored EntityId as it is. The flags are rewritten only when isEmpty is true and a
        /// definition row exists, so once a period exists for the head count its flags stay as they
        /// were.
        /// </summary>
        public void EditHeadCount(HeadCountViewModelDTO dto, bool isEmpty)
        {
            HeadCountEntity entity = BaseDAO.Get<HeadCountEntity>(dto.Id);

            entity.Name = dto.Name;
            entity.Code = dto.Code;

            #region Genel Kadro
            //Eğer genel kadro ise
            if (dto.AsGeneral == YesNoEnum.Yes)
            {
                entity.EntityId = -1; //-1 ise GENELDİR.
                entity.NoAutoEntityId = true;
            } 
            #endregion

            BaseDAO.Update(entity);

            #region Kadro Tanımları 
            //kadronun oluşmuş dönemi boş ise kadro tanımları üzerinde değişiklik yapılsın
            if (isEmpty)
            {
                HeadCountDefinitionEntity definition = HRGeneralDAO.GetByField<HeadCountDefinitionEntity>("HeadCountCode", entity.Id);

                if (definition != null)
                {
                    definition.HasMainRegion = HeadCountHelper._getYesNoEnumEntity(dto.HasMainRegion);
                    definition.HasSubRegion = HeadCountHelper._getYesNoEnumEntity(dto.HasSubRegion);
                    definition.HasSection = HeadCountHelper._getYesNoEnumEntity(dto.HasSection);
                    definition.HasDepartment = HeadCountHelper._getYesNoEnumEntity(dto.HasDepartment);
                    definition.HasUnit = HeadCountHelper._getYesNoEnumEntity(dto.HasUnit);
                    definition.HasGrade = HeadCountHelper._getYesNoEnumEntity(dto.HasGrade);

                    BaseDAO.Update(definition);
                }
            } 
            #endregion
        }

        public void DeleteHeadCount(int id)
        {
            DeleteById<HeadCountEntity>(id);
        }

        /// <summary>
        /// Returns the stored EntityId, which is -1 for a general head count.
        /// </summary>
        public int GetHeadCountEntityId(int id)
        {
            return BaseDAO.Get<HeadCountEntity>(id).EntityId;
        }

        public HeadCountDTO GetHeadCountByCode(string code)
        {
            return GetByCode<HeadCountEntity, HeadCountDTO>(code, true);
        }
    }

    /// <summary>
    /// Static helpers used by the head count code; they hold no state.
    /// </summary>
    public class HeadCountHelper
    {
        /// <summary>
        /// Counts HeadCountPeriodEntity rows whose HeadCountCode equals id, and returns true only
        /// when there are none. For example, a head count with two periods gives false.
        /// </summary>
        public static bool _headCountIsEmpty(int id, bool isEmpty)
        {
            isEmpty = BaseDAO.GetByExpression<HeadCountPeriodEntity>(i => i.HeadCountCode == id).Count == 0 ? true : false;

            return isEmpty;
        }

        /// <summary>
        /// Yes maps to Yes, while No and null both map to No, so an unset DTO flag is stored as No.
        /// </summary>
        public static EntityYesNoEnum _getYesNoEnumEntity(YesNoEnum? dtoValue)
        {
            if (dtoValue.HasValue)
            {
                return dtoValue.Value == YesNoEnum.Yes ? EntityYesNoEnum.Yes : EntityYesNoEnum.No;
            }
            else
                return EntityYesNoEnum.No;
        }

        public static YesNoEnum _getYesNoEnumDTO(EntityYesNoEnum? entityValue)
        {
            if (entityValue.HasValue)
            {
                return entityValue.Value == EntityYesNoEnum.Yes ? YesNoEnum.Yes : YesNoEnum.No;
            }
            else
                return YesNoEnum.No;            
        }

        /// <summary>
        /// Unlike the two converters above, this returns true for null. Any non-null value other
        /// than Yes gives false.
        /// </summary>
        public static bool _getYesNoEnumToBoolean(EntityYesNoEnum? entityValue)
        {
            if (entityValue.HasValue)
            {
                return entityValue.Value == EntityYesNoEnum.Yes ? true : false;
            }
            else
                return true;
        }
    }
}
