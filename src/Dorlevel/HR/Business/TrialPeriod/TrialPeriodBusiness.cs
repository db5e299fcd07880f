using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.HR.DTO.General;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.TrialPeriod;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Approval;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.TrialPeriod
{
    /// <summary>
    /// Deneme süresi onayları: yeni çalışanın deneme süresi (ilk / ikinci) dolarken başlatılan onay süreci ve kaydı (TrialPeriodEntity)
    /// </summary>
    public abstract class TrialPeriodBusiness : HrBaseBusiness
    {
        protected abstract TrialPeriodTypeEnum TrialPeriodType { get; }

        protected abstract ApprovalProcessTypeEnum ApprovalProcessType { get; }

        /// <summary>
        /// Büneye girişten kaç gün sonra onayın başlayacağı (ayar; 1'den küçükse süreç başlatılmaz)
        /// </summary>
        protected abstract int StartProcessAfterDays { get; }

        /// <summary>
        /// Onay sürecinin nesnesi
        /// </summary>
        public TrialPeriodDTO Get(int id)
        {
            TrialPeriodEntity entity = BaseDAO.Get<TrialPeriodEntity>(id);
            if (entity == null)
            {
                return null;
            }
            EmployeeNameSurnameEntity employee = BaseDAO.Get<EmployeeNameSurnameEntity>(entity.EmployeeId);
            return new TrialPeriodDTO
            {
                Id = entity.Id,
                EmployeeId = entity.EmployeeId,
                EmployeeNameSurname = employee != null ? employee.NameSurname : string.Empty,
                TrialPeriodType = entity.TrialPeriodType,
                Status = entity.Status,
                InsertDate = entity.InsertDate
            };
        }

        /// <summary>
        /// Onay akışı bitince deneme süresi kaydının durumunu günceller.
        /// </summary>
        public void ChangeApprovalStatus(int id, bool accept, int masterId)
        {
            using (NPersister persister = new NPersister())
            {
                TrialPeriodEntity entity = persister.Get<TrialPeriodEntity>(id);
                if (entity != null)
                {
                    entity.Status = accept ? ApprovalStatusTypeEnum.Aprroved : ApprovalStatusTypeEnum.Rejected;
                    persister.Update(entity);
                    persister.Commit();
                }
            }
        }

        /// <summary>
        /// Büneye girişinin üzerinden ayardaki gün sayısı bugün dolan aktif çalışanlar için deneme süresi onayını başlatır
        /// (bu tipte kaydı olan çalışan atlanır). Başlatılan süreç sayısını döner.
        /// </summary>
        public int StartApprovals()
        {
            int days = StartProcessAfterDays;
            if (days < 1)
            {
                return 0;
            }
            DateTime entranceDate = DateTime.Today.AddDays(-days);
            IList<EmployeeEntity> employees = BaseDAO.GetByExpression<EmployeeEntity>(e => e.Active == YesNoEnum.Yes && e.StructureEntranceDate == entranceDate);
            int started = 0;
            foreach (EmployeeEntity employee in employees)
            {
                if (StartApproval(employee.Code))
                {
                    started++;
                }
            }
            return started;
        }

        private bool StartApproval(int employeeId)
        {
            TrialPeriodTypeEnum type = TrialPeriodType;
            if (BaseDAO.GetByExpression<TrialPeriodEntity>(t => t.EmployeeId == employeeId && t.TrialPeriodType == type).Count > 0)
            {
                return false;
            }
            using (NPersister persister = new NPersister())
            {
                TrialPeriodEntity entity = new TrialPeriodEntity
                {
                    EmployeeId = employeeId,
                    TrialPeriodType = type,
                    Status = ApprovalStatusTypeEnum.InEvaluation,
                    InsertDate = DateTime.Now
                };
                persister.Save(entity);
                persister.Flush();
                using (ApprovalBusiness approvalBusiness = new ApprovalBusiness(ApprovalProcessType, entity.Id))
                {
                    if (!approvalBusiness.StartApprovalProcess(employeeId))
                    {
                        // no approval definition for the employee: no record either
                        persister.Rollback();
                        return false;
                    }
                    approvalBusiness.ProcessNextStep();
                }
                persister.Commit();
                return true;
            }
        }

        /// <summary>
        /// Çalışanın bu tipteki deneme süresi onayları: tipi, onaya gönderildiği tarih ve onay akışının güncel adımı
        /// </summary>
        public IList<EmployeeTrialPeriodDTO> GetEmployeeTrialPeriodList(int employeeId)
        {
            TrialPeriodTypeEnum type = TrialPeriodType;
            var result = new List<EmployeeTrialPeriodDTO>();
            IList<TrialPeriodEntity> list = BaseDAO.GetByExpression<TrialPeriodEntity>(t => t.EmployeeId == employeeId && t.TrialPeriodType == type);
            using (ApprovalBusiness approvalBusiness = new ApprovalBusiness(ApprovalProcessType))
            using (ApprovalInsBusiness approvalInsBusiness = new ApprovalInsBusiness())
            {
                foreach (TrialPeriodEntity entity in list.OrderBy(t => t.InsertDate))
                {
                    var dto = new EmployeeTrialPeriodDTO
                    {
                        TrialPeriodTypeDisplay = NLanguageResource.Translate(entity.TrialPeriodType),
                        ProcessStartDate = entity.InsertDate
                    };
                    ApprovalInsMasterDTO master = approvalInsBusiness.GetApprovalIns((int)ApprovalProcessType, entity.Id);
                    if (master != null)
                    {
                        FilterDTO filter = new FilterDTO
                        {
                            Criteria = new NCriteria("AppInsMasterId", NCrType.Eq, master.Id),
                            OrderList = new List<NOrder> { new NOrder("OrderNo", NOrderDir.Asc) }
                        };
                        List<ApprovalInsStepsDTO> steps = approvalInsBusiness.GetApprovalInsStepList(filter);
                        dto.Step = steps.FirstOrDefault(s => s.StepStatus == ApprovalStatusEnum.InProgress) ?? steps.LastOrDefault();
                    }
                    result.Add(dto);
                }
            }
            return result;
        }
    }

    /// <summary>
    /// İlk deneme süresi onayı
    /// </summary>
    public class TrialPeriodFirstBusiness : TrialPeriodBusiness
    {
        protected override TrialPeriodTypeEnum TrialPeriodType
        {
            get { return TrialPeriodTypeEnum.TrialPeriodFirst; }
        }

        protected override ApprovalProcessTypeEnum ApprovalProcessType
        {
            get { return ApprovalProcessTypeEnum.TrialPeriodFirst; }
        }

        protected override int StartProcessAfterDays
        {
            get { return SettingsHelper.Instance.TrialPeriodFirstStartProcessAfterDays; }
        }
    }

    /// <summary>
    /// İkinci deneme süresi onayı
    /// </summary>
    public class TrialPeriodSecondBusiness : TrialPeriodBusiness
    {
        protected override TrialPeriodTypeEnum TrialPeriodType
        {
            get { return TrialPeriodTypeEnum.TrialPeriodSecond; }
        }

        protected override ApprovalProcessTypeEnum ApprovalProcessType
        {
            get { return ApprovalProcessTypeEnum.TrialPeriodSecond; }
        }

        protected override int StartProcessAfterDays
        {
            get { return SettingsHelper.Instance.TrialPeriodSecondStartProcessAfterDays; }
        }
    }
}
