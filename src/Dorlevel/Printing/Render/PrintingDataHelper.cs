/*
 * Fills employee, absentee, employee lookup, debit form and debit form item DTOs with placeholder
 * content, writing into the object the caller passes in. Text properties receive the translated
 * caption produced by NLanguageResource.Translate, date properties receive the current local date,
 * numeric properties receive zero and enum properties receive fixed members. The methods share no
 * state and need no particular call order. Properties a method does not assign keep whatever value
 * the caller's object already held.
 */
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Debit;

namespace Dorlevel.Printing.Render
{
    /// <summary>
    /// Stateless static helper, so its methods can be called in any order or combination on
    /// separate objects.
    /// </summary>
    public static class PrintingDataHelper
    {
        /// <summary>
        /// Populcates the specified employee.
        /// </summary>
        /// <param name="dto">The employee.</param>
        public static void SetEmployeeData(EmployeeDTO dto)
        {
            // Numeric keys are zeroed rather than left as they were, so the record reads as an
            // empty entry whose visible content comes only from the caption strings below. A null
            // dto fails here, on the first assignment, with a NullReferenceException.
            dto.Code = 0;
            // Each string property receives a translated caption from the LangEmployee keys, so a
            // rendered field shows its own label text instead of data.
            dto.Code1Code = NLanguageResource.Translate(LangEmployee.Code);
            dto.Code2Code = NLanguageResource.Translate(LangEmployee.Code2);
            dto.Code3Code = NLanguageResource.Translate(LangEmployee.Code3);
            dto.Code4Code = NLanguageResource.Translate(LangEmployee.Code4);
            dto.Code5Code = NLanguageResource.Translate(LangEmployee.Code5);
            dto.Code6Code = NLanguageResource.Translate(LangEmployee.Code6);
            dto.Code7Code = NLanguageResource.Translate(LangEmployee.Code7);
            dto.Code8Code = NLanguageResource.Translate(LangEmployee.Code8);
            dto.Company = NLanguageResource.Translate(LangEmployee.Company);
            // DateTime.Today is the local date with a midnight time part, so every date field set
            // in this method holds the same value.
            dto.DateOfBirth = System.DateTime.Today;
            dto.Department = NLanguageResource.Translate(LangEmployee.Department);
            dto.DepartmentCode = NLanguageResource.Translate(LangEmployee.DepartmentCode);
            dto.DepartmentName = NLanguageResource.Translate(LangEmployee.DepartmentName);
            dto.Description = NLanguageResource.Translate(LangEmployee.Description);
            dto.EmployeeCode = NLanguageResource.Translate(LangEmployee.EmployeeCode);
            // The collar type and gender cannot carry caption text, so fixed enum members are
            // assigned instead.
            dto.EmployeeCollar = EmployeeCollarTypeEnum.White;
            dto.Gender = GenderEnum.E;
            dto.GraduatedEducationLevel = NLanguageResource.Translate(LangEmployee.GraduatedEducationLevel);
            dto.Group = NLanguageResource.Translate(LangEmployee.Group);
            dto.GroupCode = NLanguageResource.Translate(LangEmployee.GroupCode);
            dto.GroupName = NLanguageResource.Translate(LangEmployee.GroupName);
            dto.InsuranceNumber = NLanguageResource.Translate(LangEmployee.InsuranceNumber);
            dto.MainRegion = NLanguageResource.Translate(LangEmployee.MainRegion);
            dto.MainRegionCode = NLanguageResource.Translate(LangEmployee.MainRegionCode);
            dto.MainRegionName = NLanguageResource.Translate(LangEmployee.MainRegionName);
            dto.Name = NLanguageResource.Translate(LangEmployee.EmployeeName);
            dto.NameSurname = NLanguageResource.Translate(LangEmployee.EmployeeNameSurname);
            dto.Position = NLanguageResource.Translate(LangEmployee.Position);
            dto.PositionCode = NLanguageResource.Translate(LangEmployee.PositionCode);
            dto.PositionName = NLanguageResource.Translate(LangEmployee.PositionName);
            dto.Section = NLanguageResource.Translate(LangEmployee.Section);
            dto.SectionCode = NLanguageResource.Translate(LangEmployee.SectionCode);
            dto.SectionName = NLanguageResource.Translate(LangEmployee.SectionName);
            // This shares the date-of-birth value, so a layout that subtracts the two dates gets
            // zero.
            dto.StructureEntranceDate = System.DateTime.Today;
            dto.SubRegion = NLanguageResource.Translate(LangEmployee.SubRegion);
            dto.SubRegionCode = NLanguageResource.Translate(LangEmployee.SubRegionCode);
            dto.SubRegionName = NLanguageResource.Translate(LangEmployee.SubRegionName);
            dto.SupervisorId = NLanguageResource.Translate(LangEmployee.SupervisorId);
            dto.SupervisorName = NLanguageResource.Translate(LangEmployee.SupervisorName);
            dto.Surname = NLanguageResource.Translate(LangEmployee.Surname);
            dto.Unit = NLanguageResource.Translate(LangEmployee.Unit);
            dto.UnitCode = NLanguageResource.Translate(LangEmployee.UnitCode);
            dto.UnitName = NLanguageResource.Translate(LangEmployee.UnitName);
        }

