/*
 * Stores debit templates, each paired with one organisation item kept in a separate repository,
 * plus their template item lists. Reads fill each template DTO with its design and organisation
 * item through extra repository lookups. Create and update write the template first and then its
 * organisation item, linked by the template's code, inside one transaction. Template items are
 * replaced as a whole: the existing rows are deleted and the given list is inserted, also in one
 * transaction. A keyword lookup returns the first page of matching templates.
 */
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.DebitTemplate;
using Dorlevel.HR.Business.Interfaces.Debit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.Printing;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.Design;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Utils.Extensions;
using System.Collections.Generic;
using System.Linq;


namespace Dorlevel.HR.Business.Debit
{
    public class DebitTemplateBusiness : GenericCrudBusiness<DebitTemplateEntity, DebitTemplateDTO>, IDebitTemplateBusiness
    {
        /// <summary>
        /// Repositories for the template item rows, the single organisation item per template, and
        /// the design records looked up by a template's DesignCode.
        /// </summary>
        private readonly IRepository<DebitTemplateItemEntity> _templateItemRepository;
        private readonly IRepository<DebitTemplateOrgItemEntity> _templateOrgItemRepository;
        private readonly IRepository<DesignEntity> _designRepository;

        public DebitTemplateBusiness(IRepository<DebitTemplateEntity> repository, IRepository<DebitTemplateItemEntity> templateItemRepository, IRepository<DebitTemplateOrgItemEntity> templateOrgItemRepository, IRepository<DesignEntity> designRepository) : base(repository)
        {
            ModuleNo = 400;
            ProgramNo = 62;

            this._templateItemRepository = templateItemRepository;
            this._templateOrgItemRepository = templateOrgItemRepository;
            this._designRepository = designRepository;
        }


        /// <summary>
        /// Her bir DebitTemplateEntity'yi DebitTemplateDTO'ya çevirir.
        /// </summary>
        protected override DebitTemplateDTO Map(DebitTemplateEntity entity)
        {
            var dto = base.Map(entity);

            // A design is looked up only when DesignCode is set; otherwise Design keeps whatever
            // the base mapping gave it.
            if (dto.DesignCode.HasValue)
                dto.Design = _designRepository.GetById(dto.DesignCode.Value).InjectFrom<DesignDTO>();

            // Starts from an empty organisation item, so callers get a non-empty
            // DebitTemplateOrgItem even when no row is linked to this template.
            dto.DebitTemplateOrgItem = new DebitTemplateOrgItemDTO();
            var debitTemplateOrgItem = _templateOrgItemRepository.Get(i => i.DebitTemplateId == entity.Code);

            // The mapped organisation item replaces the empty default only when the repository
            // returns an assigned record.
            if (debitTemplateOrgItem.Assigned())
            {
                dto.DebitTemplateOrgItem = DebitTemplateOrgItemMapper.GetDto(debitTemplateOrgItem, true);
            }

            return dto;
        }

        /// <summary>
        ///  Her bir DebitTemplateEntity'yi DebitTemplateDTO'ya çevirir.
        /// </summary>
        protected override DebitTemplateDTO Map(DebitTemplateEntity entity, Dorlevel.HR.DTO.General.IExpandable filter)
        {
            // Does the same enrichment as the single-argument Map; only the base mapping receives
            // the filter.
            var dto = base.Map(entity, filter);

            if (dto.DesignCode.HasValue)
                dto.Design = _designRepository.GetById(dto.DesignCode.Value).InjectFrom<DesignDTO>();

            dto.DebitTemplateOrgItem = new DebitTemplateOrgItemDTO();
            var debitTemplateOrgItem = _templateOrgItemRepository.Get(i => i.DebitTemplateId == entity.Code);

            if (debitTemplateOrgItem.Assigned())
            {
                dto.DebitTemplateOrgItem = DebitTemplateOrgItemMapper.GetDto(debitTemplateOrgItem, true);
            }

            return dto;
        }

