using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces.Api.B2E;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.DataAccess.Api.B2E;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Api.B2E.DriversLicense
{
    public class B2EDriversLicenseBusiness : IB2EDriversLicenseBusiness
    {
        private readonly IB2EDriversLicenseRepository _repository;
        private readonly IEmployeeDriverLicenseBusiness _employeeDriverLicenseBusiness;

        public B2EDriversLicenseBusiness(IB2EDriversLicenseRepository repository,
            IEmployeeDriverLicenseBusiness employeeDriverLicenseBusiness)
        {
            _repository = repository;
            _employeeDriverLicenseBusiness = employeeDriverLicenseBusiness;
        }

        public IList<B2EDriversLicenseRootDTO> GetRootListByEmployeeId(int employeeId)
        {
            var roots = new List<B2EDriversLicenseRootDTO>();
            // ToDictionary throws if either list holds two entries with the same LicenseTypeCode.
            // At most one real and one temp per type is assumed.
            var reals = _employeeDriverLicenseBusiness.GetListByEmployeeId(employeeId).ToDictionary(i => i.LicenseTypeCode);
            var temps = _repository.GetListByEmployeeId(employeeId).ToDictionary(i => i.LicenseTypeCode);

            foreach (var licenseTypeCode in reals.Keys)
            {
                var root = new B2EDriversLicenseRootDTO
                {
                    EmployeeCode = employeeId,
                    Real = reals[licenseTypeCode].InjectFrom<B2EDriversLicenseDTO>(),
                    Temp = new B2EDriversLicenseDTO()
                };

                if (temps.ContainsKey(licenseTypeCode))
                {
                    root.Temp = temps[licenseTypeCode].InjectFrom<B2EDriversLicenseDTO>();
                }
                else
                {
                    // When no temp exists for this type, Temp is a copy of the real record and
                    // FromReal marks it as such. SaveTempFromReal then stores it only if it was
                    // changed.
                    root.FromReal = true;
                    root.Temp = reals[licenseTypeCode].InjectFrom<B2EDriversLicenseDTO>();
                }

                roots.Add(root);
            }

            // Temps with no real counterpart come after all real-backed roots and have an empty
            // Real.
            foreach (var licenseTypeCode in temps.Keys.Where(i => !reals.ContainsKey(i)))
            {
                var root = new B2EDriversLicenseRootDTO
                {
                    EmployeeCode = employeeId,
                    Real = new B2EDriversLicenseDTO(),
                    Temp = temps[licenseTypeCode].InjectFrom<B2EDriversLicenseDTO>(),
                };
                roots.Add(root);
            }
            return roots;
        }

        public B2EDriversLicenseDTO GetTempById(int id)
        {
            var temp = _repository.GetById(id);
            if (temp.Assigned())
                return temp.InjectFrom<B2EDriversLicenseDTO>();
            return null;
        }

        public B2EDriversLicenseDTO GetRealById(int id)
        {
            var real = _employeeDriverLicenseBusiness.GetById(id);
            if (real.Assigned())
                return real.InjectFrom<B2EDriversLicenseDTO>();
            return null;
        }

        public void SaveTemp(B2EDriversLicenseDTO temp)
        {
            new B2EDriversLicenseAddValidator().Validate(temp);

            var entity = temp.InjectFrom<B2EDriversLicenseEntity>();
            _repository.Save(entity);
        }

        public void SaveTempFromReal(B2EDriversLicenseDTO temp)
        {
            // Here temp.Id is the real record's Id, not a temp Id. If no real record has that Id,
            // IsRealChanged throws.
            var existingReal = _employeeDriverLicenseBusiness.GetById(temp.Id);

            if (IsRealChanged(existingReal, temp))
            {
                var entity = temp.InjectFrom<B2EDriversLicenseEntity>();
                // The type comes from the real record so that GetRootListByEmployeeId pairs the
                // new temp with it.
                entity.LicenseTypeCode = existingReal.LicenseTypeCode;
                _repository.Save(entity);
            }
        }

        public void UpdateTemp(B2EDriversLicenseDTO temp)
        {
            // The temp must exist. Its stored LicenseTypeCode, not the incoming one, is used to
            // find the real record.
            var entity = _repository.GetById(temp.Id);
            var existingReal = _employeeDriverLicenseBusiness.GetByLicenseTypeCodeFromEmployee(temp.EmployeeId, entity.LicenseTypeCode);

            // An edit that matches the real record again deletes the temp instead of keeping an
            // unchanged copy.
            if (existingReal.Assigned() && !IsRealChanged(existingReal, temp))
            {
                DeleteTempById(temp.Id);
                return;
            }

            entity = temp.InjectFrom<B2EDriversLicenseEntity>();
            _repository.Update(entity);
        }

        public bool TempExistsByEmployeeId(int employeeId)
        {
            return _repository.ExistsByEmployeeId(employeeId);
        }

        public void DeleteAllTempsByEmployeeId(int employeeId)
        {
            _repository.DeleteByEmployeeId(employeeId);
        }

        public void DeleteTempById(int id)
        {
            _repository.DeleteById(id);
        }

        /// <summary>
        /// Only these four fields count, and differences in any other field are ignored. Throws
        /// when either side is null.
        /// </summary>
        private bool IsRealChanged(EmployeeDriverLicenseDTO existingReal, B2EDriversLicenseDTO temp)
        {
            if (existingReal.NotAssigned())
                throw new ArgumentNullException("existingReal");
            if (temp.NotAssigned())
                throw new ArgumentNullException("temp");

            if (existingReal.DocumentNumber == temp.DocumentNumber &&
                existingReal.GivingDate == temp.GivingDate &&
                existingReal.CityCode == temp.CityCode &&
                existingReal.TownCode == temp.TownCode)
                return false;

            return true;
        }

        public IList<int> GetIdListOfEmployeesWithTemp()
        {
            return _repository.GetIdListOfEmployeesWithTemp();
        }

        public void Confirm(int employeeId)
        {
            foreach (var temp in _repository.GetListByEmployeeId(employeeId))
            {
                var real = _employeeDriverLicenseBusiness.GetByLicenseTypeCodeFromEmployee(employeeId, temp.LicenseTypeCode);
                // An Id of 0 means the employee has no real licence of this type, so the lookup
                // must return an object, never null.
                if (real.Id != 0)
                {
                    var dto = temp.InjectFrom<EmployeeDriverLicenseDTO>();
                    // Replaces the temp's Id so the update targets the real record.
                    dto.Id = real.Id;
                    _employeeDriverLicenseBusiness.Update(dto);
                }
                else
                {
                    var dto = temp.InjectFrom<EmployeeDriverLicenseDTO>();
                    _employeeDriverLicenseBusiness.CreateAndGetId(dto);
                }

                // Each temp is deleted right after it is applied. If a later one fails, only the
                // temps not yet applied remain staged.
                DeleteTempById(temp.Id);
            }
        }
    }
}
