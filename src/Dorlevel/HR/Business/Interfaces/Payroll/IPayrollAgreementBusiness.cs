using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Payroll;

namespace Dorlevel.HR.Business.Interfaces.Payroll
{
    public interface IPayrollAgreementBusiness
    {
        PayrollAgreementInfoDTO GetPayrollAgreementStatus(int employeeId, int firstYear, int firstMonth, int secondYear, int secondMonth);
        int SetPayrollAgreementStatus(int employeeId, int firstYear, int firstMonth, int secondYear, int secondMonth);
        PayrollAgreementDTO GetById(int id);
        PayrollAgreementDTO GetByEmployeeIdOnDate(int month, int year, int employeeId);
        IList<PayrollAgreementDTO> GetAllByEmployeeId(int employeeId);
        int SaveWithConfirmation(PayrollAgreementDTO payrollAgreement);
        void ConfirmIfNotConfirmed(int id);
    }
}
