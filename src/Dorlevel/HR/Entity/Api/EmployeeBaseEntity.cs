using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Common;

namespace Dorlevel.HR.Entity.Api
{
    public class EmployeeBaseEntity : NEntity, IHaveEntityId, IHaveStamp
    {
        public virtual int EmployeeId { get; set; }
        public virtual string EmployeeCode { get; set; }
        public virtual YesNoEnum? Active { get; set; }
        public virtual int EntityId { get; set; }
        public virtual string Company { get; set; }
        public virtual string RegistrationNumber { get; set; }
        public virtual int? CandidateCode { get; set; }
        public virtual string Name { get; set; }
        public virtual string SecondName { get; set; }
        public virtual string Surname { get; set; }
        public virtual string FirstSurname { get; set; }
        /// <summary>
        /// Given names come first, then surnames, joined by single spaces. SecondName and
        /// FirstSurname are added only when Assigned() holds for them. For example, Name "Ali",
        /// SecondName "Can", FirstSurname unset and Surname "Kaya" gives "Ali Can Kaya". A null
        /// Name or Surname formats as an empty slot and does not throw.
        /// </summary>
        public virtual string FullName { get { return string.Format("{0} {1}", SecondName.Assigned() ? Name + " " + SecondName : Name, FirstSurname.Assigned() ? FirstSurname + " " + Surname : Surname); } }
        public virtual string Appellation { get; set; }
        public virtual string AcademicalAppellation { get; set; }
        public virtual string JobDescription { get; set; }
        public virtual int? SupervisorId { get; set; }
        public virtual CivilStateEnum? CivilState { get; set; }
        public virtual EducationLevelEnum? CurrentEducationLevel { get; set; }
        public virtual EducationLevelEnum? GraduatedEducationLevel { get; set; }
        public virtual EmployeeCollarTypeEnum? EmployeeCollar { get; set; }
        public virtual DateTime? StructureEntranceDate { get; set; }
        public virtual DateTime? AbsenceCalcBaseDate { get; set; }
        public virtual string InsuranceNumber { get; set; }
        public virtual DateTime? InsuranceFirstEntranceDate { get; set; }
        public virtual char InternalInsuranceState { get; set; }
        public virtual string PensionaryNumber { get; set; }
        public virtual DateTime? DateOfRetirement { get; set; }

        public override string EID
        {
            // EID is EmployeeId as text, so an unset EmployeeId gives "0".
            get { return EmployeeId.ToString(); }
        }

        public virtual bool NoAutoEntityId { get; set; }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
