/*
 * Converts an employee's bank accounts, held in five numbered slots, between three shapes. The
 * shapes are the real EmployeeBankAccountDTO, the temporary B2EBankAccountEntity, and a one-slot
 * B2EBankAccountDTO. The RealNToDto and TempNToDto methods read slot N of the real or temp record
 * into a single-account DTO and attach Bank and Agency details when present. TempToEntity and
 * SetTempValuesFromTemp go the other way: they copy the Temp account of each BankAccountN in a
 * root DTO into the entity's matching numbered fields. SetRealValuesFromVisibleTemp copies those
 * same Temp values onto the real record, limited by a setting for how many slots are visible. The
 * class keeps no state, so its methods can be called in any order.
 */
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Api.B2E
{
    public class B2EBankAccountMapper
    {
        /// <summary>
        /// Copies slot 1 of the real record. The four scalar fields are always copied, even when
        /// Bank1 or Agency1 is absent, so a result can carry a BankCode while its Bank detail is
        /// left unset. The other RealNToDto and TempNToDto methods repeat this pattern field for
        /// field, so a change to what is mapped has to be made in all ten.
        /// </summary>
        public B2EBankAccountDTO Real1ToDto(EmployeeBankAccountDTO real)
        {
            B2EBankAccountDTO bankAccount = new B2EBankAccountDTO()
            {
                BankCode = real.Bank1Code,
                AgencyCode = real.Agency1Code,
                AccountNo = real.Account1,
                Iban = real.Iban1
            };

            // The Bank detail is built with Injector.InjectFrom only when Bank1 passes Assigned();
            // otherwise Bank keeps whatever value B2EBankAccountDTO gives it by default.
            if (real.Bank1.Assigned())
            {
                bankAccount.Bank = Injector.InjectFrom<BankDTO>(real.Bank1);
            }

            // Agency is handled the same way as Bank, independently of it. A slot can therefore
            // end up with a Bank detail but no Agency detail, or the reverse.
            if (real.Agency1.Assigned())
            {
                bankAccount.Agency = Injector.InjectFrom<BankBranchDTO>(real.Agency1);
            }

            return bankAccount;
        }

        /// <summary>
        /// Same mapping as Real1ToDto, reading the slot-2 fields Bank2Code, Agency2Code, Account2,
        /// Iban2, Bank2 and Agency2.
        /// </summary>
        public B2EBankAccountDTO Real2ToDto(EmployeeBankAccountDTO real)
        {
            B2EBankAccountDTO bankAccount = new B2EBankAccountDTO()
            {
                BankCode = real.Bank2Code,
                AgencyCode = real.Agency2Code,
                AccountNo = real.Account2,
                Iban = real.Iban2
            };

            if (real.Bank2.Assigned())
            {
                bankAccount.Bank = Injector.InjectFrom<BankDTO>(real.Bank2);
            }

            if (real.Agency2.Assigned())
            {
                bankAccount.Agency = Injector.InjectFrom<BankBranchDTO>(real.Agency2);
            }

            return bankAccount;
        }

        /// <summary>
        /// Same mapping as Real1ToDto, reading the slot-3 fields.
        /// </summary>
        public B2EBankAccountDTO Real3ToDto(EmployeeBankAccountDTO real)
        {
            B2EBankAccountDTO bankAccount = new B2EBankAccountDTO()
            {
                BankCode = real.Bank3Code,
                AgencyCode = real.Agency3Code,
                AccountNo = real.Account3,
                Iban = real.Iban3
            };

            if (real.Bank3.Assigned())
            {
                bankAccount.Bank = Injector.InjectFrom<BankDTO>(real.Bank3);
            }

            if (real.Agency3.Assigned())
            {
                bankAccount.Agency = Injector.InjectFrom<BankBranchDTO>(real.Agency3);
            }

            return bankAccount;
        }

        /// <summary>
        /// Same mapping as Real1ToDto, reading the slot-4 fields.
        /// </summary>
        public B2EBankAccountDTO Real4ToDto(EmployeeBankAccountDTO real)
        {
            B2EBankAccountDTO bankAccount = new B2EBankAccountDTO()
            {
                BankCode = real.Bank4Code,
                AgencyCode = real.Agency4Code,
                AccountNo = real.Account4,
                Iban = real.Iban4
            };

            if (real.Bank4.Assigned())
            {
                bankAccount.Bank = Injector.InjectFrom<BankDTO>(real.Bank4);
            }

            if (real.Agency4.Assigned())
            {
                bankAccount.Agency = Injector.InjectFrom<BankBranchDTO>(real.Agency4);
            }

            return bankAccount;
        }

        /// <summary>
        /// Same mapping as Real1ToDto, reading the slot-5 fields.
        /// </summary>
        public B2EBankAccountDTO Real5ToDto(EmployeeBankAccountDTO real)
        {
            B2EBankAccountDTO bankAccount = new B2EBankAccountDTO()
            {
                BankCode = real.Bank5Code,
                AgencyCode = real.Agency5Code,
                AccountNo = real.Account5,
                Iban = real.Iban5
            };

            if (real.Bank5.Assigned())
            {
                bankAccount.Bank = Injector.InjectFrom<BankDTO>(real.Bank5);
            }

            if (real.Agency5.Assigned())
            {
                bankAccount.Agency = Injector.InjectFrom<BankBranchDTO>(real.Agency5);
            }

            return bankAccount;
        }

        /// <summary>
        /// Mirrors Real1ToDto but reads slot 1 of the temporary entity, which has its own Bank1 and
        /// Agency1 objects for the detail parts.
        /// </summary>
        public B2EBankAccountDTO Temp1ToDto(B2EBankAccountEntity temp)
        {
            B2EBankAccountDTO tempDTO = new B2EBankAccountDTO()
            {
                BankCode = temp.Bank1Code,
                AgencyCode = temp.Agency1Code,
                AccountNo = temp.Account1,
                Iban = temp.Iban1
            };

            if (temp.Bank1.Assigned())
            {
                tempDTO.Bank = Injector.InjectFrom<BankDTO>(temp.Bank1);
            }

            if (temp.Agency1.Assigned())
            {
                tempDTO.Agency = Injector.InjectFrom<BankBranchDTO>(temp.Agency1);
            }

            return tempDTO;
        }

        /// <summary>
        /// Builds a new entity keyed by EmployeeId = root.EmployeeCode and fills only the slots
        /// whose account and Temp are both present; other slots stay at the entity's defaults. For
        /// example, if only BankAccount2.Temp is supplied, only Bank2Code, Agency2Code, Account2
        /// and Iban2 are set.
        /// </summary>
        public B2EBankAccountEntity TempToEntity(B2EBankAccountsRootDTO root)
        {
            B2EBankAccountEntity entity = new B2EBankAccountEntity()
            {
                EmployeeId = root.EmployeeCode
            };

            // The && short-circuits, so BankAccount1.Temp is read only after BankAccount1 itself
            // passes Assigned().
            if (root.BankAccount1.Assigned() && root.BankAccount1.Temp.Assigned())
            {
                // Only codes, the account number and the IBAN go into the entity. Any Bank or
                // Agency detail objects on the Temp DTO are not carried over.
                entity.Bank1Code = root.BankAccount1.Temp.BankCode;
                entity.Agency1Code = root.BankAccount1.Temp.AgencyCode;
                entity.Account1 = root.BankAccount1.Temp.AccountNo;
                entity.Iban1 = root.BankAccount1.Temp.Iban;
            }

            if (root.BankAccount2.Assigned() && root.BankAccount2.Temp.Assigned())
            {
                entity.Bank2Code = root.BankAccount2.Temp.BankCode;
                entity.Agency2Code = root.BankAccount2.Temp.AgencyCode;
                entity.Account2 = root.BankAccount2.Temp.AccountNo;
                entity.Iban2 = root.BankAccount2.Temp.Iban;
            }

            if (root.BankAccount3.Assigned() && root.BankAccount3.Temp.Assigned())
            {
                entity.Bank3Code = root.BankAccount3.Temp.BankCode;
                entity.Agency3Code = root.BankAccount3.Temp.AgencyCode;
                entity.Account3 = root.BankAccount3.Temp.AccountNo;
                entity.Iban3 = root.BankAccount3.Temp.Iban;
            }

            if (root.BankAccount4.Assigned() && root.BankAccount4.Temp.Assigned())
            {
                entity.Bank4Code = root.BankAccount4.Temp.BankCode;
                entity.Agency4Code = root.BankAccount4.Temp.AgencyCode;
                entity.Account4 = root.BankAccount4.Temp.AccountNo;
                entity.Iban4 = root.BankAccount4.Temp.Iban;
            }

            if (root.BankAccount5.Assigned() && root.BankAccount5.Temp.Assigned())
            {
                entity.Bank5Code = root.BankAccount5.Temp.BankCode;
                entity.Agency5Code = root.BankAccount5.Temp.AgencyCode;
                entity.Account5 = root.BankAccount5.Temp.AccountNo;
                entity.Iban5 = root.BankAccount5.Temp.Iban;
            }

            return entity;
        }

        /// <summary>
        /// Same mapping as Temp1ToDto, reading the slot-2 fields of the entity.
        /// </summary>
        public B2EBankAccountDTO Temp2ToDto(B2EBankAccountEntity temp)
        {
            B2EBankAccountDTO tempDTO = new B2EBankAccountDTO()
            {
                BankCode = temp.Bank2Code,
                AgencyCode = temp.Agency2Code,
                AccountNo = temp.Account2,
                Iban = temp.Iban2
            };

            if (temp.Bank2.Assigned())
            {
                tempDTO.Bank = Injector.InjectFrom<BankDTO>(temp.Bank2);
            }

            if (temp.Agency2.Assigned())
            {
                tempDTO.Agency = Injector.InjectFrom<BankBranchDTO>(temp.Agency2);
            }

            return tempDTO;
        }

        /// <summary>
        /// Same mapping as Temp1ToDto, reading the slot-3 fields of the entity.
        /// </summary>
        public B2EBankAccountDTO Temp3ToDto(B2EBankAccountEntity temp)
        {
            B2EBankAccountDTO tempDTO = new B2EBankAccountDTO()
            {
                BankCode = temp.Bank3Code,
                AgencyCode = temp.Agency3Code,
                AccountNo = temp.Account3,
                Iban = temp.Iban3
            };

            if (temp.Bank3.Assigned())
            {
                tempDTO.Bank = Injector.InjectFrom<BankDTO>(temp.Bank3);
            }

            if (temp.Agency3.Assigned())
            {
                tempDTO.Agency = Injector.InjectFrom<BankBranchDTO>(temp.Agency3);
            }

            return tempDTO;
        }

        /// <summary>
        /// Same mapping as Temp1ToDto, reading the slot-4 fields of the entity.
        /// </summary>
        public B2EBankAccountDTO Temp4ToDto(B2EBankAccountEntity temp)
        {
            B2EBankAccountDTO tempDTO = new B2EBankAccountDTO()
            {
                BankCode = temp.Bank4Code,
                AgencyCode = temp.Agency4Code,
                AccountNo = temp.Account4,
                Iban = temp.Iban4
            };

            if (temp.Bank4.Assigned())
            {
                tempDTO.Bank = Injector.InjectFrom<BankDTO>(temp.Bank4);
            }

            if (temp.Agency4.Assigned())
            {
                tempDTO.Agency = Injector.InjectFrom<BankBranchDTO>(temp.Agency4);
            }

            return tempDTO;
        }

        /// <summary>
        /// Same mapping as Temp1ToDto, reading the slot-5 fields of the entity.
        /// </summary>
        public B2EBankAccountDTO Temp5ToDto(B2EBankAccountEntity temp)
        {
            B2EBankAccountDTO tempDTO = new B2EBankAccountDTO()
            {
                BankCode = temp.Bank5Code,
                AgencyCode = temp.Agency5Code,
                AccountNo = temp.Account5,
                Iban = temp.Iban5
            };

            if (temp.Bank5.Assigned())
            {
                tempDTO.Bank = Injector.InjectFrom<BankDTO>(temp.Bank5);
            }

            if (temp.Agency5.Assigned())
            {
                tempDTO.Agency = Injector.InjectFrom<BankBranchDTO>(temp.Agency5);
            }

            return tempDTO;
        }

        /// <summary>
        /// Does the same per-slot copy as TempToEntity, but onto an existing entity and without
        /// touching EmployeeId. A slot with no Temp in src keeps the value already stored in dest
        /// rather than being cleared, so a partial update changes only the slots that were sent.
        /// </summary>
        public void SetTempValuesFromTemp(B2EBankAccountEntity dest, B2EBankAccountsRootDTO src)
        {
            if (src.BankAccount1.Assigned() && src.BankAccount1.Temp.Assigned())
            {
                dest.Bank1Code = src.BankAccount1.Temp.BankCode;
                dest.Agency1Code = src.BankAccount1.Temp.AgencyCode;
                dest.Account1 = src.BankAccount1.Temp.AccountNo;
                dest.Iban1 = src.BankAccount1.Temp.Iban;
            }

            if (src.BankAccount2.Assigned() && src.BankAccount2.Temp.Assigned())
            {
                dest.Bank2Code = src.BankAccount2.Temp.BankCode;
                dest.Agency2Code = src.BankAccount2.Temp.AgencyCode;
                dest.Account2 = src.BankAccount2.Temp.AccountNo;
                dest.Iban2 = src.BankAccount2.Temp.Iban;
            }

            if (src.BankAccount3.Assigned() && src.BankAccount3.Temp.Assigned())
            {
                dest.Bank3Code = src.BankAccount3.Temp.BankCode;
                dest.Agency3Code = src.BankAccount3.Temp.AgencyCode;
                dest.Account3 = src.BankAccount3.Temp.AccountNo;
                dest.Iban3 = src.BankAccount3.Temp.Iban;
            }

            if (src.BankAccount4.Assigned() && src.BankAccount4.Temp.Assigned())
            {
                dest.Bank4Code = src.BankAccount4.Temp.BankCode;
                dest.Agency4Code = src.BankAccount4.Temp.AgencyCode;
                dest.Account4 = src.BankAccount4.Temp.AccountNo;
                dest.Iban4 = src.BankAccount4.Temp.Iban;
            }

            if (src.BankAccount5.Assigned() && src.BankAccount5.Temp.Assigned())
            {
                dest.Bank5Code = src.BankAccount5.Temp.BankCode;
                dest.Agency5Code = src.BankAccount5.Temp.AgencyCode;
                dest.Account5 = src.BankAccount5.Temp.AccountNo;
                dest.Iban5 = src.BankAccount5.Temp.Iban;
            }
        }

        /// <summary>
        /// Writes Temp values onto the real record, gated by
        /// SettingsHelper.Instance.B2EVisibleBankAccountCount. With a count of 2, slots 1 and 2 are
        /// copied when present, and slots 3 to 5 are left untouched even if their Temp is filled. A
        /// count of 0 or less copies nothing, and any count above 5 behaves like 5.
        /// </summary>
        public void SetRealValuesFromVisibleTemp(EmployeeBankAccountDTO dest, B2EBankAccountsRootDTO src)
        {
            // The setting is read again in each slot's condition rather than once. Slots already
            // unchanged in dest keep their previous real values.
            if (SettingsHelper.Instance.B2EVisibleBankAccountCount >= 1 && src.BankAccount1.Assigned() && src.BankAccount1.Temp.Assigned())
            {
                dest.Bank1Code = src.BankAccount1.Temp.BankCode;
                dest.Agency1Code = src.BankAccount1.Temp.AgencyCode;
                dest.Account1 = src.BankAccount1.Temp.AccountNo;
                dest.Iban1 = src.BankAccount1.Temp.Iban;
            }

            if (SettingsHelper.Instance.B2EVisibleBankAccountCount >= 2 && src.BankAccount2.Assigned() && src.BankAccount2.Temp.Assigned())
            {
                dest.Bank2Code = src.BankAccount2.Temp.BankCode;
                dest.Agency2Code = src.BankAccount2.Temp.AgencyCode;
                dest.Account2 = src.BankAccount2.Temp.AccountNo;
                dest.Iban2 = src.BankAccount2.Temp.Iban;
            }

            if (SettingsHelper.Instance.B2EVisibleBankAccountCount >= 3 && src.BankAccount3.Assigned() && src.BankAccount3.Temp.Assigned())
            {
                dest.Bank3Code = src.BankAccount3.Temp.BankCode;
                dest.Agency3Code = src.BankAccount3.Temp.AgencyCode;
                dest.Account3 = src.BankAccount3.Temp.AccountNo;
                dest.Iban3 = src.BankAccount3.Temp.Iban;
            }

            if (SettingsHelper.Instance.B2EVisibleBankAccountCount >= 4 && src.BankAccount4.Assigned() && src.BankAccount4.Temp.Assigned())
            {
                dest.Bank4Code = src.BankAccount4.Temp.BankCode;
                dest.Agency4Code = src.BankAccount4.Temp.AgencyCode;
                dest.Account4 = src.BankAccount4.Temp.AccountNo;
                dest.Iban4 = src.BankAccount4.Temp.Iban;
            }

            if (SettingsHelper.Instance.B2EVisibleBankAccountCount >= 5 && src.BankAccount5.Assigned() && src.BankAccount5.Temp.Assigned())
            {
                dest.Bank5Code = src.BankAccount5.Temp.BankCode;
                dest.Agency5Code = src.BankAccount5.Temp.AgencyCode;
                dest.Account5 = src.BankAccount5.Temp.AccountNo;
                dest.Iban5 = src.BankAccount5.Temp.Iban;
            }
        }
    }
}
