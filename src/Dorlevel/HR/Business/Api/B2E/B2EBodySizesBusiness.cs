using System.Collections.Generic;
using Dorlevel.HR.Business.Interfaces.Api.B2E;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.DataAccess.Api.B2E;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Business.Api.B2E
{
    /// <summary>
    /// Keeps pending body-size edits (Temp) apart from the employee's confirmed sizes (Real) until
    /// Confirm copies them over.
    /// </summary>
    public class B2EBodySizesBusiness : IB2EBodySizesBusiness
    {
        private readonly IB2EBodySizesRepository _repository;
        private readonly IEmployeeBodySizeBusiness _employeeBodySizeBusiness;

        public B2EBodySizesBusiness(IB2EBodySizesRepository repository,
            IEmployeeBodySizeBusiness employeeBodySizeBusiness)
        {
            _repository = repository;
            _employeeBodySizeBusiness = employeeBodySizeBusiness;
        }

        public B2EBodySizesRootDTO GetRootById(int id)
        {
            var dto = new B2EBodySizesRootDTO
            {
                EmployeeCode = id
            };

            var realValue = _employeeBodySizeBusiness.GetById(id);
            // Real is never null: an employee without sizes gets an empty DTO, so callers and
            // Equal always have something to compare against.
            dto.Real = realValue.Assigned() ? 
                realValue.InjectFrom<B2EBodySizesDTO>() : 
                new B2EBodySizesDTO();

            if (TempExists(id))
            {
                var tempValue = _repository.GetById(id);

                dto.Temp = tempValue.InjectFrom<B2EBodySizesDTO>();
            }
            else
            {
                // With no pending row, Temp starts as a copy of Real, and FromReal tells callers
                // nothing is pending yet.
                dto.FromReal = true;

                dto.Temp = dto.Real.InjectFrom<B2EBodySizesDTO>();
            }

            return dto;
        }

        public bool TempExists(int id)
        {
            return _repository.Exists(id);
        }

        public void SaveOrUpdateTemp(B2EBodySizesRootDTO root)
        {
            // Set before saving so the stored temp row belongs to this employee, whatever
            // EmployeeId the client sent.
            root.Temp.EmployeeId = root.EmployeeCode;

            var existing = GetRootById(root.EmployeeCode);

            if (TempExists(root.EmployeeCode))
            {
                // An edit that returns to the confirmed values removes the pending row instead of
                // keeping a change that changes nothing.
                if (Equal(existing.Real, root.Temp))
                {
                    DeleteTempById(root.EmployeeCode);
                }
                else
                {
                    UpdateTemp(root);
                }
            }
            else //Temp Does Not Exists
            {
                // Input equal to the confirmed sizes creates no pending row.
                if (!Equal(existing.Real, root.Temp))
                {
                    SaveTemp(root);
                }
            }
        }

        /// <summary>
        /// Null on either side counts as different, so two nulls are not equal.
        /// </summary>
        public bool Equal(B2EBodySizesDTO a, B2EBodySizesDTO b)
        {
            if (a.NotAssigned() || b.NotAssigned())
            {
                return false;
            }

            //EmployeeId ve EmployeeCode'a bakmadım
            if (a.Height == b.Height &&
                a.Weight == b.Weight &&
                a.PantsSize == b.PantsSize &&
                a.ShirtSize == b.ShirtSize &&
                a.HatSize == b.HatSize &&
                a.ShoeSize == b.ShoeSize)
            {
                return true;
            }

            return false;
        }

        private void UpdateTemp(B2EBodySizesRootDTO root)
        {
            var entity = root.Temp.InjectFrom<B2EBodySizesEntity>();
            _repository.Update(entity);
        }

        private void SaveTemp(B2EBodySizesRootDTO root)
        {
            var entity = root.Temp.InjectFrom<B2EBodySizesEntity>();
            _repository.Save(entity);
        }

        public void DeleteTempById(int id)
        {
            _repository.DeleteById(id);
        }

        public IList<int> GetAllTempIdList()
        {
            return _repository.GetAllIdList();
        }

        public void Confirm(int id)
        {
            if (!TempExists(id))
            {
                return;
            }

            var tempEntity = _repository.GetById(id);

            // Real is written before the temp row is deleted; if that write throws, the pending
            // edit is kept.
            var dto = tempEntity.InjectFrom<EmployeeBodySizeDTO>();
            _employeeBodySizeBusiness.CreateOrUpdateAndGetId(dto);

            DeleteTempById(id);
        }
    }
}