        /// <summary>
        /// Populcates the specified AbsenteeDTO.
        /// </summary>
        /// <param name="dto">The AbsenteeDTO.</param>
        public static void SetAbsenteeData(AbsenteeDTO dto)
        {
            // All five date properties in this method are set to the same local date, so any span
            // computed between them, such as begin to back-to-work, is zero days.
            dto.AbsenteeBeginDate = System.DateTime.Today;
            dto.AbsenteeReason = NLanguageResource.Translate(LangEmployee.AbsenteeReason);
            dto.AbsenteeType = NLanguageResource.Translate(LangEmployee.AbsenteeType);
            // This caption comes from the LangAbsence key set, while the other text captions in
            // this method come from LangEmployee or LangHRCommon.
            dto.AbsenteeTypeCode = NLanguageResource.Translate(LangAbsence.AbsenceTypeCode);
            dto.AttainableAdress = NLanguageResource.Translate(LangEmployee.AttainableAdress);
            dto.AttainablePhone = NLanguageResource.Translate(LangEmployee.AttainablePhone);
            dto.BackToWorkDate = System.DateTime.Today;
            dto.EmployeeId = 0;
            // IsPaid receives a caption string like the other text fields, not a true or false
            // value.
            dto.IsPaid = NLanguageResource.Translate(LangEmployee.EmployeeIsPaid);
            dto.RealisationBackToWorkDate = System.DateTime.Today;
            dto.RealisationBeginDate = System.DateTime.Today;
            // Realised and requested day and hour counts are all zero, matching the zero-length
            // date ranges above.
            dto.RealisationDays = 0;
            dto.RealisationHours = 0;
            dto.RequestDate = System.DateTime.Today;
            dto.RequestedDays = 0;
            dto.RequestedHours = 0;
            // The approval employee list is filled with a single caption from the shared HR
            // resource keys rather than any employee entries.
            dto.ApprovalEmployees = NLanguageResource.Translate(LangHRCommon.ApprovalEmployees);
        }

