namespace Dorlevel.HR.Entity.Employee
{
	using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Attributes;

	using Dorlevel.HR.Resource;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Entity.Enums.Absence;
    using Dorlevel.HR.Entity.Enums.Employee;

	///<summary>
	///EmployeeDepartmentPositionEntity sınıfı.
	///</summary>
	public class EmployeeDepartmentPositionEntity : NEntity
	{
		///<summary>
		///EmployeeId özelliği
		///</summary>
		public virtual int EmployeeId { get; set; }

		///<summary>
		///Name özelliği
		///</summary>
		[HRDisplayName(LangHRCommon.ldName)]
		public virtual string Name { get; set; }

		///<summary>
		///Surname özelliği
		///</summary>
		[HRDisplayName(LangHRCommon.ldSurname)]
		public virtual string Surname { get; set; }

		///<summary>
		///DepartmentName özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldDepartment)]
		public virtual string DepartmentName { get; set; }

		///<summary>
		///PositionName özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldPosition)]
		public virtual string PositionName { get; set; }

		///<summary>
		///SupervisorId özelliği
		///</summary>
		public virtual int SupervisorId { get; set; }

		///<summary>
		///MainRegionCode özelliği
		///</summary>
		public virtual string MainRegionCode { get; set; }

		///<summary>
		///SubRegionCode özelliği
		///</summary>
		public virtual string SubRegionCode { get; set; }

		///<summary>
		///SectionCode özelliği
		///</summary>
		public virtual string SectionCode { get; set; }

		///<summary>
		///DepartmentCode özelliği
		///</summary>
		public virtual string DepartmentCode { get; set; }

		///<summary>
		///UnitCode özelliği
		///</summary>
		public virtual string UnitCode { get; set; }

		///<summary>
		///PositionCode özelliği
		///</summary>
		public virtual string PositionCode { get; set; }

		///<summary>
		///CollarType özelliği
		///</summary>
		public virtual string CollarType { get; set; }

		///<summary>
		///Selected özelliği
		///</summary>
		public virtual int Selected { get; set; }

		///<summary>
		///Değişebilir üst sınıf EID özelliği
		///</summary>
		public override string EID 
		{
			get
			{
				// EID is EmployeeId, so when one employee has several department or position rows,
				// all of them report the same EID. Code that groups or looks up by EID receives
				// every such row together.
				return EmployeeId.ToString();
			}
		
		}


	}
}
