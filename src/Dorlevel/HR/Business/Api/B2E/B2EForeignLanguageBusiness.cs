/*
 * Keeps pending edits to an employee's three foreign-language entries apart from the employee's
 * stored values. GetRootById builds a root that holds Real and Temp values for each language,
 * taking Temp from the repository record if one exists and otherwise from the employee entity.
 * SaveOrUpdateTemp updates an existing temp record, or creates one only when IsRealChanged finds a
 * difference. UpdateRealFromTemp copies posted values onto the employee entity; removing the temp
 * record afterwards is a separate call to DeleteTempById.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces.Api.B2E;
using Dorlevel.HR.DataAccess.Api.B2E;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Api.B2E
{
    public class B2EForeignLanguageBusiness : IB2EForeignLanguageBusiness
    {
        private readonly IB2EForeignLanguageRepository _repository;
        private readonly B2EForeignLanguageMapper _mapper;

        public B2EForeignLanguageBusiness(IB2EForeignLanguageRepository repository)
        {
            _repository = repository;
            _mapper = new B2EForeignLanguageMapper();
        }

        public B2EForeignLanguagesRootDTO GetRootById(int id)
        {
            // The employee entity is loaded first because Real is filled from it in both branches
            // below.
            var realEntity = BaseDAO.Get<EmployeeEntity>(id);

            var root = new B2EForeignLanguagesRootDTO
            {
                EmployeeCode = id,
                Language1 = new B2EForeignLanguageRootDTO { Real = _mapper.EmployeeEntityForeignLanguage1ToDto(realEntity) },
                Language2 = new B2EForeignLanguageRootDTO { Real = _mapper.EmployeeEntityForeignLanguage2ToDto(realEntity) },
                Language3 = new B2EForeignLanguageRootDTO { Real = _mapper.EmployeeEntityForeignLanguage3ToDto(realEntity) },
            };

            // Without a temp record, Temp mirrors Real, so both sides show the same values, and
            // FromReal marks that the pending side came from stored data.
            if (TempExists(id))
            {
                var temp = _repository.GetById(id);
                root.Language1.Temp = _mapper.EntityForeignLanguage1ToDto(temp);
                root.Language2.Temp = _mapper.EntityForeignLanguage2ToDto(temp);
                root.Language3.Temp = _mapper.EntityForeignLanguage3ToDto(temp);
            }
            else
            {
                root.FromReal = true;
                root.Language1.Temp = _mapper.EmployeeEntityForeignLanguage1ToDto(realEntity);
                root.Language2.Temp = _mapper.EmployeeEntityForeignLanguage2ToDto(realEntity);
                root.Language3.Temp = _mapper.EmployeeEntityForeignLanguage3ToDto(realEntity);
            }

            return root;
        }

        public bool TempExists(int id)
        {
            return _repository.Exists(id);
        }

        public void SaveOrUpdateTemp(B2EForeignLanguagesRootDTO root)
        {
            // An existing temp record is always overwritten, even when the posted values now match
            // the stored ones.
            if (TempExists(root.EmployeeCode))
            {
                UpdateTemp(root);
            }
            else
            {
                // No temp record exists on this path, so the Real values of the rebuilt root are
                // the employee's stored values, which are compared against the posted Temp values.
                var existingRoot = GetRootById(root.EmployeeCode);

                // An unchanged post creates no temp record, so a temp record is created only when
                // something differs.
                if (IsRealChanged(existingRoot, root))
                {
                    SaveTemp(root);
                }
            }
        }

        private void UpdateTemp(B2EForeignLanguagesRootDTO root)
        {
            var entity = _repository.GetById(root.EmployeeCode);
            _mapper.SetValues(entity, root);

            _repository.Update(entity);
        }

        private void SaveTemp(B2EForeignLanguagesRootDTO root)
        {
            var entity = _mapper.TempToEntity(root);

            _repository.Save(entity);
        }

        public void UpdateRealFromTemp(B2EForeignLanguagesRootDTO root)
        {
            var entity = BaseDAO.Get<EmployeeEntity>(root.EmployeeCode);
            _mapper.SetValues(entity, root);

            BaseDAO.Update(entity);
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
        /// Only existingRoot's Real values and otherRoot's Temp values are read. The result is true
        /// as soon as any one language differs.
        /// </summary>
        public bool IsRealChanged(B2EForeignLanguagesRootDTO existingRoot, B2EForeignLanguagesRootDTO otherRoot)
        {
            if (existingRoot.NotAssigned())
            {
                throw new ArgumentNullException("existingRoot");
            }

            if (otherRoot.NotAssigned())
            {
                throw new ArgumentNullException("otherRoot");
            }

            if (Equal(existingRoot.Language1.Real, otherRoot.Language1.Temp) 
            && Equal(existingRoot.Language2.Real, otherRoot.Language2.Temp) 
            && Equal(existingRoot.Language3.Real, otherRoot.Language3.Temp))
            {
                return false;
            }

            return true;
        }

        private bool Equal(B2EForeignLanguageDTO a, B2EForeignLanguageDTO b)
        {
            // a language posted without pending data (Temp) is left as it is, as TempToEntity and SetValues leave it
            if (b.NotAssigned())
            {
                return true;
            }

            // With the setting at 0, only GeneralLevelCode is compared. For example, a changed
            // ReadingLevelCode with the same language code and place counts as equal. Any other
            // setting value compares the reading, writing and speaking codes and ignores the
            // general code.
            if (SettingsHelper.Instance.ShowLanguageLevelAsGeneral == 0)
            {
                if (a.GeneralLevelCode != b.GeneralLevelCode)
                {
                    return false;
                }
            }
            else
            {
                if (a.ReadingLevelCode != b.ReadingLevelCode
                    || a.WritingLevelCode != b.WritingLevelCode
                    || a.SpeakingLevelCode != b.SpeakingLevelCode)
                {
                    return false;
                }
            }

            // The language code and the learned place are compared in both level modes.
            if (a.LanguageCode != b.LanguageCode
                || a.LearnedPlace != b.LearnedPlace)
            {
                return false;
            }
            return true;
        }
    }
}
