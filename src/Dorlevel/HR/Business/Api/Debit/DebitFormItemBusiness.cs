using Dorlevel.HR.Business.Debit;
using Dorlevel.HR.Business.Interfaces.Api.Debit;
using Dorlevel.HR.DTO.Debit;

namespace Dorlevel.HR.Business.Api.Debit
{
    /// <summary>
    /// Owns a DebitForm created in the constructor and only forwards lookups to it.
    /// </summary>
    public class DebitFormItemBusiness : IDebitFormItemBusiness
    {
        private readonly DebitForm _debitFormBusiness;

        public DebitFormItemBusiness()
        {
            _debitFormBusiness = new DebitForm();
        }

        public DebitFormItemDTO GetById(int id)
        {
            return _debitFormBusiness.GetFormItem(id);
        }
    }
}
