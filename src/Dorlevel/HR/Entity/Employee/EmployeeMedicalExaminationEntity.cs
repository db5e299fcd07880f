namespace Dorlevel.HR.Entity.Employee
{
    using System;
    using System.ComponentModel.DataAnnotations;

    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.Framework.Utils.Extensions;

    using Dorlevel.HR.Resource;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Entity.Enums.Absence;
    using Dorlevel.HR.Entity.Enums.Employee;
    using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Catalogs.Attributes;

	///<summary>
	///EmployeeMedicalExaminationEntity sınıfı.
	///</summary>
	public class EmployeeMedicalExaminationEntity : IdCodeNameEntity, IHaveEntityId
	{
		///<summary>
		///Code özelliği
		///</summary>
		[SkipValidation]
		[HRDisplayName(LangEmployee.ldEmployeeCodeSui)]
		public override int Code
		{
			// Code has no storage of its own; it reads and writes EmployeeId. Setting either one
			// changes the other.
			get { return EmployeeId; }
			set { EmployeeId = value; }
		}

		///<summary>
		///Description özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldNameSurnameForMedical)]
		public override string Description 
		{
			get
			{
				// When Code is judged unassigned, the description is empty even if Name and
				// Surname are filled.
				if (Code.NotAssigned())
					return string.Empty;
				// string.Format turns a null argument into an empty string, so a null Surname
				// yields the name followed by one trailing space.
				return "" + string.Format("{0} {1}", Name, Surname) + "";
			}
		
		}

		///<summary>
		///EmployeeId özelliği
		///</summary>
		public virtual int EmployeeId { get; set; }

		///<summary>
		///EmployeeCode özelliği
		///</summary>
		[NRequired]
		[HRCustomStringLength(35, 17)]
		[HRDisplayName(LangEmployee.ldEmployeeCodeSui)]
		public virtual string EmployeeCode { get; set; }

		///<summary>
		///Name özelliği
		///</summary>
		[HRCustomStringLength(50, 21)]
		[HRDisplayName(LangEmployee.ldNameSurnamePrefix)]
		public override string Name { get; set; }

		///<summary>
		///Surname özelliği
		///</summary>
		[HRCustomStringLength(50, 21)]
		[HRDisplayName(LangEmployee.ldSurnameForMedical)]
		public virtual string Surname { get; set; }

		///<summary>
		///InsuranceNumber özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldInsuranceNo)]
		public virtual string InsuranceNumber { get; set; }

		///<summary>
		///Section özelliği
		///</summary>
		[SkipValidation]
		[HRDisplayName(LangEmployee.ldSectionOrPlant)]
		[NLookup("_OrganizationalSection_HR")]
		public virtual OrganizationalSectionEntity Section { get; set; }

		///<summary>
		///SectionCode özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldSel)]
		public virtual string SectionCode { get; set; }

		///<summary>
		///Department özelliği
		///</summary>
		[SkipValidation]
		[HRDisplayName(LangEmployee.ldDepartment)]
		[NLookup("_Department_HR")]
		public virtual DepartmentEntity Department { get; set; }

		///<summary>
		///DepartmentCode özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldDepartmentCode)]
		public virtual string DepartmentCode { get; set; }

		///<summary>
		///Unit özelliği
		///</summary>
		[SkipValidation]
		[HRDisplayName(LangEmployee.ldUnit)]
		[NLookup("_Unit_HR")]
		public virtual UnitEntity Unit { get; set; }

		///<summary>
		///UnitCode özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldUnitCode)]
		public virtual string UnitCode { get; set; }

		///<summary>
		///Position özelliği
		///</summary>
		[SkipValidation]
		[HRDisplayName(LangEmployee.ldPosition)]
		[NLookup("_Position_HR")]
		public virtual PositionEntity Position { get; set; }

		///<summary>
		///PositionCode özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldPositionCode)]
		public virtual string PositionCode { get; set; }

		///<summary>
		///NameSurname özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldNameSurnameForMedical)]
		public virtual string NameSurname 
		{
			get
			{
				// Unlike Description, this never checks Code; it always returns "Name Surname",
				// and returns a single space when both are null.
				return string.Format("{0} {1}", Name, Surname);
			}
		
		}

		///<summary>
		///StructureEntranceDate özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldStructureEntranceDate)]
		[NDataType(DataType.Date)]
		public virtual DateTime? StructureEntranceDate { get; set; }

		///<summary>
		///Arayüz üye özelliği EntityId
		///</summary>
		public virtual int EntityId { get; set; }

		///<summary>
		///Arayüz üye özelliği NoAutoEntityId
		///</summary>
		public virtual bool NoAutoEntityId { get; set; }

	}
}
