/*
 * Stages employee-submitted study (education) changes as a temporary record and applies them to
 * the live employee data when confirmed. B2EStudyBusiness reads live values from the employee
 * study business and the employee DAO. It pairs each study section's Real values with a Temp copy
 * inside a B2EStudyRootDTO. B2EStudyMapper then moves values between that root, the staged
 * B2EStudyEntity, the employee study DTO and the employee entity. Settings flags decide which of
 * the high school, university, master and doctorate sections take part in change detection and
 * confirmation.
 */
using System;
using System.Collections.Generic;
using Dorlevel.HR.Business.Interfaces.Api.B2E;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.DataAccess.Api.B2E;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Business.Api.B2E
{
    public class B2EStudyMapper
    {
        /// <summary>
        /// Used by Confirm to copy pending Temp values into the live study DTO. Only sections whose
        /// Show setting is on are applied, and Additional is always applied. Common is not applied
        /// here, because its education-level fields go to the employee entity through
        /// SetRealEmployeeValuesFromVisibleTemp instead.
        /// </summary>
        public void SetRealValuesFromVisibleTemp(EmployeeStudyDTO dest, B2EStudyRootDTO src)
        {
            if (SettingsHelper.Instance.ShowHighSchoolInformation)
            {
                dest.InjectFrom(src.HighSchool.Temp);
            }

            if (SettingsHelper.Instance.ShowUniversityInformation)
            {
                dest.InjectFrom(src.FirstUniversity.Temp);
            }

            if (SettingsHelper.Instance.ShowMasterInformation)
            {
                dest.InjectFrom(src.Master.Temp);
            }

            if (SettingsHelper.Instance.ShowDoctorateInformation)
            {
                dest.InjectFrom(src.Doctorate.Temp);
            }

            dest.InjectFrom(src.Additional.Temp);
        }

        /// <summary>
        /// The education-level fields are on the employee entity, not the employee study, so
        /// GetRealById adds them here on top of the study values.
        /// </summary>
        public void SetEmployeeValues(B2EStudyDTO dest, EmployeeEntity src)
        {
            dest.CurrentEducationLevel = src.CurrentEducationLevel;
            dest.GraduatedEducationLevelCode = src.GraduatedEducationLevelCode;
            dest.GraduatedEducationLevel = src.GraduatedEducationLevel.InjectFrom<EducationLevelDTO>();
        }

        /// <summary>
        /// Takes both education-level values from Common.Temp; Confirm calls this before saving the
        /// employee with BaseDAO.Update.
        /// </summary>
        public void SetRealEmployeeValuesFromVisibleTemp(EmployeeEntity dest, B2EStudyRootDTO src)
        {
            dest.CurrentEducationLevel = src.Common.Temp.CurrentEducationLevel;
            dest.GraduatedEducationLevelCode = src.Common.Temp.GraduatedEducationLevelCode;
        }

        /// <summary>
        /// Fills the staged entity from every Assigned section whatever the Show settings say. For
        /// example, with ShowMasterInformation off, a Master.Temp is still stored here, but
        /// IsRealChanged does not compare it and Confirm does not apply it.
        /// </summary>
        public void SetValuesFromTemp(B2EStudyEntity dest, B2EStudyRootDTO src)
        {
            if (src.Common.Assigned())
            {
                dest.InjectFrom(src.Common.Temp);
            }

            if (src.HighSchool.Assigned())
            {
                dest.InjectFrom(src.HighSchool.Temp);
            }

            if (src.FirstUniversity.Assigned())
            {
                dest.InjectFrom(src.FirstUniversity.Temp);
            }

            if (src.Master.Assigned())
            {
                dest.InjectFrom(src.Master.Temp);
            }

            if (src.Doctorate.Assigned())
            {
                dest.InjectFrom(src.Doctorate.Temp);
            }

            if (src.Additional.Assigned())
            {
                dest.InjectFrom(src.Additional.Temp);
            }
        }
    }

    public class B2EStudyBusiness : IB2EStudyBusiness
    {
        private readonly IB2EStudyRepository _repository;
        private readonly IEmployeeStudyBusiness _employeeStudyBusiness;
        /// <summary>
        /// Created in the constructor rather than injected; the mapper keeps no state of its own.
        /// </summary>
        private readonly B2EStudyMapper _mapper;

        public B2EStudyBusiness(IB2EStudyRepository repository, IEmployeeStudyBusiness employeeStudyBusiness)
        {
            _repository = repository;
            _employeeStudyBusiness = employeeStudyBusiness;
            _mapper = new B2EStudyMapper();
        }

        /// <summary>
        /// Every section's Real comes from the live values. Temp comes from the staged record when
        /// one exists; otherwise it comes from the same live values.
        /// </summary>
        public B2EStudyRootDTO GetRootById(int id)
        {
            var realValue = GetRealById(id);

            var dto = new B2EStudyRootDTO
            {
                EmployeeCode = id,
                Common =
                    new B2EStudyCommonRootDTO
                    {
                        Real = realValue.InjectFrom<B2EStudyCommonDTO>()
                    },
                HighSchool =
                    new B2EStudyHighSchoolRootDTO
                    {
                        Real = realValue.InjectFrom<B2EStudyHighSchoolDTO>()
                    },
                FirstUniversity =
                    new B2EStudyFirstUniversityRootDTO()
                    {
                        Real = realValue.InjectFrom<B2EStudyFirstUniversityDTO>()
                    },
                Master =
                    new B2EStudyMasterRootDTO()
                    {
                        Real = realValue.InjectFrom<B2EStudyMasterDTO>()
                    },
                Doctorate =
                    new B2EStudyDoctorateRootDTO()
                    {
                        Real = realValue.InjectFrom<B2EStudyDoctorateDTO>()
                    },
                Additional =
                    new B2EStudyAdditionalRootDTO()
                    {
                        Real = realValue.InjectFrom<B2EStudyAdditionalDTO>()
                    }
            };

            if (TempExists(id))
            {
                var temp = _repository.GetById(id);

                dto.Common.Temp = temp.InjectFrom<B2EStudyCommonDTO>();
                dto.HighSchool.Temp = temp.InjectFrom<B2EStudyHighSchoolDTO>();
                dto.FirstUniversity.Temp = temp.InjectFrom<B2EStudyFirstUniversityDTO>();
                dto.Master.Temp = temp.InjectFrom<B2EStudyMasterDTO>();
                dto.Doctorate.Temp = temp.InjectFrom<B2EStudyDoctorateDTO>();
                dto.Additional.Temp = temp.InjectFrom<B2EStudyAdditionalDTO>();
            }
            else
            {
                // FromReal tells callers that Temp mirrors live data and that nothing is pending.
                dto.FromReal = true;

                dto.Common.Temp = realValue.InjectFrom<B2EStudyCommonDTO>();
                dto.HighSchool.Temp = realValue.InjectFrom<B2EStudyHighSchoolDTO>();
                dto.FirstUniversity.Temp = realValue.InjectFrom<B2EStudyFirstUniversityDTO>();
                dto.Master.Temp = realValue.InjectFrom<B2EStudyMasterDTO>();
                dto.Doctorate.Temp = realValue.InjectFrom<B2EStudyDoctorateDTO>();
                dto.Additional.Temp = realValue.InjectFrom<B2EStudyAdditionalDTO>();
            }

            return dto;
        }

        public bool TempExists(int id)
        {
            return _repository.Exists(id);
        }

        /// <summary>
        /// With a staged record, a submission that matches live data again deletes the record, and
        /// any other submission overwrites it. Without a staged record, a new one is saved only
        /// when something differs, so an unchanged submission stores nothing.
        /// </summary>
        public void SaveOrUpdateTemp(B2EStudyRootDTO root)
        {
            // Read before any write, so existing holds the live Real values to compare the
            // submission against.
            var existing = GetRootById(root.EmployeeCode);

            if (TempExists(root.EmployeeCode))
            {
                if (!IsRealChanged(existing, root))
                {
                    DeleteTempById(root.EmployeeCode);
                    return;
                }

                UpdateTemp(root);
            }
            else //Temp Does Not Exists
            {
                if (IsRealChanged(existing, root))
                {
                    SaveTemp(root);
                }
            }
        }

        public void DeleteTempById(int id)
        {
            _repository.DeleteById(id);
        }

        public IList<int> GetAllTempIdList()
        {
            return _repository.GetAllIdList();
        }

        /// <summary>
        /// Returns silently when nothing is staged.
        /// </summary>
        public void Confirm(int id)
        {
            if (!TempExists(id))
            {
                return;
            }

            var root = GetRootById(id);

            var existing = _employeeStudyBusiness.GetById(id);
            // With no live study yet, a new one keyed by the employee id is created and then saved
            // through CreateOrUpdateAndGetId.
            if (existing.NotAssigned())
            {
                existing = new EmployeeStudyDTO { EmployeeId = id };
            }
            _mapper.SetRealValuesFromVisibleTemp(existing, root);
            _employeeStudyBusiness.CreateOrUpdateAndGetId(existing);

            var employee = EmployeeDAO.GetEmployeeByEmployeeId(id);
            _mapper.SetRealEmployeeValuesFromVisibleTemp(employee, root);
            BaseDAO.Update(employee);

            // The staged record is deleted only after both live updates, so an exception in either
            // update leaves it in place.
            DeleteTempById(id);
        }

        /// <summary>
        /// Overlays the submitted sections onto the stored entity, so fields of sections that are
        /// not Assigned keep their stored values.
        /// </summary>
        private void UpdateTemp(B2EStudyRootDTO root)
        {
            var entity = _repository.GetById(root.EmployeeCode);
            _mapper.SetValuesFromTemp(entity, root);
            _repository.Update(entity);
        }

        private void SaveTemp(B2EStudyRootDTO root)
        {
            var entity = new B2EStudyEntity() { EmployeeId = root.EmployeeCode };
            _mapper.SetValuesFromTemp(entity, root);
            _repository.Save(entity);
        }

        /// <summary>
        /// Compares each section with the != operator of its DTO type. Common and Additional are
        /// always compared, and the four degree sections only when their Show setting is on, so an
        /// edit that touches only a hidden section never counts as a change.
        /// </summary>
        private bool IsRealChanged(B2EStudyRootDTO existing, B2EStudyRootDTO other)
        {
            if (existing.NotAssigned())
            {
                throw new ArgumentNullException("existing");
            }

            if (other.NotAssigned())
            {
                throw new ArgumentNullException("other");
            }

            if (existing.Common.Real != other.Common.Temp ||
                (SettingsHelper.Instance.ShowHighSchoolInformation && existing.HighSchool.Real != other.HighSchool.Temp) ||
                (SettingsHelper.Instance.ShowUniversityInformation &&  existing.FirstUniversity.Real != other.FirstUniversity.Temp) ||
                (SettingsHelper.Instance.ShowMasterInformation && existing.Master.Real != other.Master.Temp) ||
                (SettingsHelper.Instance.ShowDoctorateInformation && existing.Doctorate.Real != other.Doctorate.Temp) ||
                existing.Additional.Real != other.Additional.Temp) 
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Starts from an empty B2EStudyDTO so that an employee without a study record still gets
        /// the employee-level education fields.
        /// </summary>
        private B2EStudyDTO GetRealById(int id)
        {
            var dto = new B2EStudyDTO();

            var employeeStudy = _employeeStudyBusiness.GetById(id);
            if (employeeStudy.Assigned())
            {
                dto = employeeStudy.InjectFrom<B2EStudyDTO>();
            }

            var employee = EmployeeDAO.GetEmployeeByEmployeeId(id);
            _mapper.SetEmployeeValues(dto, employee);

            return dto;
        }
    }
}
