/*
 * A scheduled job that closes out absences whose requested return-to-work date has passed while
 * their realisation is still Waiting and the request was Accepted. For each one it opens a
 * persister, copies the requested dates, days, hours, minutes and times into the realisation
 * fields, and marks the realisation state 'K'. It then saves the absence and starts the absence
 * approval process, moving to the next step when the start succeeds. The persister is committed
 * after these steps or rolled back on any exception, and an error for one absence is logged
 * without stopping the others.
 */
using System;
using System.Data.SqlClient;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Business.AJM;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.Framework.Persister;

namespace Dorlevel.HR.AJM
{
    using HR.DTO.Enums.Absentee;

    public class MakeAbsenceUsed : HrBaseAJMExecuter
    {
        protected override void Executer(NAjmExecArgs args)
        {
            NTrace.Instance().Info("MakeAbsenceUsed has been started");

            // Framework env. configuration
            NAppConfiguration.Configure();

            try
            {
                // The filter uses the requested BackToWorkDate rather than the realised one,
                // because the realisation fields are filled in only below.
                var absences = BaseDAO.GetByExpression<AbsenteeAllEntity>(i =>
                   i.BackToWorkDate < DateTime.Today &&
                   i.InternalRealisationState == (int)Dorlevel.HR.Entity.Employee.AbsenteeStateEnum.Waiting &&
                   i.InternalRealisationSupervisorConfirmation == (int)Dorlevel.HR.Entity.Common.ConfirmationEnum.Waiting 
                   && i.InternalRequestSupervisorConfirmation == (int)Dorlevel.HR.Entity.Common.ConfirmationEnum.Accepted /*75 - Gerçekleştirilmiş*/
                );

                foreach (var item in absences)
                {
                    // A new persister for each absence means a rollback for one absence cannot
                    // undo absences already committed earlier in the loop.
                    using (NPersister persister = new NPersister())
                    {
                        try
                        {
                            var absence = item;

                            #region [--- Update Absence Realization Values ---]
                            absence.InternalRealisationState = 'K';
                            // Each requested value is copied to its realisation counterpart, so
                            // the realised absence equals the request; for example, a 2-day
                            // request starting on a Monday yields 2 realisation days starting on
                            // that same Monday.
                            absence.RealisationBeginDate = absence.AbsenteeBeginDate;
                            absence.RealisationBackToWorkDate = absence.BackToWorkDate;
                            absence.RealisationDays = absence.RequestedDays;
                            absence.RealisationHours = absence.RequestedHours;
                            absence.RealMinute = absence.RequestedMinute;
                            absence.RealBeginTime = absence.RequestBeginTime;
                            absence.RealEndTime = absence.RequestEndTime;
                            #endregion

                            NTrace.Instance().Info("Will be updated absenceId : " + absence.AbsenteeId.ToString());
                            BaseDAO.Update(absence);
                            NTrace.Instance().Info("Updated absenceId : " + absence.AbsenteeId.ToString());

                            using (ApprovalBusiness business = new ApprovalBusiness(ApprovalProcessTypeEnum.AbsenteeApproval, absence.AbsenteeId))
                            {
                                // StartApprovalProcess returns a bool, and the first step is
                                // processed only when it is true. When it is false, no step is
                                // taken, but the commit below still runs.
                                var result = business.StartApprovalProcess(absence.EmployeeId);
                                NTrace.Instance().Info("StartApprovalProcess result : " + result.ToString());

                                if (result)
                                {
                                    NTrace.Instance().Info("In if (result) ");
                                    business.ProcessNextStep();
                                    NTrace.Instance().Info("ProcessNextStep succesfull ");
                                } 
                            }
                            // Commit is reached only when the update and both approval calls
                            // return without throwing.
                            persister.Commit();
                        }
                        catch (System.Exception ex)
                        {
                            NTrace.Instance().Error("Unexpected error in process : ", ex);
                            // Any exception from the update or approval calls lands here, and the
                            // rollback undoes this absence's work before the loop moves on.
                            persister.Rollback();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                NTrace.Instance().Error("Unexpected error in MakeAbsenceUsed", ex);
            }
        }
    }
}
