/*
 * Provides a generic base for business services that turn DTOs into entities and pass CRUD and
 * multi-language operations to a repository. Each method that takes a DTO first runs it through
 * Map, which builds an entity and then copies the DTO's properties onto it with InjectFrom. When a
 * company-aware DTO has AsGeneral set to Yes, that entity is first marked as general with EntityId
 * -1 and NoAutoEntityId true. Reads go the other way: a repository entity is mapped to a new DTO
 * whose AsGeneral is Yes exactly when the entity's EntityId is -1.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Lib;

#endregion

namespace Dorlevel.HR.Business.Base
{
    public abstract class GenericLanguageIdCrudBusiness<TEntity, TMultiLanguageEntity, TDto> :
        HrBaseBusiness,
        IMultiLanguageIdBusiness<TDto>
        where TEntity : NEntity, new()
        where TMultiLanguageEntity : MultiLanguageEntity, new()
        where TDto : class, IHRDTO, new()
    {
        /// <summary>
        /// Set once by the constructor; every data operation in this class delegates to it.
        /// </summary>
        protected readonly
            IMultiLanguageIdRepository<TEntity, TMultiLanguageEntity> Repository;

        protected GenericLanguageIdCrudBusiness(
            IMultiLanguageIdRepository<TEntity, TMultiLanguageEntity> repository)
        {
            Repository = repository;
        }
        public short ModuleNo { get; set; }
        public int ProgramNo { get; set; }

        /// <summary>
        /// Check whether dto is asGeneral, if it is then 
        /// set entity's EntityId to -1 and NoAutoEntityId to true
        /// so that the entity will be saved as a general record
        /// </summary>
        private static TEntity CheckGeneralValueAndGetNewEntity(TDto dto)
        {
            // DTOs that are not company-aware skip general-record handling and get a plain entity.
            var checkGeneral = dto as ICompanyAwareDTO;
            if (checkGeneral == null) return new TEntity();
            if (checkGeneral.AsGeneral != null)
                if (checkGeneral.AsGeneral.Value == YesNoEnum.Yes)
                {
                    // Only entities implementing the framework IHaveEntityId can be marked
                    // general; any other entity falls through to a plain new instance.
                    var entity = new TEntity() as Dorlevel.Framework.Entity.IHaveEntityId;
                    if (entity != null)
                    {
                        entity.EntityId = -1;
                        entity.NoAutoEntityId = true;
                        // The DTO gets the same EntityId and NoAutoEntityId values, so the DTO and
                        // the entity agree. The cast is direct, so a general company-aware DTO
                        // must also implement the HR IHaveEntityId or this throws
                        // InvalidCastException.
                        var haveEntityIdDto = (Dorlevel.HR.DTO.IHaveEntityId)dto;
                        haveEntityIdDto.NoAutoEntityId = true;
                        haveEntityIdDto.EntityId = -1;
                        return (TEntity)entity;
                    }
                }
            // Reached when AsGeneral is null or No, or when the entity cannot carry an EntityId.
            return new TEntity();
        }
        // ReSharper disable SpecifyACultureInStringConversionExplicitly
        /// <summary>
        /// Check whether entityId equals -1,
        /// If it is, then set dto'sAsGeneral property to Yes
        /// </summary>
        private static TDto CheckEntityValueAndGetNewDto(TEntity entity)
        {
            var haveEntityId = entity as Dorlevel.Framework.Entity.IHaveEntityId;
            if (haveEntityId != null)
            {
                var dto = new TDto() as ICompanyAwareDTO;
                if (dto == null) return new TDto();
                // For example, EntityId -1 gives Yes, while EntityId 5 gives No.
                dto.AsGeneral = haveEntityId.EntityId == -1 ? YesNoEnum.Yes : YesNoEnum.No;
                return (TDto) dto;
            }
            return new TDto();
        }
        // ReSharper restore SpecifyACultureInStringConversionExplicitly
        protected virtual TEntity Map(TDto dto)
        {
            // The general-record flags are set on the new entity before the DTO's properties are
            // injected into it.
            return CheckGeneralValueAndGetNewEntity(dto).InjectFrom<TEntity>(dto);
        }

        protected virtual TDto Map(TEntity entity)
        {
            return CheckEntityValueAndGetNewDto(entity).InjectFrom<TDto>(entity);
        }

        protected virtual TDto Map(TEntity entity, IExpandable filter)
        {
            // The filter is handed to InjectFrom so that the expandable options shape what is
            // copied.
            return CheckEntityValueAndGetNewDto(entity).InjectFrom<TDto>(entity, filter);
        }

        public virtual TDto GetById(int id)
        {
            TEntity entity = Repository.GetById(id);
            // An unassigned entity yields null, since TDto is a class, and no mapping is done.
            if (!entity.Assigned()) return default(TDto);
            return Map(entity);
        }

        /// <summary>
        /// This overload is not virtual, so an override of GetById(int) does not change how it
        /// behaves.
        /// </summary>
        public TDto GetById(int id, ExpandableFilterDTO filter)
        {
            TEntity entity = Repository.GetById(id);
            if (!entity.Assigned()) return default(TDto);
            return Map(entity, filter);
        }

        public virtual IPagedResult<TDto> GetPageOf(FilterDTO filter)
        {
            IPagedResult<TEntity> result = Repository.GetPageOf(filter);
            // Every entity on the page is mapped with the same filter. TotalCount and the paging
            // values are taken from the repository result, not counted from Items.
            var newItems = result.Items.Select(e => Map(e, filter)).ToList();
            return new PagedResultDto<TDto>
            {
                PageNo = result.PageNo,
                PageSize = result.PageSize,
                Items = newItems,
                TotalCount = result.TotalCount
            };
        }

        public virtual int CreateOrUpdateAndGetId(TDto dto)
        {
            return Repository.CreateOrUpdateAndGetId(Map(dto));
        }

        public virtual void DeleteById(int id)
        {
            Repository.DeleteById(id);
        }

        public virtual int CreateAndGetId(TDto dto)
        {
            return Repository.CreateAndGetId(Map(dto));
        }

        public virtual bool IsExists(int id)
        {
            return Repository.IsExists(id);
        }

        public virtual void Update(TDto dto)
        {
            Repository.Update(Map(dto));
        }

        public virtual void PartialUpdate(int id, TDto dto)
        {
            Repository.PartialUpdate(id, Map(dto));
        }

        public virtual void CreateWithLanguage(TDto dto, IList<MultiLanguageDTO> languages)
        {
            // Each language DTO is copied into a new TMultiLanguageEntity, and the list is built
            // before the repository call. A null languages list makes Select throw
            // ArgumentNullException.
            Repository.CreateWithLanguage(Map(dto),
                                                       languages.Select(
                                                           l => new TMultiLanguageEntity().InjectFrom<TMultiLanguageEntity>(l))
                                                           .ToList());
        }

        public virtual void UpdateWithLanguage(TDto dto, IList<MultiLanguageDTO> languages)
        {
            Repository.UpdateWithLanguage(Map(dto),
                                                       languages.Select(
                                                           l => new TMultiLanguageEntity().InjectFrom<TMultiLanguageEntity>(l))
                                                           .ToList());
        }

        public virtual IList<MultiLanguageDTO> GetLanguageDefinitions(int id)
        {
            // Each key is a language entity, and its value is the description text stored on the
            // resulting DTO. Results follow the dictionary's enumeration order.
            Dictionary<TMultiLanguageEntity, string> dictionary = Repository.GetLanguageDefinitions(id);
            var result = new List<MultiLanguageDTO>();
            foreach (KeyValuePair<TMultiLanguageEntity, string> pair in dictionary)
            {
                var dto = new MultiLanguageDTO().InjectFrom<MultiLanguageDTO>(pair.Key);
                dto.LanguageDescription = pair.Value;
                result.Add(dto);
            }
            return result;
        }
    }
}
