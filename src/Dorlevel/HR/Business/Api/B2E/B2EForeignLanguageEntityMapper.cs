/*
 * Converts an employee's up to three foreign-language slots between stored records and the B2E
 * transfer objects, in both directions. Six read methods each take one numbered slot from either
 * the employee record or the separate B2E language record. Each returns a DTO holding that slot's
 * raw codes plus, where present, the related language and level objects. TempToEntity builds a new
 * B2E language record from the Temp part of each slot in a root DTO, while the two SetValues
 * overloads write the same Temp data onto an existing record. Only the SetValues overloads read
 * the global ShowLanguageLevelAsGeneral setting, which decides which level codes they overwrite.
 */
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Business.Api.B2E
{
    /// <summary>
    /// Has no fields, so each call depends only on its arguments and, for SetValues, the current
    /// settings; one instance can be reused for any number of conversions.
    /// </summary>
    public class B2EForeignLanguageMapper
    {
        /// <summary>
        /// Reads slot 1 of the employee record; the slot-2 and slot-3 methods below are the same
        /// with the number changed, so a field added to one must be added to all three. The code
        /// fields are copied unconditionally, so a code can be present even when the matching
        /// related object is not loaded.
        /// </summary>
        public B2EForeignLanguageDTO EmployeeEntityForeignLanguage1ToDto(EmployeeEntity employeeEntity)
        {
            // Plain code fields are copied as they are, including null or empty values, so the DTO
            // mirrors the stored codes exactly.
            var result = new B2EForeignLanguageDTO
            {
                LanguageCode = employeeEntity.Language1Code,
                LearnedPlace = employeeEntity.Language1LearnedPlace,
                ReadingLevelCode = employeeEntity.Language1ReadingCode,
                WritingLevelCode = employeeEntity.Language1WritingCode,
                SpeakingLevelCode = employeeEntity.Language1SpeakingCode,
                GeneralLevelCode = employeeEntity.Language1GeneralCode,
            };

            // Each related object is converted only when Assigned() returns true for it; otherwise
            // the DTO property keeps its default. For example, with Language1Code set but
            // Language1 not assigned, the result has LanguageCode filled and Language left unset.
            if (employeeEntity.Language1.Assigned())
                result.Language = employeeEntity.Language1.InjectFrom<LanguageDTO>();
            // The four level objects all map to the same ForeignLanguageLevelDTO type and differ
            // only in which DTO property receives them.
            if (employeeEntity.Language1Reading.Assigned())
                result.ReadingLevel = employeeEntity.Language1Reading.InjectFrom<ForeignLanguageLevelDTO>();
            if (employeeEntity.Language1Writing.Assigned())
                result.WritingLevel = employeeEntity.Language1Writing.InjectFrom<ForeignLanguageLevelDTO>();
            if (employeeEntity.Language1Speaking.Assigned())
                result.SpeakingLevel = employeeEntity.Language1Speaking.InjectFrom<ForeignLanguageLevelDTO>();
            if (employeeEntity.Language1General.Assigned())
                result.GeneralLevel = employeeEntity.Language1General.InjectFrom<ForeignLanguageLevelDTO>();

            // A new DTO is built on every call; nothing is kept between calls.
            return result;
        }

        /// <summary>
        /// Same mapping as the slot-1 version, reading the Language2 fields of the employee record.
        /// </summary>
        public B2EForeignLanguageDTO EmployeeEntityForeignLanguage2ToDto(EmployeeEntity employeeEntity)
        {
            var result = new B2EForeignLanguageDTO
            {
                LanguageCode = employeeEntity.Language2Code,
                LearnedPlace = employeeEntity.Language2LearnedPlace,
                ReadingLevelCode = employeeEntity.Language2ReadingCode,
                WritingLevelCode = employeeEntity.Language2WritingCode,
                SpeakingLevelCode = employeeEntity.Language2SpeakingCode,
                GeneralLevelCode = employeeEntity.Language2GeneralCode,
            };

            if (employeeEntity.Language2.Assigned())
                result.Language = employeeEntity.Language2.InjectFrom<LanguageDTO>();
            if (employeeEntity.Language2Reading.Assigned())
                result.ReadingLevel = employeeEntity.Language2Reading.InjectFrom<ForeignLanguageLevelDTO>();
            if (employeeEntity.Language2Writing.Assigned())
                result.WritingLevel = employeeEntity.Language2Writing.InjectFrom<ForeignLanguageLevelDTO>();
            if (employeeEntity.Language2Speaking.Assigned())
                result.SpeakingLevel = employeeEntity.Language2Speaking.InjectFrom<ForeignLanguageLevelDTO>();
            if (employeeEntity.Language2General.Assigned())
                result.GeneralLevel = employeeEntity.Language2General.InjectFrom<ForeignLanguageLevelDTO>();

            return result;
        }

        /// <summary>
        /// Same mapping for slot 3 of the employee record.
        /// </summary>
        public B2EForeignLanguageDTO EmployeeEntityForeignLanguage3ToDto(EmployeeEntity employeeEntity)
        {
            var result = new B2EForeignLanguageDTO
            {
                LanguageCode = employeeEntity.Language3Code,
                LearnedPlace = employeeEntity.Language3LearnedPlace,
                ReadingLevelCode = employeeEntity.Language3ReadingCode,
                WritingLevelCode = employeeEntity.Language3WritingCode,
                SpeakingLevelCode = employeeEntity.Language3SpeakingCode,
                GeneralLevelCode = employeeEntity.Language3GeneralCode,
            };

            if (employeeEntity.Language3.Assigned())
                result.Language = employeeEntity.Language3.InjectFrom<LanguageDTO>();
            if (employeeEntity.Language3Reading.Assigned())
                result.ReadingLevel = employeeEntity.Language3Reading.InjectFrom<ForeignLanguageLevelDTO>();
            if (employeeEntity.Language3Writing.Assigned())
                result.WritingLevel = employeeEntity.Language3Writing.InjectFrom<ForeignLanguageLevelDTO>();
            if (employeeEntity.Language3Speaking.Assigned())
                result.SpeakingLevel = employeeEntity.Language3Speaking.InjectFrom<ForeignLanguageLevelDTO>();
            if (employeeEntity.Language3General.Assigned())
                result.GeneralLevel = employeeEntity.Language3General.InjectFrom<ForeignLanguageLevelDTO>();

            return result;
        }

        /// <summary>
        /// Reads slot 1 of the separate B2E language record instead of the employee record. Its
        /// field names match the employee version, so the logic is identical and changes should be
        /// kept in step across all six read methods.
        /// </summary>
        public B2EForeignLanguageDTO EntityForeignLanguage1ToDto(Entity.B2E.B2EForeignLanguageEntity entity)
        {
            var result = new B2EForeignLanguageDTO
            {
                LanguageCode = entity.Language1Code,
                LearnedPlace = entity.Language1LearnedPlace,
                ReadingLevelCode = entity.Language1ReadingCode,
                WritingLevelCode = entity.Language1WritingCode,
                SpeakingLevelCode = entity.Language1SpeakingCode,
                GeneralLevelCode = entity.Language1GeneralCode
            };

            // Same guard as in the employee versions: a related object that Assigned() rejects
            // leaves the matching DTO property at its default.
            if (entity.Language1.Assigned())
                result.Language = entity.Language1.InjectFrom<LanguageDTO>();
            if (entity.Language1Reading.Assigned())
                result.ReadingLevel = entity.Language1Reading.InjectFrom<ForeignLanguageLevelDTO>();
            if (entity.Language1Writing.Assigned())
                result.WritingLevel = entity.Language1Writing.InjectFrom<ForeignLanguageLevelDTO>();
            if (entity.Language1Speaking.Assigned())
                result.SpeakingLevel = entity.Language1Speaking.InjectFrom<ForeignLanguageLevelDTO>();
            if (entity.Language1General.Assigned())
                result.GeneralLevel = entity.Language1General.InjectFrom<ForeignLanguageLevelDTO>();

            return result;
        }

        /// <summary>
        /// Slot-2 counterpart for the B2E language record.
        /// </summary>
        public B2EForeignLanguageDTO EntityForeignLanguage2ToDto(Entity.B2E.B2EForeignLanguageEntity entity)
        {
            var result = new B2EForeignLanguageDTO
            {
                LanguageCode = entity.Language2Code,
                LearnedPlace = entity.Language2LearnedPlace,
                ReadingLevelCode = entity.Language2ReadingCode,
                WritingLevelCode = entity.Language2WritingCode,
                SpeakingLevelCode = entity.Language2SpeakingCode,
                GeneralLevelCode = entity.Language2GeneralCode
            };

            if (entity.Language2.Assigned())
                result.Language = entity.Language2.InjectFrom<LanguageDTO>();
            if (entity.Language2Reading.Assigned())
                result.ReadingLevel = entity.Language2Reading.InjectFrom<ForeignLanguageLevelDTO>();
            if (entity.Language2Writing.Assigned())
                result.WritingLevel = entity.Language2Writing.InjectFrom<ForeignLanguageLevelDTO>();
            if (entity.Language2Speaking.Assigned())
                result.SpeakingLevel = entity.Language2Speaking.InjectFrom<ForeignLanguageLevelDTO>();
            if (entity.Language2General.Assigned())
                result.GeneralLevel = entity.Language2General.InjectFrom<ForeignLanguageLevelDTO>();

            return result;
        }

        /// <summary>
        /// Slot-3 counterpart for the B2E language record.
        /// </summary>
        public B2EForeignLanguageDTO EntityForeignLanguage3ToDto(Entity.B2E.B2EForeignLanguageEntity entity)
        {
            var result = new B2EForeignLanguageDTO
            {
                LanguageCode = entity.Language3Code,
                LearnedPlace = entity.Language3LearnedPlace,
                ReadingLevelCode = entity.Language3ReadingCode,
                WritingLevelCode = entity.Language3WritingCode,
                SpeakingLevelCode = entity.Language3SpeakingCode,
                GeneralLevelCode = entity.Language3GeneralCode
            };

            if (entity.Language3.Assigned())
                result.Language = entity.Language3.InjectFrom<LanguageDTO>();
            if (entity.Language3Reading.Assigned())
                result.ReadingLevel = entity.Language3Reading.InjectFrom<ForeignLanguageLevelDTO>();
            if (entity.Language3Writing.Assigned())
                result.WritingLevel = entity.Language3Writing.InjectFrom<ForeignLanguageLevelDTO>();
            if (entity.Language3Speaking.Assigned())
                result.SpeakingLevel = entity.Language3Speaking.InjectFrom<ForeignLanguageLevelDTO>();
            if (entity.Language3General.Assigned())
                result.GeneralLevel = entity.Language3General.InjectFrom<ForeignLanguageLevelDTO>();

            return result;
        }

        /// <summary>
        /// Builds a new B2E language record from the root DTO, reading only the Temp part of each
        /// slot; EmployeeCode ties the record to its employee.
        /// </summary>
        public Entity.B2E.B2EForeignLanguageEntity TempToEntity(B2EForeignLanguagesRootDTO root)
        {
            // EmployeeCode is set before any slot, so the record carries it even when no slot has
            // Temp data.
            var entity = new Entity.B2E.B2EForeignLanguageEntity
            {
                EmployeeCode = root.EmployeeCode
            };
            // A slot whose Temp is not assigned is skipped as a whole, leaving all six of its
            // fields at the entity's defaults. Unlike SetValues, this method copies the general
            // code and all three skill codes together, whatever the ShowLanguageLevelAsGeneral
            // setting is.
            if (root.Language1.Temp.Assigned())
            {
                entity.Language1Code = root.Language1.Temp.LanguageCode;
                entity.Language1LearnedPlace = root.Language1.Temp.LearnedPlace;
                entity.Language1ReadingCode = root.Language1.Temp.ReadingLevelCode;
                entity.Language1WritingCode = root.Language1.Temp.WritingLevelCode;
                entity.Language1SpeakingCode = root.Language1.Temp.SpeakingLevelCode;
                entity.Language1GeneralCode = root.Language1.Temp.GeneralLevelCode;
            }
            if (root.Language2.Temp.Assigned())
            {
                entity.Language2Code = root.Language2.Temp.LanguageCode;
                entity.Language2LearnedPlace = root.Language2.Temp.LearnedPlace;
                entity.Language2ReadingCode = root.Language2.Temp.ReadingLevelCode;
                entity.Language2WritingCode = root.Language2.Temp.WritingLevelCode;
                entity.Language2SpeakingCode = root.Language2.Temp.SpeakingLevelCode;
                entity.Language2GeneralCode = root.Language2.Temp.GeneralLevelCode;
            }
            if (root.Language3.Temp.Assigned())
            {
                entity.Language3Code = root.Language3.Temp.LanguageCode;
                entity.Language3LearnedPlace = root.Language3.Temp.LearnedPlace;
                entity.Language3ReadingCode = root.Language3.Temp.ReadingLevelCode;
                entity.Language3WritingCode = root.Language3.Temp.WritingLevelCode;
                entity.Language3SpeakingCode = root.Language3.Temp.SpeakingLevelCode;
                entity.Language3GeneralCode = root.Language3.Temp.GeneralLevelCode;
            }
            // Returns the new record without saving it; storing it is left to the caller.
            return entity;
        }

        /// <summary>
        /// Updates an existing B2E language record in place rather than building a new one, so any
        /// field not written below keeps its stored value.
        /// </summary>
        public void SetValues(Entity.B2E.B2EForeignLanguageEntity dest, B2EForeignLanguagesRootDTO src)
        {
            // Language code and learned place are written for each slot with assigned Temp data,
            // whatever the setting; a slot without Temp data is left untouched.
            if (src.Language1.Temp.Assigned()) dest.Language1Code = src.Language1.Temp.LanguageCode;
            if (src.Language2.Temp.Assigned()) dest.Language2Code = src.Language2.Temp.LanguageCode;
            if (src.Language3.Temp.Assigned()) dest.Language3Code = src.Language3.Temp.LanguageCode;
            if (src.Language1.Temp.Assigned()) dest.Language1LearnedPlace = src.Language1.Temp.LearnedPlace;
            if (src.Language2.Temp.Assigned()) dest.Language2LearnedPlace = src.Language2.Temp.LearnedPlace;
            if (src.Language3.Temp.Assigned()) dest.Language3LearnedPlace = src.Language3.Temp.LearnedPlace;

            // The setting selects which level codes are written: 0 writes only the general code, 1
            // writes only the reading, writing and speaking codes, and any other value writes
            // none. For example, with the setting at 1 and slot 2 assigned, Language2Code,
            // Language2LearnedPlace and the three skill codes change, while Language2GeneralCode
            // keeps its old value.
            if (SettingsHelper.Instance.ShowLanguageLevelAsGeneral == 0)
            {
                if (src.Language1.Temp.Assigned()) dest.Language1GeneralCode = src.Language1.Temp.GeneralLevelCode;
                if (src.Language2.Temp.Assigned()) dest.Language2GeneralCode = src.Language2.Temp.GeneralLevelCode;
                if (src.Language3.Temp.Assigned()) dest.Language3GeneralCode = src.Language3.Temp.GeneralLevelCode;
            }
            else if (SettingsHelper.Instance.ShowLanguageLevelAsGeneral == 1)
            {
                // Each line repeats the Assigned() check for its own slot, so slots are handled
                // independently; slot 1 can be updated while slot 3 is skipped.
                if (src.Language1.Temp.Assigned()) dest.Language1ReadingCode = src.Language1.Temp.ReadingLevelCode;
                if (src.Language1.Temp.Assigned()) dest.Language1WritingCode = src.Language1.Temp.WritingLevelCode;
                if (src.Language1.Temp.Assigned()) dest.Language1SpeakingCode = src.Language1.Temp.SpeakingLevelCode;
                if (src.Language2.Temp.Assigned()) dest.Language2ReadingCode = src.Language2.Temp.ReadingLevelCode;
                if (src.Language2.Temp.Assigned()) dest.Language2WritingCode = src.Language2.Temp.WritingLevelCode;
                if (src.Language2.Temp.Assigned()) dest.Language2SpeakingCode = src.Language2.Temp.SpeakingLevelCode;
                if (src.Language3.Temp.Assigned()) dest.Language3ReadingCode = src.Language3.Temp.ReadingLevelCode;
                if (src.Language3.Temp.Assigned()) dest.Language3WritingCode = src.Language3.Temp.WritingLevelCode;
                if (src.Language3.Temp.Assigned()) dest.Language3SpeakingCode = src.Language3.Temp.SpeakingLevelCode;
            }
        }

        /// <summary>
        /// Same update as the overload above, applied to the employee record's own language fields.
        /// Both overloads must change together, or the two records will diverge for the same input.
        /// </summary>
        public void SetValues(Dorlevel.HR.Entity.Employee.EmployeeEntity dest, B2EForeignLanguagesRootDTO src)
        {
            if (src.Language1.Temp.Assigned()) dest.Language1Code = src.Language1.Temp.LanguageCode;
            if (src.Language2.Temp.Assigned()) dest.Language2Code = src.Language2.Temp.LanguageCode;
            if (src.Language3.Temp.Assigned()) dest.Language3Code = src.Language3.Temp.LanguageCode;
            if (src.Language1.Temp.Assigned()) dest.Language1LearnedPlace = src.Language1.Temp.LearnedPlace;
            if (src.Language2.Temp.Assigned()) dest.Language2LearnedPlace = src.Language2.Temp.LearnedPlace;
            if (src.Language3.Temp.Assigned()) dest.Language3LearnedPlace = src.Language3.Temp.LearnedPlace;

            // Same setting-driven choice: 0 overwrites the general codes only, 1 overwrites the
            // three skill codes only, and any other value overwrites no level codes.
            if (SettingsHelper.Instance.ShowLanguageLevelAsGeneral == 0)
            {
                if (src.Language1.Temp.Assigned()) dest.Language1GeneralCode = src.Language1.Temp.GeneralLevelCode;
                if (src.Language2.Temp.Assigned()) dest.Language2GeneralCode = src.Language2.Temp.GeneralLevelCode;
                if (src.Language3.Temp.Assigned()) dest.Language3GeneralCode = src.Language3.Temp.GeneralLevelCode;
            }
            else if (SettingsHelper.Instance.ShowLanguageLevelAsGeneral == 1)
            {
                // Skill codes for slots without assigned Temp data are left as stored, so an
                // earlier value survives a partial update.
                if (src.Language1.Temp.Assigned()) dest.Language1ReadingCode = src.Language1.Temp.ReadingLevelCode;
                if (src.Language1.Temp.Assigned()) dest.Language1WritingCode = src.Language1.Temp.WritingLevelCode;
                if (src.Language1.Temp.Assigned()) dest.Language1SpeakingCode = src.Language1.Temp.SpeakingLevelCode;
                if (src.Language2.Temp.Assigned()) dest.Language2ReadingCode = src.Language2.Temp.ReadingLevelCode;
                if (src.Language2.Temp.Assigned()) dest.Language2WritingCode = src.Language2.Temp.WritingLevelCode;
                if (src.Language2.Temp.Assigned()) dest.Language2SpeakingCode = src.Language2.Temp.SpeakingLevelCode;
                if (src.Language3.Temp.Assigned()) dest.Language3ReadingCode = src.Language3.Temp.ReadingLevelCode;
                if (src.Language3.Temp.Assigned()) dest.Language3WritingCode = src.Language3.Temp.WritingLevelCode;
                if (src.Language3.Temp.Assigned()) dest.Language3SpeakingCode = src.Language3.Temp.SpeakingLevelCode;
            }
        }
    }
}
