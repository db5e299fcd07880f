using System;
using System.Collections.Generic;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.DataAccess.Employee
{
    /// <summary>
    /// Zimmet (debit) formu, envanter ve şablon kayıtlarını birlikte, tek işlemde yazan DAO.
    /// </summary>
    public class DebitDAO
    {
        /// <summary>
        /// Zimmet formundaki bir kalemi siler.
        /// </summary>
        public static void DeleteItem(DebitFormItemEntity item)
        {
            using (NTransaction t = NTransaction.BeginTransaction())
            {
                using (NPersister p = new NPersister())
                {
                    p.Delete(item);
                    p.Commit();
                    t.Commit();
                }
            }
        }

        /// <summary>
        /// Zimmet formunu kalemleriyle kaydeder ve çalışanın kontrol listesindeki satırına formu bağlar.
        /// </summary>
        public static void SaveFormAndAddToCheckList(DebitFormEntity form, int checkListId, IList<DebitFormItemEntity> items)
        {
            using (NTransaction t = NTransaction.BeginTransaction())
            {
                using (NPersister p = new NPersister())
                {
                    p.Save(form);

                    foreach (DebitFormItemEntity item in items)
                    {
                        item.DebitFormCode = form.Code;
                        p.Save(item);
                    }

                    EmployeeCheckListEntity checkList = p.Get<EmployeeCheckListEntity>(checkListId);
                    if (checkList != null)
                    {
                        checkList.DebitFormCode = form.Code;
                        p.Update(checkList);
                    }

                    p.Commit();
                    t.Commit();
                }
            }
        }

        /// <summary>
        /// Envanteri (malzeme örneği) ve özelliklerinin değerlerini kaydeder.
        /// </summary>
        public static void SaveMaterialInstanceAndDetails(DebitMaterialInstanceEntity instance, IList<DebitMaterialInstanceValueEntity> values)
        {
            using (NTransaction t = NTransaction.BeginTransaction())
            {
                using (NPersister p = new NPersister())
                {
                    p.Save(instance);

                    foreach (DebitMaterialInstanceValueEntity value in values)
                    {
                        value.InstanceCode = instance.Code;
                        p.Save(value);
                    }

                    p.Commit();
                    t.Commit();
                }
            }
        }

        /// <summary>
        /// Zimmet şablonunu ve geçerli olduğu organizasyon birimini kaydeder.
        /// </summary>
        public static void SaveTemplateWithOrgItem(DebitTemplateEntity template, DebitTemplateOrgItemEntity orgItem)
        {
            using (NTransaction t = NTransaction.BeginTransaction())
            {
                using (NPersister p = new NPersister())
                {
                    p.Save(template);

                    if (orgItem != null)
                    {
                        orgItem.DebitTemplateId = template.Code;
                        p.Save(orgItem);
                    }

                    p.Commit();
                    t.Commit();
                }
            }
        }

        /// <summary>
        /// Zimmet şablonunu ve organizasyon birimini günceller (birim yoksa ekler).
        /// </summary>
        public static void UpdateTemplateWithOrgItem(DebitTemplateEntity template, DebitTemplateOrgItemEntity orgItem)
        {
            using (NTransaction t = NTransaction.BeginTransaction())
            {
                using (NPersister p = new NPersister())
                {
                    p.Update(template);

                    if (orgItem != null)
                    {
                        orgItem.DebitTemplateId = template.Code;
                        if (orgItem.Id == 0)
                            p.Save(orgItem);
                        else
                            p.Update(orgItem);
                    }

                    p.Commit();
                    t.Commit();
                }
            }
        }

        /// <summary>
        /// Zimmet kalemlerinin hepsini verilen tarihte teslim alır.
        /// </summary>
        public static void TakeBackAllItems(IList<DebitFormItemEntity> items, DateTime? endDate)
        {
            using (NTransaction t = NTransaction.BeginTransaction())
            {
                using (NPersister p = new NPersister())
                {
                    foreach (DebitFormItemEntity item in items)
                    {
                        item.EndDate = endDate;
                        p.Update(item);
                    }

                    p.Commit();
                    t.Commit();
                }
            }
        }

        /// <summary>
        /// Envanteri ve değiştirilen özellik değerlerini günceller.
        /// </summary>
        public static void UpdateInstance(DebitMaterialInstanceEntity instance, IList<DebitMaterialInstanceValueEntity> values)
        {
            using (NTransaction t = NTransaction.BeginTransaction())
            {
                using (NPersister p = new NPersister())
                {
                    p.Update(instance);

                    foreach (DebitMaterialInstanceValueEntity value in values)
                    {
                        value.InstanceCode = instance.Code;
                        if (value.Code == 0)
                            p.Save(value);
                        else
                            p.Update(value);
                    }

                    p.Commit();
                    t.Commit();
                }
            }
        }
    }
}