        /// <summary>
        /// Belirtilen DebitTemplateDTO nesnesini ekler ve id'sini getirir.
        /// </summary>
        /// <param name="dto">Eklenecek DebitTemplateDTO nesnesi</param>
        /// <returns>Eklenen kaydın id'si</returns>
        public override int CreateAndGetId(DebitTemplateDTO dto)
        {
            // When the DTO carries no organisation item, an empty entity is still created, so
            // every new template gets an organisation item row.
            DebitTemplateOrgItemEntity debitTemplateOrgItem =
                dto.DebitTemplateOrgItem.NotAssigned()
                    ? new DebitTemplateOrgItemEntity()
                    : DebitTemplateOrgItemMapper.GetEntity(dto.DebitTemplateOrgItem);

            var debitTemplateEntity = dto.InjectFrom<DebitTemplateEntity>();

            using (var transaction = NTransaction.BeginTransaction())
            {
                // The template is inserted first because its generated id is needed as the
                // organisation item's DebitTemplateId.
                var id = Repository.CreateAndGetId(debitTemplateEntity);

                debitTemplateOrgItem.DebitTemplateId = id;
                _templateOrgItemRepository.CreateAndGetId(debitTemplateOrgItem);
                // Commit is reached only after both inserts return, and the id is returned from
                // inside the transaction block.
                transaction.Commit();
                return id;
            }
        }

        public override void Update(DebitTemplateDTO dto)
        {
            // As in create, a missing organisation item becomes an empty entity, which
            // CreateOrUpdate then writes for this template.
            DebitTemplateOrgItemEntity debitTemplateOrgItem =
                dto.DebitTemplateOrgItem.NotAssigned()
                    ? new DebitTemplateOrgItemEntity()
                    : DebitTemplateOrgItemMapper.GetEntity(dto.DebitTemplateOrgItem);

            var debitTemplateEntity = dto.InjectFrom<DebitTemplateEntity>();

            using (var transaction = NTransaction.BeginTransaction())
            {
                Repository.Update(debitTemplateEntity);
                // Links the organisation item to the template by the Code taken from the DTO, so
                // the DTO must carry an existing template code.
                debitTemplateOrgItem.DebitTemplateId = debitTemplateEntity.Code;
                _templateOrgItemRepository.CreateOrUpdate(debitTemplateOrgItem);
                transaction.Commit();
            }
        }

        public Dorlevel.HR.DTO.General.IPagedResult<DebitTemplateDTO> GetByKeyword(string keyword)
        {
            // Always asks for page 1 with 20 rows, returning Code, Name and TemplateDescription
            // and searching the keyword in those same three fields.
            var filter = new Dorlevel.HR.DTO.General.FilterDTO
            {
                PageNo = 1,
                PageSize = 20,
                Keyword = keyword,
                Fields = new List<string>() { "Code", "Name", "TemplateDescription" },
                KeywordSearchFields = new List<string>() { "Code", "Name", "TemplateDescription" }
            };

            return GetPageOf(filter);
        }

        public IList<DebitTemplateItemDTO> GetTemplateItems(int templateId)
        {
            var allTemplateItems =
                _templateItemRepository.GetAll(
                    i => i.DebitTemplateCode == templateId);

            // Returns a new empty list rather than null when the template has no items.
            return allTemplateItems.Any() ?
                allTemplateItems
                    .Select(source => source.InjectFrom<DebitTemplateItemDTO>())
                    .ToList()
                : new List<DebitTemplateItemDTO>();
        }

        public void UpdateAllTemplateItems(int templateId, List<DebitTemplateItemDTO> debitTemplateItems)
        {
            // templateId only selects which existing rows to delete; the inserted items keep
            // whatever DebitTemplateCode their DTOs carry.
            var allTemplateItems =
                _templateItemRepository.GetAll(
                    i => i.DebitTemplateCode == templateId);

            using (var transaction = NTransaction.BeginTransaction())
            {
                // Every existing item of the template is deleted by its Code before any insert, so
                // an empty input list leaves the template with no items.
                foreach (var templateItem in allTemplateItems)
                {
                    _templateItemRepository.DeleteById(templateItem.Code);
                }

                // Each DTO is inserted as a new entity, and the commit follows only after all
                // deletes and inserts have returned.
                foreach (var templateItemDto in debitTemplateItems)
                {
                    _templateItemRepository.CreateAndGetId(templateItemDto.InjectFrom<DebitTemplateItemEntity>());
                }
                transaction.Commit();
            }
        }
    }
}