        /// <summary>
        /// Populcates the specified EmployeeLookUpDTO.
        /// </summary>
        /// <param name="dto">The EmployeeLookUpDTO.</param>
        public static void SetEmployeeLookUpData(EmployeeLookUpDTO dto)
        {
            // Follows SetEmployeeData for the properties the two DTOs have in common, with the
            // same keys and fixed values, so the two outputs show matching captions for those
            // fields.
            dto.Code = 0;
            dto.Code1Code = NLanguageResource.Translate(LangEmployee.Code);
            dto.Code2Code = NLanguageResource.Translate(LangEmployee.Code2);
            dto.Code3Code = NLanguageResource.Translate(LangEmployee.Code3);
            dto.Code4Code = NLanguageResource.Translate(LangEmployee.Code4);
            dto.Code5Code = NLanguageResource.Translate(LangEmployee.Code5);
            dto.Code6Code = NLanguageResource.Translate(LangEmployee.Code6);
            dto.Code7Code = NLanguageResource.Translate(LangEmployee.Code7);
            dto.Code8Code = NLanguageResource.Translate(LangEmployee.Code8);
            dto.Company = NLanguageResource.Translate(LangEmployee.Company);
            dto.DateOfBirth = System.DateTime.Today;
            // Only the code-style organisation fields are set here; the Department, Group,
            // MainRegion, Position, SubRegion and Unit name and plain fields that SetEmployeeData
            // fills are not assigned for this type.
            dto.DepartmentCode = NLanguageResource.Translate(LangEmployee.DepartmentCode);
            dto.Description = NLanguageResource.Translate(LangEmployee.Description);
            dto.EmployeeCode = NLanguageResource.Translate(LangEmployee.EmployeeCode);
            dto.EmployeeCollar = EmployeeCollarTypeEnum.White;
            dto.Gender = GenderEnum.E;
            dto.GroupCode = NLanguageResource.Translate(LangEmployee.GroupCode);
            dto.InsuranceNumber = NLanguageResource.Translate(LangEmployee.InsuranceNumber);
            dto.MainRegionCode = NLanguageResource.Translate(LangEmployee.MainRegionCode);
            dto.Name = NLanguageResource.Translate(LangEmployee.EmployeeName);
            dto.NameSurname = NLanguageResource.Translate(LangEmployee.EmployeeNameSurname);
            dto.PositionCode = NLanguageResource.Translate(LangEmployee.PositionCode);
            dto.Section = NLanguageResource.Translate(LangEmployee.Section);
            dto.SectionCode = NLanguageResource.Translate(LangEmployee.SectionCode);
            dto.StructureEntranceDate = System.DateTime.Today;
            dto.SubRegionCode = NLanguageResource.Translate(LangEmployee.SubRegionCode);
            dto.SupervisorId = NLanguageResource.Translate(LangEmployee.SupervisorId);
            dto.Surname = NLanguageResource.Translate(LangEmployee.Surname);
            dto.UnitCode = NLanguageResource.Translate(LangEmployee.UnitCode);
        }

        /// <summary>
        /// Populcates the specified debit at employee material.
        /// </summary>
        /// <param name="dto">The debit at employee material.</param>
        public static void SetDebitFormData(DebitFormDTO dto)
        {
            // Codes, the design id and the status are zeroed; Status is set to the literal 0
            // rather than a named member.
            dto.Code = 0;
            dto.DelivererEmployeeCode = 0;
            dto.DesignId = 0;
            // The description and title are the only text on the form header, each taken from its
            // own caption key.
            dto.FormDescription = NLanguageResource.Translate(LangEmployee.DebitFormDesign);
            dto.FormTitle = NLanguageResource.Translate(LangEmployee.DebitFormTitle);
            dto.ReceiverEmployeeCode = 0;
            dto.Status = 0;
        }

        /// <summary>
        /// Populcates the specified debit at employee material.
        /// </summary>
        /// <param name="dto">The debit at employee material.</param>
        public static void SetDebitItem(DebitFormItemDTO dto)
        {
            // Begin and end dates are the same local date, so the item's period has zero length.
            dto.BeginDate = System.DateTime.Today;
            dto.Code = 0;
            // Every identifying number below is zero, so the item links to no form, design or
            // material instance by code.
            dto.CodeValue = NLanguageResource.Translate(LangEmployee.CodeValue);
            dto.DebitFormCode = 0;
            dto.DebitFormDesignId = 0;
            dto.DebitMaterialInstanceCode = 0;
            dto.EndDate = System.DateTime.Today;
            // The lower-case featuresString property is filled with a caption like the other text
            // fields.
            dto.featuresString = NLanguageResource.Translate(LangEmployee.DebitFormFeatures);
            dto.MaterialName = NLanguageResource.Translate(LangEmployee.DebitMaterialName);
            dto.Name = NLanguageResource.Translate(LangEmployee.DebitMaterialInstanceName);
            // A zero quantity completes the placeholder item, so any totals over such items add
            // nothing.
            dto.Quantity = 0;
        }
    }
}
