namespace Dorlevel.HR.Entity.Employee
{
	using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.Framework.Utils.Extensions;

	using Dorlevel.HR.Resource;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Entity.Enums.Absence;
    using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Catalogs.Attributes;

	///<summary>
	///EmployeeNameSecondNameEntity sınıfı.
	///</summary>
	public class EmployeeNameSecondNameEntity : IdCodeNameEntity, IHaveEntityId
	{
		///<summary>
		///Code özelliği
		///</summary>
		[SkipValidation]
		[HRDisplayName(LangEmployee.ldEmployeeCodeSui)]
		public override int Code
		{
			// Code is an alias for EmployeeId, so writing Code overwrites EmployeeId.
			get { return EmployeeId; }
			set { EmployeeId = value; }
		}

		///<summary>
		///Description özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldNameSurnamePrefix)]
		public override string Description 
		{
			get
			{
				// When Code is judged unassigned, the description is empty.
				if (Code.NotAssigned())
					return string.Empty;
				// Shows the stored NameSecondName as is. It is not rebuilt from Name and
				// SecondName, so editing those leaves the description unchanged. A null value
				// gives an empty string.
				return "" + string.Format("{0}",NameSecondName) + "";
			}
		
		}

		///<summary>
		///EmployeeId özelliği
		///</summary>
		public virtual int EmployeeId { get; set; }

		///<summary>
		///Name özelliği
		///</summary>
		[HRCustomStringLength(50, 21)]
		[HRDisplayName(LangEmployee.ldNameSurnamePrefix)]
		public override string Name { get; set; }

		///<summary>
		///SecondName özelliği
		///</summary>
		[HRCustomStringLength(50, 21)]
		[HRDisplayName(LangEmployee.ldNameSecondNameLookup)]
		public virtual string SecondName { get; set; }

		///<summary>
		///NameSecondName özelliği
		///</summary>
		public virtual string NameSecondName { get; set; }

		///<summary>
		///EmployeeCode özelliği
		///</summary>
		[NRequired]
		[HRCustomStringLength(35, 17)]
		[HRDisplayName(LangEmployee.ldEmployeeCodeSui)]
		public virtual string EmployeeCode { get; set; }

		///<summary>
		///Active özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldActive)]
		public virtual YesNoEnum? Active { get; set; }

		///<summary>
		///Değişebilir üst sınıf EID özelliği
		///</summary>
		public override string EID 
		{
			get
			{
				// EID follows EmployeeId, the same value Code exposes.
				return EmployeeId.ToString();
			}
		
		}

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
