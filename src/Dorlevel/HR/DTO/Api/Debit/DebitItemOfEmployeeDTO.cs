using Dorlevel.HR.DTO.Employee;

namespace Dorlevel.HR.DTO.Api.Debit
{
    /// <summary>
    /// This pairs one debit item with one employee. Neither property is initialized, so either may
    /// be null.
    /// </summary>
    public class DebitItemOfEmployeeDTO : IHRDTO
    {
        public virtual DebitFormItemDTO ItemDto
        {
            get;
            set;
        }

        public virtual EmployeeLookUpDTO EmployeeDto
        {
            get;
            set;
        }
    }
}
