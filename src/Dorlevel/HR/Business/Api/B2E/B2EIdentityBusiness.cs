using System;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Business.Interfaces.Api.B2E;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Api.B2E
{
    /// <summary>
    /// Keeps B2E identity edits as a temp record, separate from the employee identity record. Both
    /// are read by the same employee id.
    /// </summary>
    public class B2EIdentityBusiness : IB2EIdentityBusiness, IBusiness
    {
        public B2EIdentityRootDTO GetRootById(int id)
        {
            var rootDTO = new B2EIdentityRootDTO
                {
                    //current data coming from employee
                    Real = GetRealById(id)
                };
            //get if any temp data exists else display the real one on the temp tab
            if (TempExists(id))
            {
                rootDTO.Temp = GetTempById(id);
            }
            else
            {
                // FromReal marks Temp as a copy of the real data rather than a stored temp record,
                // so the temp tab always has values to show.
                rootDTO.FromReal = true;
                rootDTO.Temp = GetRealById(id);
            }
            return rootDTO;
        }

        public bool TempExists(int id)
        {
            return BaseDAO.Exists<B2EIdentityEntity>(id);
        }

        public B2EIdentityDTO GetTempById(int id)
        {
            return Injector.InjectFrom<B2EIdentityDTO>(BaseDAO.Get<B2EIdentityEntity>(id));
        }

        public B2EIdentityDTO GetRealById(int id)
        {
            var entity = BaseDAO.Get<EmployeeIdentityAllEntity>(id);
            return Injector.InjectFrom<B2EIdentityDTO>(EmployeeIdentityToB2EIdentity(entity));
        }

        private B2EIdentityEntity EmployeeIdentityToB2EIdentity(EmployeeIdentityAllEntity employeeIdentity)
        {
            // EmployeeCode takes the employee id, the same key that TempExists and SaveOrUpdate
            // use for the temp record. employeeIdentity must not be null, or member access throws.
            return new B2EIdentityEntity()
                {
                    BloodGroup = employeeIdentity.BloodGroup,
                    Country = employeeIdentity.Country,
                    CountryCode = employeeIdentity.CountryCode,
                    CountryOfBirth = employeeIdentity.CountryOfBirth,
                    CountryOfBirthCode =
                        employeeIdentity.CountryOfBirthCode,
                    DateOfBirth = employeeIdentity.DateOfBirth,
                    EmployeeCode = employeeIdentity.EmployeeId,
                    FathersName = employeeIdentity.FathersName,
                    FiscalAdministration =
                        employeeIdentity.FiscalAdministration,
                    IdentityCity = employeeIdentity.IdentityCity,
                    IdentityFamilyOrder =
                        employeeIdentity.IdentityFamilyOrder,
                    IdentityGivenDate = employeeIdentity.IdentityGivenDate,
                    IdentityGivenPlace =
                        employeeIdentity.IdentityGivenPlace,
                    IdentityGivenReason =
                        employeeIdentity.IdentityGivenReason,
                    IdentityLocality = employeeIdentity.IdentityLocality,
                    IdentityNo = employeeIdentity.IdentityNo,
                    IdentityOrder = employeeIdentity.IdentityOrder,
                    IdentityRegistryNo =
                        employeeIdentity.IdentityRegistryNo,
                    IdentitySerialNo = employeeIdentity.IdentitySerialNo,
                    IdentityTown = employeeIdentity.IdentityTown,
                    IdentityVillage = employeeIdentity.IdentityVillage,
                    IdentityVolumeNo = employeeIdentity.IdentityVolumeNo,
                    MothersName = employeeIdentity.MothersName,
                    PassportCityName = employeeIdentity.PassportCityName,
                    PassportExpiryDate =
                        employeeIdentity.PassportExpiryDate,
                    PassportGivenDate = employeeIdentity.PassportGivenDate,
                    PassportLocation = employeeIdentity.PassportLocation,
                    PassportNo = employeeIdentity.PassportNo,
                    PlaceOfBirth = employeeIdentity.PlaceOfBirth,
                    Religion = employeeIdentity.Religion,
                    TaxIdNumber = employeeIdentity.TaxIdNumber,
                    UYRUGU = employeeIdentity.UYRUGU,
                    
                };
        }

        public void SaveOrUpdate(B2EIdentityDTO temp)
        {
            // Once a temp record exists, every save overwrites it, even if its values now match
            // the real data again. Only the first save is filtered through IsRealChanged.
            if (TempExists(temp.EmployeeCode))
            {
                BaseDAO.Update(Injector.InjectFrom<B2EIdentityEntity>(temp));
            }
            else
            {
                //real and temp remains the same means no need to save it 
                var root = GetRootById(temp.EmployeeCode);
                // No temp exists in this branch, so root.Temp is only a copy of root.Real and the
                // comparison is against the current employee data.
                if (IsRealChanged(root, temp))
                {
                    BaseDAO.Save(Injector.InjectFrom<B2EIdentityEntity>(temp));
                }
            }

        }

        public bool IsRealChanged(B2EIdentityRootDTO existingRoot, B2EIdentityDTO temp)
        {
            if (existingRoot.NotAssigned())
            {
                throw new ArgumentNullException("existingRoot");
            }
            if (temp.NotAssigned())
            {
                throw new ArgumentNullException("temp");
            }
            //only compare the valuable data #16410593
            if (existingRoot.Real.Religion == temp.Religion &&
                existingRoot.Real.UYRUGU == temp.UYRUGU &&
                existingRoot.Real.CountryCode == temp.CountryCode &&
                existingRoot.Real.DateOfBirth == temp.DateOfBirth &&
                existingRoot.Real.PlaceOfBirth == temp.PlaceOfBirth &&
                existingRoot.Real.IdentitySerialNo == temp.IdentitySerialNo &&
                existingRoot.Real.IdentityNo == temp.IdentityNo &&
                existingRoot.Real.IdentityCity == temp.IdentityCity &&
                existingRoot.Real.IdentityTown == temp.IdentityTown &&
                existingRoot.Real.IdentityLocality == temp.IdentityLocality &&
                existingRoot.Real.IdentityVillage == temp.IdentityVillage &&
                existingRoot.Real.IdentityVolumeNo == temp.IdentityVolumeNo &&
                existingRoot.Real.IdentityFamilyOrder == temp.IdentityFamilyOrder &&
                existingRoot.Real.IdentityOrder == temp.IdentityOrder &&
                existingRoot.Real.IdentityRegistryNo == temp.IdentityRegistryNo &&
                existingRoot.Real.MothersName == temp.MothersName &&
                existingRoot.Real.FathersName == temp.FathersName &&
                existingRoot.Real.BloodGroup == temp.BloodGroup)
            {
                // Only the listed fields count. A temp that differs from the real data only in
                // other fields, such as passport, country of birth or tax number, counts as
                // unchanged and is never first saved. Strings compare by value, so null and empty
                // differ.
                return false;
            }
            return true;
        }
    }
}
