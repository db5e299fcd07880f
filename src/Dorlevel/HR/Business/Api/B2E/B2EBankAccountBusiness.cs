using System;
using System.Collections.Generic;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces.Api.B2E;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.DataAccess.Api.B2E;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Api.B2E
{
    /// <summary>
    /// Keeps a pending temp copy of an employee's five bank accounts next to the real employee
    /// record. The real record is written only by UpdateRealFromTemp; all other writes go to the
    /// temp repository.
    /// </summary>
    public class B2EBankAccountBusiness : IB2EBankAccountBusiness
    {
        private readonly IB2EBankAccountRepository _repository;
        
        private readonly B2EBankAccountMapper _mapper;

        private readonly IEmployeeBankAccountBusiness _employeeBankAccountBusiness;

        public B2EBankAccountBusiness(
            IB2EBankAccountRepository repository,
            IEmployeeBankAccountBusiness employeeBankAccountBusiness)
        {
            _repository = repository;
            _mapper = new B2EBankAccountMapper();
            _employeeBankAccountBusiness = employeeBankAccountBusiness;
        }

        public B2EBankAccountsRootDTO GetRootById(int id)
        {
            var employeeBankAccountDto = _employeeBankAccountBusiness.GetById(id);

            var root = new B2EBankAccountsRootDTO
            {
                EmployeeCode = id,
                BankAccount1 = new B2EBankAccountRootDTO { Real = _mapper.Real1ToDto(employeeBankAccountDto) },
                BankAccount2 = new B2EBankAccountRootDTO { Real = _mapper.Real2ToDto(employeeBankAccountDto) },
                BankAccount3 = new B2EBankAccountRootDTO { Real = _mapper.Real3ToDto(employeeBankAccountDto) },
                BankAccount4 = new B2EBankAccountRootDTO { Real = _mapper.Real4ToDto(employeeBankAccountDto) },
                BankAccount5 = new B2EBankAccountRootDTO { Real = _mapper.Real5ToDto(employeeBankAccountDto) },
            };

            // With no temp row, Temp is filled from the real accounts and FromReal is set, so
            // callers always get a Temp to edit and can tell that nothing is pending.
            if (TempExists(id))
            {
                var tempEntity = _repository.GetById(id);
                root.BankAccount1.Temp = _mapper.Temp1ToDto(tempEntity);
                root.BankAccount2.Temp = _mapper.Temp2ToDto(tempEntity);
                root.BankAccount3.Temp = _mapper.Temp3ToDto(tempEntity);
                root.BankAccount4.Temp = _mapper.Temp4ToDto(tempEntity);
                root.BankAccount5.Temp = _mapper.Temp5ToDto(tempEntity);
            }
            else
            {
                root.FromReal = true;
                root.BankAccount1.Temp = _mapper.Real1ToDto(employeeBankAccountDto);
                root.BankAccount2.Temp = _mapper.Real2ToDto(employeeBankAccountDto);
                root.BankAccount3.Temp = _mapper.Real3ToDto(employeeBankAccountDto);
                root.BankAccount4.Temp = _mapper.Real4ToDto(employeeBankAccountDto);
                root.BankAccount5.Temp = _mapper.Real5ToDto(employeeBankAccountDto);
            }

            return root;
        }

        public bool TempExists(int id)
        {
            return _repository.Exists(id);
        }

        /// <summary>
        /// An existing temp row is always overwritten, even when it now matches real. A new temp
        /// row is created only when a visible account differs from real, so an unchanged submit
        /// stores nothing.
        /// </summary>
        public void SaveOrUpdateTemp(B2EBankAccountsRootDTO root)
        {
            if (TempExists(root.EmployeeCode))
            {
                UpdateTemp(root);
            }
            else
            {
                // Real is rebuilt from the employee record; the Real values in the incoming root
                // play no part in the comparison.
                var existingRoot = GetRootById(root.EmployeeCode);

                if (IsRealChanged(existingRoot, root))
                {
                    SaveTemp(root);
                }
            }
        }
        
        public bool IsRealChanged(B2EBankAccountsRootDTO existingRoot, B2EBankAccountsRootDTO otherRoot)
        {
            if (existingRoot.NotAssigned())
            {
                throw new ArgumentNullException("existingRoot");
            }

            if (otherRoot.NotAssigned())
            {
                throw new ArgumentNullException("otherRoot");
            }

            // Only the first B2EVisibleBankAccountCount accounts are compared. For example, with a
            // count of 2, edits to accounts 3 to 5 alone return false. A count of 0 or less always
            // returns false.
            if ((SettingsHelper.Instance.B2EVisibleBankAccountCount >= 1 && !Equal(existingRoot.BankAccount1.Real, otherRoot.BankAccount1.Temp)) ||
                (SettingsHelper.Instance.B2EVisibleBankAccountCount >= 2 && !Equal(existingRoot.BankAccount2.Real, otherRoot.BankAccount2.Temp)) ||
                (SettingsHelper.Instance.B2EVisibleBankAccountCount >= 3 && !Equal(existingRoot.BankAccount3.Real, otherRoot.BankAccount3.Temp)) ||
                (SettingsHelper.Instance.B2EVisibleBankAccountCount >= 4 && !Equal(existingRoot.BankAccount4.Real, otherRoot.BankAccount4.Temp)) ||
                (SettingsHelper.Instance.B2EVisibleBankAccountCount >= 5 && !Equal(existingRoot.BankAccount5.Real, otherRoot.BankAccount5.Temp)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only bank, agency, account number and IBAN decide equality; any other field on the DTO
        /// is ignored. Both arguments must be non-null.
        /// </summary>
        private bool Equal(B2EBankAccountDTO a, B2EBankAccountDTO b)
        {
            if (a.BankCode != b.BankCode ||
                a.AgencyCode != b.AgencyCode ||
                a.AccountNo != b.AccountNo ||
                a.Iban != b.Iban)
            {
                return false;
            }
            return true;
        }

        private void UpdateTemp(B2EBankAccountsRootDTO root)
        {
            var entity = _repository.GetById(root.EmployeeCode);
            _mapper.SetTempValuesFromTemp(entity, root);

            _repository.Update(entity);
        }

        private void SaveTemp(B2EBankAccountsRootDTO root)
        {
            var entity = _mapper.TempToEntity(root);

            _repository.Save(entity);
        }

        /// <summary>
        /// Rereads the employee accounts and applies the visible temp values before saving. The
        /// temp row is left in place; removing it is up to DeleteTempById.
        /// </summary>
        public void UpdateRealFromTemp(B2EBankAccountsRootDTO root)
        {
            var employeeBankAccountDto = _employeeBankAccountBusiness.GetById(root.EmployeeCode);

            _mapper.SetRealValuesFromVisibleTemp(employeeBankAccountDto, root);

            _employeeBankAccountBusiness.CreateOrUpdateAndGetId(employeeBankAccountDto);
        }

        public void DeleteTempById(int id)
        {
            _repository.DeleteById(id);
        }

        public IList<int> GetAllTempIdList()
        {
            return _repository.GetAllIdList();
        }
    }
}
