/*
 * Reads and settles employee education requests. GetEducationRequest runs a named query for one
 * request, fills the summary DTO, and fills two gaps: it looks up the education name by code when
 * the request has none, and it loads and maps the requesting employee when the summary is missing.
 * ChangeApprovalStatus loads the stored request, sets its HR confirmation from the accept flag
 * when the process type is an education request, and writes the entity back through one persister
 * that it commits at the end. The mail method only forwards to the B2E data layer.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DTO.B2E;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Education;
using System.Data.SqlClient;


namespace Dorlevel.HR.Business.Education
{
    public class EducationRequestBusiness : HrBaseBusiness
    {
        // the request mail to the HR admins, written in the B2E EducationDAO (the API and B2E callers name it here)
        public static void EduactionRequestMail(B2EEducationRequestEntity model)
        {
            Dorlevel.HR.DataAccess.B2E.EducationDAO.EduactionRequestMail(model);
        }

        public EducationRequestSummaryDTO GetEducationRequest(int eduReqId)
        {
            EducationRequestSummaryDTO eduResDTO = new EducationRequestSummaryDTO();

            using (NPersister persister = new NPersister())
            {
                var query = persister.GetNamedQuery("GetEducationRequestById")
                   .SetInt32("requestId", eduReqId);
                // The alias-to-bean transformer fills B2EEducationRequestEntity properties by
                // matching column aliases, so the named query's aliases must match those property
                // names.
                query.SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<B2EEducationRequestEntity>());

                var questions = query.List<B2EEducationRequestEntity>();
                // A missing request does not stop the method; it continues with an empty entity,
                // so the DTO gets default values.
                B2EEducationRequestEntity result = questions.Count > 0 ? questions[0] : new B2EEducationRequestEntity();

                eduResDTO.RequestedBeginDate = result.PlanRequestBegin;
                eduResDTO.RequestedEndDate = result.PlanRequestEnd;
                eduResDTO.RequestReason = result.RequestReason;
                eduResDTO.RequestDate = result.RequestDate;
                if (String.IsNullOrWhiteSpace(result.Name))
                {
                    var educationName = persister.GetNamedQuery("GetEducationName")
                    .SetString("EducationCode", result.EducationCode).UniqueResult();

                    // Convert.ToString turns a null query result into an empty string, so an
                    // unknown education code yields an empty name rather than null.
                    eduResDTO.EducationName = Convert.ToString(educationName);
                }
                else
                {
                    eduResDTO.EducationName = result.Name;
                }

                if (result.DemandantEmployee == null)
                {
                    // The request can come back without its employee summary, so the employee is
                    // loaded by DemandantEmployeeId and mapped to the summary type before its name
                    // is read.
                    var Emp = BaseDAO.Get<EmployeeAllEntity>(result.DemandantEmployeeId);
                    var EmpSummary = GenericEntityMapper<EmployeeAllEntity, EmployeeSummaryEntity>.GetResultEntity(Emp);
                    result.DemandantEmployee = EmpSummary;
                }

                eduResDTO.RequesterNameSurname = result.DemandantEmployee.NameSurname;
                // Reading Value requires the request row to carry a demandant employee id.
                eduResDTO.EmployeeId = result.DemandantEmployeeId.Value;
            }
            return eduResDTO;
        }
     
        public void ChangeApprovalStatus(int requestId, bool accept, ApprovalProcessTypeEnum processType, int masterId = 0)
        {
            using (NPersister persister = new NPersister())
            {

                using (ApprovalInsBusiness approvalInsBusiness = new ApprovalInsBusiness())
                {

                    // The request is fetched by its id as a string and is the same object that is
                    // updated and committed below.
                    var eduReq = BaseDAO.Get<B2EEducationRequestAllEntity>(requestId.ToString());

                    using (EmployeeBusiness empBiz = new EmployeeBusiness())
                    {
                        // The confirmation is set only for this process type; for any other type
                        // the loaded entity is still passed to Update and Commit without these
                        // changes.
                        if (processType == ApprovalProcessTypeEnum.EducationRequest)
                        {
                            string educationName;

                            if (String.IsNullOrWhiteSpace(eduReq.Name))
                            {
                                var educationNameQuery = persister.GetNamedQuery("GetEducationName")
                                    .SetString("EducationCode", eduReq.EducationCode).UniqueResult();
                                educationName = educationNameQuery.ToString();
                            }
                            else
                            {
                                educationName = eduReq.Name;
                            }

                            if (eduReq.DemandantEmployee == null)
                            {
                                var Emp = BaseDAO.Get<EmployeeAllEntity>(eduReq.DemandantEmployeeId);
                                var EmpSummary = GenericEntityMapper<EmployeeAllEntity, EmployeeSummaryEntity>.GetResultEntity(Emp);
                                eduReq.DemandantEmployee = EmpSummary;
                            }

                            if (accept)
                            {
                                // HrConfirmation is stored as the integer value of the approval
                                // result enum.
                                eduReq.HrConfirmation = (int)ApprovalResultEnum.Approved;

                            }
                            else
                            {
                                eduReq.HrConfirmation = (int)ApprovalResultEnum.Denied;
                            }
                        }

                        // Update only registers the change on this persister; nothing is saved
                        // until Commit runs on the next line.
                        persister.Update(eduReq);
                        persister.Commit();
                    }
                }
            }
        }
    }
}
