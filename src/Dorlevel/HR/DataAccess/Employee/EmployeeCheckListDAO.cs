using System.Collections.Generic;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.DataAccess.Employee
{
    /// <summary>
    /// Çalışanın kontrol listesi (check-list) satırlarını yazan DAO.
    /// </summary>
    public class EmployeeCheckListDAO
    {
        /// <summary>
        /// Kontrol listesi satırını siler; deleteDebitForm ise satıra bağlı zimmet formunu da kalemleriyle birlikte, tek işlemde siler.
        /// </summary>
        public static void DeleteCheckList(EmployeeCheckListEntity checkList, bool deleteDebitForm)
        {
            using (NTransaction t = NTransaction.BeginTransaction())
            {
                using (NPersister p = new NPersister())
                {
                    int? debitFormCode = checkList.DebitFormCode;
                    p.Delete(checkList);

                    if (deleteDebitForm && debitFormCode.HasValue)
                    {
                        IList<DebitFormItemEntity> items = p.QueryOver<DebitFormItemEntity>().Where(i => i.DebitFormCode == debitFormCode.Value).List();
                        foreach (DebitFormItemEntity item in items)
                        {
                            p.Delete(item);
                        }

                        DebitFormEntity form = p.Get<DebitFormEntity>(debitFormCode.Value);
                        if (form != null)
                        {
                            p.Delete(form);
                        }
                    }

                    p.Commit();
                    t.Commit();
                }
            }
        }
    }
}
