/*
 * Checks and records monthly payroll agreement confirmations for an employee. The status check and
 * the Logo-free set path both walk month by month from the first period to the second one, or over
 * the first month alone when the second year or month is not positive. Each month is matched by
 * year and month against every stored agreement for the employee. In Logo integration mode, the
 * set path handles only the first month. Saving and confirming both stamp Confirmation as true
 * along with the current time.
 */
#region

using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Payroll;
using Dorlevel.HR.DataAccess.Payroll;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Payroll;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Resource;

#endregion

namespace Dorlevel.HR.Business.Payroll
{
    public class PayrollAgreementBusiness : IPayrollAgreementBusiness
    {
        /// <summary> Bordro onay bilgisi getirme </summary>
        public PayrollAgreementInfoDTO GetPayrollAgreementStatus(int employeeId, int firstYear, int firstMonth,
            int secondYear, int secondMonth)
        {

            var beginDate = new DateTime(firstYear, firstMonth, 1);
            // The end defaults to the start month. For example, first month 11 and second month 2
            // of the next year make the loop visit months 11, 12, 1 and 2.
            var endDate = new DateTime(firstYear, firstMonth, 1);
            if (secondYear > 0 && secondMonth > 0) endDate = new DateTime(secondYear, secondMonth, 1);
            var description = string.Empty;
            var agreements = GetAllByEmployeeId(employeeId);
            var monthCount = 0;
            var agreementCount = 0;
            var confirmation = true;
            // Comparing against the month after the end includes the end month. If the second
            // period is earlier than the first, the loop does not run, the description stays empty
            // and Confirmation is false.
            while (beginDate < endDate.AddMonths(1))
            {
                var payrollAgreement = agreements.Any(i => i.Month == beginDate.Month && i.Year == beginDate.Year);
                if (payrollAgreement)
                {
                    // The translated heading and the opening list tag are added only once, at the
                    // first month that has an agreement.
                    if (description == string.Empty)
                        description = LangEmployee.LastProcessSelectedPeriodSummaryDestri.Translate() + "<br><br><ul class='scroll'>";
                    description += "<li><p>" + beginDate.Month + "/" + beginDate.Year + "</p></li>";

                    agreementCount++;
                }
                monthCount++;
                beginDate = beginDate.AddMonths(1);
            }

            // The list survives only when some months, but not all, have agreements. For example,
            // 4 months with 2 agreed lists those 2, while 4 of 4 agreed clears it. Confirmation is
            // false only when no month in the range has an agreement.
            if (monthCount == agreementCount) description = string.Empty;
            if (agreementCount == 0) confirmation = false;
            if (description != string.Empty) description += "</ul>";

            return new PayrollAgreementInfoDTO { Description = description, Confirmation = confirmation };
        }

        /// <summary> Bordro onaylama </summary>
        public int SetPayrollAgreementStatus(int employeeId, int firstYear, int firstMonth, int secondYear, int secondMonth)
        {
            var beginDate = new DateTime(firstYear, firstMonth, 1);
            var endDate = new DateTime(firstYear, firstMonth, 1);
            if (secondYear > 0 && secondMonth > 0) endDate = new DateTime(secondYear, secondMonth, 1);

            // In Logo mode, only the first month is saved or confirmed, and the second period is
            // ignored.
            if (ProductConf.PayrollIntegrationMode == PayrollModeEnum.Logo)
            {
                var existPayrollAgreement = GetByEmployeeIdOnDate(beginDate.Month, beginDate.Year, employeeId);
                if (existPayrollAgreement.Assigned()) ConfirmIfNotConfirmed(existPayrollAgreement.Id);
                else SaveWithConfirmation(new PayrollAgreementDTO { EmployeeId = employeeId, Month = beginDate.Month, Year = beginDate.Year });
            }

            else
            {
                // The agreements are read once before the loop. A month with any existing record,
                // confirmed or not, is skipped, so only months without a record get a new
                // confirmed one.
                var agreements = GetAllByEmployeeId(employeeId);

                while (beginDate < endDate.AddMonths(1))
                {
                    var payrollAgreement = agreements.Any(i => i.Month == beginDate.Month && i.Year == beginDate.Year);
                    if (!payrollAgreement)
                        SaveWithConfirmation(new PayrollAgreementDTO { EmployeeId = employeeId, Month = beginDate.Month, Year = beginDate.Year });

                    beginDate = beginDate.AddMonths(1);
                }
            }
            // Returns the employee id that was passed in, not the id of a saved record.
            return employeeId;
        }

        /// <summary> Get an PayrollAgreement by id </summary>
        public PayrollAgreementDTO GetById(int id)
        {
            return BaseDAO.Get<PayrollAgreementEntity>(id).InjectFrom<PayrollAgreementDTO>();
        }

        /// <summary> Get an PayrollAgreement by Month, Year</summary>
        public PayrollAgreementDTO GetByEmployeeIdOnDate(int month, int year, int employeeId)
        {
            // If several rows match, only the first one is used. If none match, the method returns
            // null.
            var payrollAgreement =
                BaseDAO.GetByExpression<PayrollAgreementEntity>(i => i.Month == month && i.Year == year && i.EmployeeId == employeeId).FirstOrDefault();
            if (payrollAgreement.NotAssigned()) return null;
            return payrollAgreement.InjectFrom<PayrollAgreementDTO>();
        }

        /// <summary> Get an PayrollAgreement by employeeId</summary>
        public IList<PayrollAgreementDTO> GetAllByEmployeeId(int employeeId)
        {
            // Loads the employee's agreements for every year and month. The range checks above
            // filter these in memory.
            return BaseDAO.GetByExpression<PayrollAgreementEntity>(i => i.EmployeeId == employeeId).Select(i => i.InjectFrom<PayrollAgreementDTO>()).ToList();
        }

        public int SaveWithConfirmation(PayrollAgreementDTO payrollAgreement)
        {
            // Confirmation and its timestamp are forced here regardless of the incoming DTO. The
            // returned value is the entity's Id after the save.
            var entity = payrollAgreement.InjectFrom<PayrollAgreementEntity>();
            entity.Confirmation = true;
            entity.ConfirmationDate = DateTime.Now;
            BaseDAO.Save(entity);
            return entity.Id;
        }

        public void ConfirmIfNotConfirmed(int id)
        {
            // Does nothing when the record is missing or already confirmed, so an earlier
            // confirmation date is kept.
            var payrollAgreement = BaseDAO.Get<PayrollAgreementEntity>(id);
            if (payrollAgreement.Assigned() && !payrollAgreement.Confirmation)
            {
                payrollAgreement.Confirmation = true;
                payrollAgreement.ConfirmationDate = DateTime.Now;
                BaseDAO.Update(payrollAgreement);
            }
        }
    }
}
