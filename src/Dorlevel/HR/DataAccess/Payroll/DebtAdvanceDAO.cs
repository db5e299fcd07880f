namespace Dorlevel.HR.DataAccess.Payroll
{
    using System;
    using System.Collections.Generic;
    using Framework.Entity;
    using Framework.Persister;
    using Framework.Utils.Extensions;
    using NHibernate.Transform;
    using HR.Entity.EmpDebit;
    using HR.Entity.Enums.Payroll;

    /// <summary>
    /// Provide some methods about debt advance operations
    /// </summary>
    public class DebtAdvanceDAO
    {
        #region Summary

        /// <summary>
        /// The method save SaveDebtAdvanceWithInstallments data
        /// </summary>
        /// <param name="debit">
        /// The debit data to save
        /// </param>
        /// <param name="installments">
        /// The installments data to save
        /// </param>
        public static void SaveDebtAdvanceWithInstallments(EmployeeDebitEntity debit, IList<EmployeeDebitInstallmentEntity> installments)
        {
            using (var nh = new NPersister())
            {
                try
                {
                    // The debit is saved first so that debit.Id holds the key assigned by that
                    // save when it is copied into each installment.
                    nh.Save(debit);

                    foreach (var item in installments)
                    {
                        // Each installment is tied to the debit here, so any EmpDebitId it already
                        // had is overwritten.
                        item.EmpDebitId = debit.Id;
                        nh.Save(item);
                    }

                    // Commit is reached only after the debit and every installment have been
                    // saved. An empty list saves the debit alone, and a null list throws before
                    // the commit.
                    nh.Commit();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// The method gets GetNotPayedDebts data
        /// </summary>
        /// <param name="EmployeeId">
        /// The employee id
        /// </param>
        /// <param name="periodId">
        /// The period id
        /// </param>
        /// <param name="status">
        /// The installment status
        /// </param>
        /// <returns>
        /// The not payed debts
        /// </returns>
        public static IList<EmployeeDebitInstallmentEntity> GetNotPayedDebts(int EmployeeId, int periodId, int status)
        {
            using (var nh = new NPersister())
            {
                try
                {
                    var query = nh.GetNamedQuery("GetNotPayedDebts");

                    // These parameter names must match those declared in the GetNotPayedDebts
                    // named query.
                    query.SetParameter("EmployeeId", EmployeeId);
                    query.SetParameter("PeriodId", periodId);
                    query.SetParameter("Status", status);

                    // Column aliases must match EmployeeDebitInstallmentEntity property names for
                    // AliasToBean to fill them.
                    query.SetResultTransformer(Transformers.AliasToBean<EmployeeDebitInstallmentEntity>());
                    var machinesResult = query.List();

                    var result = new List<EmployeeDebitInstallmentEntity>();
                    // The untyped list is copied into a typed one; no rows gives an empty list.
                    foreach (var item in machinesResult)
                    {
                        result.Add((EmployeeDebitInstallmentEntity)item);
                    }

                    return result;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// The method GetTotalPaidAmount data
        /// </summary>
        /// <param name="debtId">
        /// The debt id to get data
        /// </param>
        /// <returns>
        /// The total amount for the debt
        /// </returns>
        public static decimal GetTotalPaidAmount(int debtId)
        {
            using (var nh = new NPersister())
            {
                try
                {
                    var query = nh.GetNamedQuery("GetTotalPaidAmount");
                    query.SetParameter("DebtId", debtId);
                    // UniqueResult throws if the query returns more than one row.
                    var total = query.UniqueResult();

                    if (total.Assigned())
                    {
                        return total.ToDecimal();
                    }

                    // Any result that fails Assigned is reported as a total of 0.
                    return 0m;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        #endregion
    }
}
