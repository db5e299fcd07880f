/*
 * Defines B2E employee summary data: name, photo, contact numbers, department, position and unit
 * names, university and language names, supervisor fields and an active flag. B2EEmployeeEntity
 * adds nothing and shares every member with B2EEmployeeSummaryEntity. Description is built lazily
 * from Name and Surname and cached in a private field. GraduatedEducationLevelDisplay turns the
 * optional education-level enum into translated text. EID returns Code, or an empty string when
 * Code is null.
 */
namespace Dorlevel.HR.Entity.B2E
{
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Entity.Catalogs;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.HR.Resource;
    using Dorlevel.HR.Catalogs.Attributes;
    using System;
    using System.ComponentModel.DataAnnotations;

    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Resource;
    using Dorlevel.HR.Entity.Employee.EmployeeDetail;
    using Dorlevel.HR.Entity.Common;
    /// <summary>
    /// Declares no members of its own, so it behaves exactly like B2EEmployeeSummaryEntity under a
    /// separate type name.
    /// </summary>
    public class B2EEmployeeEntity : B2EEmployeeSummaryEntity { }

    public class B2EEmployeeSummaryEntity : CodeNameEntity, IHaveEntityId
    {
        /// <summary>
        /// Both accessors forward to the base implementation, so storage and any base behaviour for
        /// Code stay unchanged.
        /// </summary>
        public override string Code
        {
            get { return base.Code; }
            set { base.Code = value; }
        }      

        [HRDisplayName(LangEmployee.Name)]
        public override string Name { get; set; }

        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee.EmployeeLastName)]
        public virtual string Surname { get; set; }

        /// <summary>
        /// Backing field for Description. It is filled either by the setter or on the first read
        /// that finds it null or empty.
        /// </summary>
        private string _description;

        [HRDisplayName(LangEmployee.EmployeeFullName)]
        public override string Description
        {
            get
            {
                // A null or empty cache is recomputed on every read. Once it is non-empty, later
                // changes to Name, Surname or Code are not reflected. For example, Code "5", Name
                // "A" and Surname "B" give "A B". Code "0" or an empty Code gives an empty string,
                // which is recomputed on the next read. With Code "5" and both names null, the
                // result is " ", which is non-empty and therefore sticks.
                if (string.IsNullOrEmpty(_description))
                {
                    _description = (string.IsNullOrEmpty(Code) || Code == "0") ? string.Empty : string.Format("{0} {1}", this.Name, this.Surname);
                }

                return _description;
            }
            set { _description = value; }
        }

        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee.EmployeeFirstLastName)]
        public virtual string FirstSurname { get; set; }

        [HRDisplayName(LangEmployee.EmployeePhotoInformation)]
        public virtual byte[] Photo { get; set; }

        [HRDisplayName(LangEmployee.StructureEntranceDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? StructureEntranceDate { get; set; }

        [HRDisplayName(LangEmployee.EducationLevel)]
        public virtual EducationLevelEnum? GraduatedEducationLevel { get; set; }

        [HRDisplayName(LangEmployee.EducationLevel)]
        public virtual string GraduatedEducationLevelDisplay
        {
            get
            {
                // A missing level is shown as "-" rather than an empty string.
                if (!this.GraduatedEducationLevel.HasValue)
                {
                    return "-";
                }

                // The suffix is a fixed literal appended after a space; it is not taken from the
                // resource files, so it is the same in every language.
                return NLanguageResource.Translate(this.GraduatedEducationLevel) + " Mezunu";
            }
        }

        [NEmail]
        [HRDisplayName(LangEmployee.WorkEmail)]
        public virtual string WorkEmail { get; set; }

        [NDataType(DataType.PhoneNumber)]
        [HRDisplayName(LangEmployee.WorkGSM)]
        public virtual string WorkGSM { get; set; }

        [HRDisplayName(LangEmployee.EmployeeIInternalNumber)]
        public virtual string Internal1 { get; set; }
        [HRDisplayName(LangEmployee.EmployeeIInternalNumber2)]
        public virtual string Internal2 { get; set; }

        [HRDisplayName(LangEmployee.EmployeeDepartment)]
        public virtual string DepartmentName { get; set; }

        [HRDisplayName(LangEmployee.EmployeePosition)]
        public virtual string PositionName { get; set; }

        [HRDisplayName(LangEmployee.EmployeeUnit)]
        public virtual string UnitName { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityName)]
        public virtual string FirstUniversityName { get; set; }

        [HRDisplayName(LangEmployee.UniversitySection)]
        public virtual string FirstUniversitySectionName { get; set; }


        /// <summary>
        /// The second and third university names reuse the FirstUniversityName display key, and
        /// their section names all share the UniversitySection key.
        /// </summary>
        [HRDisplayName(LangEmployee.FirstUniversityName)]
        public virtual string SecondUniversityName { get; set; }

        [HRDisplayName(LangEmployee.UniversitySection)]
        public virtual string SecondUniversitySectionName { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityName)]
        public virtual string ThirdUniversityName { get; set; }

        [HRDisplayName(LangEmployee.UniversitySection)]
        public virtual string ThirdUniversitySectionName { get; set; }

        [HRDisplayName(LangEmployee.MasterUniversityName)]
        public virtual string MasterUniversityName { get; set; }

        [HRDisplayName(LangEmployee.UniversitySection)]
        public virtual string MasterUniversitySectionName { get; set; }

        [HRDisplayName(LangEmployee.DoctorateUniversityName)]
        public virtual string DoctorateUniversityName { get; set; }

        [HRDisplayName(LangEmployee.UniversitySection)]
        public virtual string DoctorateUniversitySectionName { get; set; }

        [HRDisplayName(LangEmployee.Language1Name)]
        public virtual string Language1Name { get; set; }

        /// <summary>
        /// Language2Name and Language3Name reuse the Language1Name display key.
        /// </summary>
        [HRDisplayName(LangEmployee.Language1Name)]
        public virtual string Language2Name { get; set; }

        [HRDisplayName(LangEmployee.Language1Name)]
        public virtual string Language3Name { get; set; }

        [HRCustomStringLength(255, 255)]
        [HRDisplayName(LangEmployee.SupervisorLine)]
        public virtual string SupervisorLine { get; set; }

        [HRDisplayName(LangEmployee.SupervisorId)]
        public virtual string SupervisorId { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStatus)]
        public virtual YesNoEnum? Active { get; set; }




        #region
        /// <summary>
        /// Unlike the education request's EID, this one coalesces a null Code to an empty string,
        /// so it never returns null.
        /// </summary>
        public override string EID
        {
            get { return Code ?? string.Empty; }
        }

        /// <summary>
        /// EntityId and NoAutoEntityId satisfy IHaveEntityId.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
    }
}
#endregion
