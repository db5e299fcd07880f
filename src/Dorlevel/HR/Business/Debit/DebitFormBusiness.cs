/*
 * Business layer for debit forms on the generic CRUD base. Both mapping overloads default a null
 * Status to 1 before the base mapper runs. Lookups match the form code and the receiver employee
 * together, and template creation and take-back go through DebitForm.
 */
using System;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Debit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Debit
{
    public class DebitFormBusiness : GenericCrudBusiness<DebitFormEntity, DebitFormDTO>, IDebitFormBusiness
    {
        public DebitFormBusiness(IRepository<DebitFormEntity> repository) : base(repository)
        {
            ModuleNo = 401; ProgramNo = 38;
        }

        protected override DebitFormDTO Map(DebitFormEntity entity)
        {
            // This sets Status on the entity itself, not only on the DTO, so the caller's entity
            // keeps 1 after mapping.
            if (entity.Status == null)
                entity.Status = 1;
            return base.Map(entity);
        }

        protected override DebitFormDTO Map(DebitFormEntity entity, IExpandable filter)
        {
            if (entity.Status == null)
                entity.Status = 1;
            return base.Map(entity, filter);
        }

        public DebitFormDTO GetByReceiverEmployeeId(int debitFormCode, int receiverEmployeeId, ExpandableFilterDTO filter)
        {
            // Both the code and the receiver must match, so a form with an existing code but
            // another receiver gives null.
            var entity = Repository.Get(i => i.ReceiverEmployeeCode == receiverEmployeeId && i.Code == debitFormCode);
            if (entity == null)
                return null;
            return Map(entity, filter);
        }

        public bool IsExistsByReceiverEmployeeId(int debitFormCode, int receiverEmployeeId)
        {
            return Repository.Get(i => i.ReceiverEmployeeCode == receiverEmployeeId && i.Code == debitFormCode).Assigned();
        }

        public DebitFormDTO CreateWithDebitTemplate(int debitTemplateCode, int receiverEmployeeId)
        {
            var debitForm = DebitForm.CreateDebitFormFromTemplateWithInstance(debitTemplateCode, receiverEmployeeId, -1);
            // Each item's instance gets Status 1 and is saved on its own before the form is saved.
            foreach (var debitFormItem in debitForm.formItems)
            {
                debitFormItem.DebitMaterialInstance.Status = 1;
                DebitForm.UpdateInstance(debitFormItem.DebitMaterialInstance);
            }
            debitForm.Status = 1;
            DebitForm.UpdateForm(debitForm);
            return debitForm;
        }

        public void TakeAllItemsBack(int debitFormCode, DateTime takeBackDate)
        {
            // The date comes before the form code here, the reverse of this method's parameter
            // order.
            DebitForm.TakeAllBack(takeBackDate, debitFormCode);
        }
    }
}
