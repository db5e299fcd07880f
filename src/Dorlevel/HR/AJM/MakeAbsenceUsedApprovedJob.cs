/*
 * A scheduled job that finds absences matching four conditions: the realised return-to-work date
 * is before today, the realisation state is Used, the realisation supervisor confirmation is still
 * Waiting, and the request was Accepted. It sets each one's realisation confirmation to 'K' and,
 * when the MigrateAbsenceAuto setting is on, sends it on its own to payroll. Each absence is
 * handled in its own try block, so a failure is logged and the loop continues. A failure outside
 * the loop, such as in the query, is logged and ends the run.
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

namespace Dorlevel.HR.AJM
{
    public class MakeAbsenceUsedApproved : HrBaseAJMExecuter
    {
        protected override void Executer(NAjmExecArgs args)
        {
            NTrace.Instance().Info("MakeAbsenceUsedApproved has been started");

            // Framework env. configuration
            NAppConfiguration.Configure();

            try
            {
                var absences = BaseDAO.GetByExpression<AbsenteeAllEntity>(i =>
                   i.RealisationBackToWorkDate < DateTime.Today &&
                   i.InternalRealisationState == (int)Dorlevel.HR.Entity.Employee.AbsenteeStateEnum.Used /*75 - Gerçekleştirilmiş*/
                   && i.InternalRealisationSupervisorConfirmation == (int)Dorlevel.HR.Entity.Common.ConfirmationEnum.Waiting /*66*/
                   && i.InternalRequestSupervisorConfirmation == (int)Dorlevel.HR.Entity.Common.ConfirmationEnum.Accepted /*75 - Gerçekleştirilmiş*/
                );

                foreach (var item in absences)
                {
                        try
                        {
                            var absence = item;

                            // The update is issued before the payroll step, so if Migrate throws,
                            // the confirmation change has already been sent and only the payroll
                            // transfer is skipped for this absence.
                            absence.InternalRealisationSupervisorConfirmation = 'K';
                            NTrace.Instance().Info(" Will be updated absenceId : " + absence.AbsenteeId.ToString());
                            BaseDAO.Update(absence);
                            NTrace.Instance().Info(" Updated absenceId : " + absence.AbsenteeId.ToString());

                            if (Lib.SettingsHelper.Instance.MigrateAbsenceAuto)
                            {
                                // Migrate takes an array of ids, so this one-element array sends
                                // only the current absence. The integration class is chosen by the
                                // configured PayrollIntegrationMode.
                                int[] ids = {absence.AbsenteeId};
                                CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[ProductConf.PayrollIntegrationMode]).Migrate(ids);
                                NTrace.Instance().Info(" Absence transferred to payroll with absenceId : " + absence.AbsenteeId.ToString());
                            }
                        }
                        catch (System.Exception ex)
                        {
                           // Logging here instead of rethrowing lets the remaining absences still
                           // be processed.
                           NTrace.Instance().Error("Unexpected error in process : ", ex);
                        }
                }
            }
            catch (System.Exception ex)
            {
                NTrace.Instance().Error("Unexpected error in MakeAbsenceUsedApproved", ex);
            }
        }
    }
}
