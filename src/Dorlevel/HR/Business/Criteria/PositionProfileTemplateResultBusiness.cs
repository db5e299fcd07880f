/*
 * Stores and runs position profile template results: each entity keeps its card results as
 * serialized text in Result, and the mappers convert between that text and the DTO's CardResults
 * list. Stored results are read through the generic repository by template id. Running a template,
 * for all employees or for one, goes to the template repository. A background run queues a
 * one-time job with the current logon's company, SSO identity and template id.
 */
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Business.AJM;
using Dorlevel.HR.Business.Interfaces.Criteria;
using Dorlevel.HR.DataAccess.Criteria;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Criteria;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.AJM.Contracts;

namespace Dorlevel.HR.Business.Criteria
{
    public class PositionProfileTemplateResultBusiness : Base.GenericCrudBusiness<PositionProfileTemplateResultEntity, PositionProfileTemplateResultDTO>, IPositionProfileTemplateResultBusiness
    {
        #region Variables

        private readonly IPositionProfileTemplateRepository _positionProfileTemplateRepository;

        #endregion
        #region Constructor

        public PositionProfileTemplateResultBusiness(IRepository<PositionProfileTemplateResultEntity> repository, IPositionProfileTemplateRepository positionProfileTemplateRepository)
            : base(repository)
        {
            _positionProfileTemplateRepository = positionProfileTemplateRepository;

            ModuleNo = 400;
            ProgramNo = 4;
        }

        #endregion

        #region Mapper

        protected override PositionProfileTemplateResultEntity Map(PositionProfileTemplateResultDTO dto)
        {
            var entity = Injector.InjectFrom<PositionProfileTemplateResultEntity>(new PositionProfileTemplateResultEntity(), dto);
            // The card list is flattened to text with CriteriaConvert, so this must stay in step
            // with the Deserialize call in the reverse Map.
            entity.Result = CriteriaConvert.Serialize(dto.CardResults);
            return entity;
        }

        protected override PositionProfileTemplateResultDTO Map(PositionProfileTemplateResultEntity entity)
        {
            var dto = Injector.InjectFrom<PositionProfileTemplateResultDTO>(new PositionProfileTemplateResultDTO(), entity);
            dto.CardResults = CriteriaConvert.Deserialize<List<CriteriaCardResult>>(entity.Result);
            return dto;
        }

        #endregion

        #region IPositionProfileTemplateResultBusiness

        public List<PositionProfileTemplateResultDTO> GetResultsByTemplateId(int templateId)
        {
            // Each row goes through Map, so callers receive CardResults already deserialized
            // rather than the raw Result text.
            return Repository.GetAll(i => i.PositionTemplateId == templateId).Select(Map).ToList();
        }

        public List<PositionProfileTemplateResultDTO> Execute(int templateId)
        {
            // The repository returns DTOs itself, so these results skip the mappers in this class.
            return _positionProfileTemplateRepository.ExecutePositionProfileTemplate(templateId);
        }

        public void AyncExecuteWithAjm(int temlateId)
        {
            // The executer is named by its assembly-qualified type name so the job host can load
            // it from its own process.
            var task = new NAjmTaskInfo
            {
                AsmQualifiedTypeName = typeof(PositionProfileTemplateAJMExecuter).AssemblyQualifiedName,
                RequiresDBConnection = false,
                UserID = LogonDetail.Current.UserId
            };
            // Identity is copied from the logon at queue time because the job runs later, away
            // from this request's context.
            task.ExecutionParams["_AjmEntityId"] = LogonDetail.Current.CompanyId;
            task.ExecutionParams["_AjmSsoUserId"] = LogonDetail.Current.SsoUserId;
            task.ExecutionParams["_AjmSsoUsername"] = LogonDetail.Current.SsoUserName;
            task.ExecutionParams["_AjmSsoEncPass"] = LogonDetail.Current.SsoUserEncPassword;
            task.ExecutionParams["_AjmSsoUserSid"] = LogonDetail.Current.SsoUserSid;
            task.ExecutionParams["_AjmObjectId"] = temlateId;

            // The HRAjm instance is disposed once the task is queued to start now.
            using (var ajm = new HRAjm())
            {
                ajm.AddTask(task, System.DateTime.Now, null, NAjmTaskSettingsBase.ExecType.OneTime);
            }
        }

        public PositionProfileTemplateResultDTO ExecuteByEmployeeId(int templateId, int employeeId)
        {
            // Runs the same template for a single employee and yields one DTO rather than a list.
            return _positionProfileTemplateRepository.ExecutePositionProfileTemplateByEmployeeId(templateId, employeeId);
        }

        #endregion
    }
}
