using System;
using System.Linq;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.Entity.Approval;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRBusinessB
{
    // A document an employee adds goes through the approval chain of the document requests (DocumentRequest, 009
    // DocumentApprovalProcess): ApprovalBusiness.StartApprovalProcess resolves each step of the chain valid today to the
    // approvers its role names in the employee's open position (his supervisor, his second supervisor, his supervisor's
    // supervisor ...), ProcessNextStep opens the lowest order; each approval (the B2E approval screen's Process: UpdateStep
    // then ProcessNextStep) opens the next order, and after the last one the instance and the document are approved.
    // On the test PostgreSQL that build/test.sh starts.
    [Collection("PostgreSQL")]
    public class DocumentApprovalStepTests
    {
        private static ApprovalDefStepsEntity Step(int chainId, short order, ApprovalRoleEnum role)
        {
            return new ApprovalDefStepsEntity
            {
                AppDefMasterId = chainId,
                OrderNo = order,
                RoleId = (short)role,
                ApprovalTypeId = (short)ApprovalTypeEnum.All,
                MaxDurationType = (short)MaxDurationTypeEnum.None,
                DefaultAction = (short)ApprovalDefaultActionEnum.Approve,
                SubstitueRoleId = (short)ApprovalRoleEnum.None
            };
        }

        private static ApprovalInsStepsEntity[] Steps(int instanceId)
        {
            return BaseDAO.GetByExpression<ApprovalInsStepsEntity>(s => s.AppInsMasterId == instanceId).OrderBy(s => s.OrderNo).ToArray();
        }

        // as the B2E approval screen posts it back (080 ApprovalController.Process)
        private static void Approve(ApprovalInsStepsEntity step, int documentId)
        {
            Decide(step, documentId, ApprovalStatusEnum.Approved);
        }

        private static void Decide(ApprovalInsStepsEntity step, int documentId, ApprovalStatusEnum decision)
        {
            var detail = new ApprovalInsDetailDTO
            {
                Id = step.Id,
                AppInsMasterId = step.AppInsMasterId,
                EmployeeId = step.EmployeeId,
                OrderNo = step.OrderNo,
                ApprovalTypeId = (ApprovalTypeEnum)step.ApprovalTypeId,
                RoleId = (ApprovalRoleEnum)step.RoleId,
                SubstitueRoleId = (ApprovalRoleEnum)step.SubstitueRoleId,
                DefaultAction = (ApprovalDefaultActionEnum)step.DefaultAction,
                ProcessTypeId = (int)ApprovalProcessTypeEnum.DocumentRequest,
                ProcessObjectId = documentId
            };
            using (var persister = new NPersister())
            using (var approval = new ApprovalBusiness(ApprovalProcessTypeEnum.DocumentRequest, documentId))
            {
                approval.UpdateStep(detail, decision);
                persister.Flush();
                approval.ProcessNextStep();
                persister.Commit();
            }
        }

        // an employee with a supervisor and a second supervisor, the document requests' chain (supervisor, upper supervisor,
        // second supervisor) and his document, whose approval is started as 009 DocumentBusiness (Api) starts it
        private static ApprovalInsMasterEntity StartedRequest(out EmployeeDocumentEntity document, out int supervisorId, out int secondSupervisorId, out int employeeId)
        {
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            LogonDetail.SetCurrent(new LogonDetail());

            int seed = (int)(DateTime.Now.Ticks % 100000);
            supervisorId = 300000 + seed;
            secondSupervisorId = 400000 + seed;
            int processTypeId = (int)ApprovalProcessTypeEnum.DocumentRequest;
            EmployeeEntity employee;
            using (var persister = new NPersister())
            {
                employee = new EmployeeEntity { EmployeeCode = "D" + seed, Name = "Selin", Surname = "Kaya", InternalInsuranceState = '1' };
                persister.Save(employee);
                persister.Save(new PositionHistoryEntity { EmployeeId = employee.EmployeeId, BeginDate = DateTime.Today.AddYears(-1), SupervisorInfoCode = supervisorId, SecondSupervisorCode = secondSupervisorId });

                // the document requests' chain, for all employees, valid today: the only one (an older one of the same scope is ended)
                if (persister.Get<ProcessTypeEntity>(processTypeId) == null)
                    persister.Save(new ProcessTypeEntity { Id = processTypeId, Code = "DOC_REQ", Name = "Document request", AprrovalScopeType = DefinitionTypeEnum.All });
                foreach (var old in persister.QueryOver<ProcessTypeApprovalEntity>().Where(a => a.ProcessTypeId == processTypeId).List())
                    persister.Delete(old);
                var chain = new ApprovalDefMasterEntity { Code = "DOC" + seed, Name = "Document approval" };
                persister.Save(chain);
                persister.Save(Step(chain.Id, 1, ApprovalRoleEnum.Supervisor));
                // the supervisor's own supervisor: he has no position here, so no one approves this order
                persister.Save(Step(chain.Id, 2, ApprovalRoleEnum.UpperSupervisor));
                persister.Save(Step(chain.Id, 3, ApprovalRoleEnum.SecondSupervisor));
                persister.Save(new ProcessTypeApprovalEntity { ProcessTypeId = processTypeId, AppDefMasterId = chain.Id, AppScopeValue = DefinitionTypeEnum.All.ToString(), StartDate = DateTime.Today.AddDays(-10), EndDate = DateTime.Today.AddDays(10) });

                var stored = new DocumentEntity { FileName = "diploma.pdf", Description = "University diploma", DocumentDate = DateTime.Today };
                persister.Save(stored);
                document = new EmployeeDocumentEntity { Id = employee.EmployeeId, DocumentId = stored.Id, ApprovalStatus = DocumentApprovalStatusEnum.Waiting };
                persister.Save(document);
                persister.Commit();
            }

            // as 009 DocumentBusiness (Api) starts it when the document is added
            using (var persister = new NPersister())
            using (var approval = new ApprovalBusiness(ApprovalProcessTypeEnum.DocumentRequest, document.IncKeyNo))
            {
                Assert.True(approval.StartApprovalProcess(employee.EmployeeId));
                approval.ProcessNextStep();
                persister.Commit();
            }
            employeeId = employee.EmployeeId;
            int documentId = document.IncKeyNo;
            return BaseDAO.GetByExpression<ApprovalInsMasterEntity>(m => m.ProcessTypeId == processTypeId && m.ProcessObjectId == documentId).Single();
        }

        [Fact]
        public void The_steps_of_a_document_request_resolve_to_the_employees_approvers_and_open_in_order_until_the_last_approves_it()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            EmployeeDocumentEntity document;
            int supervisorId, secondSupervisorId, employeeId;
            var instance = StartedRequest(out document, out supervisorId, out secondSupervisorId, out employeeId);
            Assert.Equal(employeeId, instance.ProcessEmployeeId);

            var steps = Steps(instance.Id);
            Assert.Equal(new[] { 1, 3 }, steps.Select(s => (int)s.OrderNo));
            Assert.Equal(new[] { supervisorId, secondSupervisorId }, steps.Select(s => s.EmployeeId));
            Assert.Equal(new[] { (short)ApprovalStatusEnum.InProgress, (short)ApprovalStatusEnum.NotStarted }, steps.Select(s => s.StepStatus));

            Approve(steps[0], document.IncKeyNo);
            steps = Steps(instance.Id);
            Assert.Equal(new[] { (short)ApprovalStatusEnum.Approved, (short)ApprovalStatusEnum.InProgress }, steps.Select(s => s.StepStatus));
            Assert.Equal((short)ApprovalStatusEnum.InProgress, BaseDAO.Get<ApprovalInsMasterEntity>(instance.Id).Status);
            Assert.Equal(DocumentApprovalStatusEnum.Waiting, BaseDAO.Get<EmployeeDocumentEntity>(document.IncKeyNo).ApprovalStatus);

            Approve(steps[1], document.IncKeyNo);
            Assert.Equal((short)ApprovalStatusEnum.Approved, BaseDAO.Get<ApprovalInsMasterEntity>(instance.Id).Status);
            Assert.Equal(DocumentApprovalStatusEnum.Approved, BaseDAO.Get<EmployeeDocumentEntity>(document.IncKeyNo).ApprovalStatus);
        }

        // a rejected step ends the instance rejected: the later orders never open and the document is rejected
        [Fact]
        public void A_rejected_step_rejects_the_document_request_and_opens_no_later_step()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            EmployeeDocumentEntity document;
            int supervisorId, secondSupervisorId, employeeId;
            var instance = StartedRequest(out document, out supervisorId, out secondSupervisorId, out employeeId);

            Decide(Steps(instance.Id)[0], document.IncKeyNo, ApprovalStatusEnum.Rejected);
            Assert.Equal(new[] { (short)ApprovalStatusEnum.Rejected, (short)ApprovalStatusEnum.NotStarted }, Steps(instance.Id).Select(s => s.StepStatus));
            Assert.Equal((short)ApprovalStatusEnum.Rejected, BaseDAO.Get<ApprovalInsMasterEntity>(instance.Id).Status);
            Assert.Equal(DocumentApprovalStatusEnum.Rejected, BaseDAO.Get<EmployeeDocumentEntity>(document.IncKeyNo).ApprovalStatus);
        }
    }
}
