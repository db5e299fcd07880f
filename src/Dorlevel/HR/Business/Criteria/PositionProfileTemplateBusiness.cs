using Dorlevel.HR.DataAccess.Criteria;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Criteria;
using Dorlevel.HR.Entity.Criteria;
using PostSharp.Patterns.Diagnostics;
using PostSharp.Aspects;
using Dorlevel.HR.Business.Interfaces.Criteria;
using Dorlevel.HR.Business.Base;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Utils.Extensions;
using System.Linq.Expressions;

namespace Dorlevel.HR.Business.Criteria
{

    public class PositionProfileTemplateBusiness : GenericCrudBusiness<PositionProfileTemplateEntity, PositionProfileTemplateDTO>, IPositionProfileTemplateBusiness
    {
        private readonly IPositionProfileTemplateRepository _resultRepository;

        #region .Ctor

        public PositionProfileTemplateBusiness(IRepository<PositionProfileTemplateEntity> repository, 
            IPositionProfileTemplateRepository resultRepository):base(repository)
        {
            _resultRepository = resultRepository;
            ModuleNo = 400;
            ProgramNo = 4;
        }

        #endregion


        #region .Convertings
        /// <summary>
        /// CriteriaTemplate is stored serialized in Template; keep both Map overrides symmetric so
        /// a saved template reads back intact.
        /// </summary>
        protected override PositionProfileTemplateEntity Map(PositionProfileTemplateDTO dto)
        {
            var entity = Injector.InjectFrom<PositionProfileTemplateEntity>(new PositionProfileTemplateEntity(), dto);
            entity.Template = CriteriaConvert.Serialize<CriteriaTemplate>(dto.CriteriaTemplate);
            return entity;
        }

        protected override PositionProfileTemplateDTO Map(PositionProfileTemplateEntity entity)
        {
            var dto = Injector.InjectFrom<PositionProfileTemplateDTO>(new PositionProfileTemplateDTO(), entity);
            dto.CriteriaTemplate = CriteriaConvert.Deserialize<CriteriaTemplate>(entity.Template);
            return dto;
        }

        public override PositionProfileTemplateDTO GetById(int id)
        {
            // Both the returned DTO and its deserialized CriteriaTemplate must be non-null, or the
            // next lines throw.
            var dto = base.GetById(id);
            // The record's own date and weight overwrite whatever values were serialized inside
            // the template.
            dto.CriteriaTemplate.LastCalculationDate = dto.LastCalculationDate;
            dto.CriteriaTemplate.TotalWeight = dto.TotalWeight;
            return dto;
        }

        #endregion



        /// <summary>
        /// Kodu altındaki şablonun sistemde kayıtlı olup olmadığını kontrol eder.
        /// </summary>
        /// <param name="code">Kodu altındaki Şablon</param>
        [Log(AttributeExclude = true)]
        public bool IsExistsByCode(string code)
        {
            return Repository.Get(i => i.Code == code).Assigned();
        }


        public IList<PositionProfileTemplateDTO> GetAllWithTemplates()
        {
            // Loads every row and deserializes each template, so the cost grows with the table
            // size.
            return Repository.GetAll().Select(Map).ToList();
        }

        public override void DeleteById(int id)
        {
            base.DeleteById(id);
            // Stored results for the template are cleared by the same id after the template row is
            // deleted.
            _resultRepository.RemoveOldTemplateResults(id);
        }

        public override int CreateAndGetId(PositionProfileTemplateDTO dto)
        {
            // Any CriteriaTemplate sent by the caller is replaced, keeping only name, code, date
            // and weight; other criteria supplied on create are discarded.
            var criteria = new CriteriaTemplate
            {
                Name = dto.Name,
                Code = dto.Code,
                LastCalculationDate = dto.LastCalculationDate,
                TotalWeight = dto.TotalWeight
            };
            dto.CriteriaTemplate = criteria;
            return base.CreateAndGetId(dto);
        }
    }
}
