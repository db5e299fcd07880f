using System;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces.Api.B2E;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Api.B2E
{
    /// <summary>
    /// Same temp-and-real pattern as the other B2E sections, but through the static BaseDAO with no
    /// injected repository. Real data comes from EmployeeCommunicationAllEntity.
    /// </summary>
    public class B2ECommunicationBusiness : IB2ECommunicationBusiness
    {
        public B2ECommunicationRootDTO GetRootById(int id)
        {
            var real = GetRealById(id);

            var root = new B2ECommunicationRootDTO
            {
                Real = real,
            };

            if (TempExists(id))
            {
                root.Temp = GetTempById(id);
            }
            else
            {
                root.FromReal = true;    
                // Fetched again instead of reusing real, so Temp is not assigned the same object
                // as Real.
                root.Temp = GetRealById(id);
            }

            return root;
        }

        public bool TempExists(int id)
        {
            return BaseDAO.Exists<B2ECommunicationEntity>(id);
        }

        public B2ECommunicationDTO GetTempById(int id)
        {
            var entity = BaseDAO.Get<B2ECommunicationEntity>(id);
            return Injector.InjectFrom<B2ECommunicationDTO>(entity, false);
        }

        public B2ECommunicationDTO GetRealById(int id)
        {
            var employeeCommunication = BaseDAO.Get<EmployeeCommunicationAllEntity>(id);
            return Injector.InjectFrom<B2ECommunicationDTO>(EmployeeCommunicationToB2ECommunication(employeeCommunication), false);
        }

        /// <summary>
        /// Employee EmployeeId becomes EmployeeCode. Only the fields listed here are carried over.
        /// A field added to either entity needs a line here, or it stays at its default in both
        /// Real and the fallback Temp.
        /// </summary>
        private B2ECommunicationEntity EmployeeCommunicationToB2ECommunication(EmployeeCommunicationAllEntity employeeCommunication)
        {
            return new B2ECommunicationEntity
            {
                EmployeeCode = employeeCommunication.EmployeeId,
                HomeAddress = employeeCommunication.HomeAddress,
                HomeCity = employeeCommunication.HomeCity,
                HomeCityCode = employeeCommunication.HomeCityCode,
                HomeCountry = employeeCommunication.HomeCountry,
                HomeCountryCode = employeeCommunication.HomeCountryCode,
                HomeLocality = employeeCommunication.HomeLocality,
                HomeLocalityCode = employeeCommunication.HomeLocalityCode,
                HomePhone = employeeCommunication.HomePhone,
                HomePostalCode = employeeCommunication.HomePostalCode,
                HomeTown = employeeCommunication.HomeTown,
                HomeTownCode = employeeCommunication.HomeTownCode,
                Internal1 = employeeCommunication.Internal1,
                Internal2 = employeeCommunication.Internal2,
                OtherAddress = employeeCommunication.OtherAddress,
                OtherCity = employeeCommunication.OtherCity,
                OtherCityCode = employeeCommunication.OtherCityCode,
                OtherCountry = employeeCommunication.OtherCountry,
                OtherCountryCode = employeeCommunication.OtherCountryCode,
                OtherLocality = employeeCommunication.OtherLocality,
                OtherLocalityCode = employeeCommunication.OtherLocalityCode,
                OtherPhone = employeeCommunication.OtherPhone,
                OtherPostalCode = employeeCommunication.OtherPostalCode,
                OtherTown = employeeCommunication.OtherTown,
                OtherTownCode = employeeCommunication.OtherTownCode,
                PersonalEmail = employeeCommunication.PersonalEmail,
                PersonelGSM = employeeCommunication.PersonelGSM,
                WorkEmail = employeeCommunication.WorkEmail,
                WorkGSM = employeeCommunication.WorkGSM
            };
        }

        /// <summary>
        /// An existing temp row is replaced wholesale from the DTO. Otherwise a temp row is saved
        /// only when the DTO differs from real.
        /// </summary>
        public void SaveOrUpdate(B2ECommunicationDTO temp)
        {
            if (TempExists(temp.EmployeeCode))
            {
                var entity = Injector.InjectFrom<B2ECommunicationEntity>(temp, false);
                BaseDAO.Update(entity);
            }
            else
            {
                // No temp exists at this point, so the root's Real is the only baseline for the
                // comparison.
                var existingRoot = GetRootById(temp.EmployeeCode);

                if (IsRealChanged(existingRoot, temp))
                {
                    var entity = Injector.InjectFrom<B2ECommunicationEntity>(temp, false);
                    BaseDAO.Save(entity);
                }
            }
        }

        public bool IsRealChanged(B2ECommunicationRootDTO existingRoot, B2ECommunicationDTO temp)
        {
            if (existingRoot.NotAssigned()) throw new ArgumentNullException("existingRoot");
            if (temp.NotAssigned()) throw new ArgumentNullException("temp");

            // Name fields (HomeCity, HomeCountry, HomeTown, HomeLocality and their Other
            // counterparts) are not compared, only their codes. A change to a name alone therefore
            // creates no temp row. Values are compared with ==.
            if (existingRoot.Real.WorkEmail == temp.WorkEmail
                && existingRoot.Real.PersonalEmail == temp.PersonalEmail
                && existingRoot.Real.Internal1 == temp.Internal1
                && existingRoot.Real.Internal2 == temp.Internal2
                && existingRoot.Real.WorkGSM == temp.WorkGSM
                && existingRoot.Real.PersonelGSM == temp.PersonelGSM
                && existingRoot.Real.HomePhone == temp.HomePhone
                && existingRoot.Real.OtherPhone == temp.OtherPhone
                && existingRoot.Real.HomeAddress == temp.HomeAddress
                && existingRoot.Real.HomeCountryCode == temp.HomeCountryCode
                && existingRoot.Real.HomeCityCode == temp.HomeCityCode
                && existingRoot.Real.HomeTownCode == temp.HomeTownCode
                && existingRoot.Real.HomeLocalityCode == temp.HomeLocalityCode
                && existingRoot.Real.HomePostalCode == temp.HomePostalCode
                && existingRoot.Real.OtherAddress == temp.OtherAddress
                && existingRoot.Real.OtherCountryCode == temp.OtherCountryCode
                && existingRoot.Real.OtherCityCode == temp.OtherCityCode
                && existingRoot.Real.OtherTownCode == temp.OtherTownCode
                && existingRoot.Real.OtherLocalityCode == temp.OtherLocalityCode
                && existingRoot.Real.OtherPostalCode == temp.OtherPostalCode)
            {
                return false;
            }

            return true;
        }
    }
}
