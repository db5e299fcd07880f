/*
 * Describes an examination type through the id, code and name inherited from IdCodeNameDTO. It
 * overrides Code and Name only to attach required, length and display-name attributes. It adds a
 * remark, an optional AsGeneral flag and EntityId settings.
 */
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.SafetyAndHealth.Settings;
using Dorlevel.HR.Entity.PayrollManagement.Settings;
using Dorlevel.HR.DTO.Enums;
using YesNoEnum = Dorlevel.HR.Entity.YesNoEnum;


namespace Dorlevel.HR.DTO.SafetyAndHealth
{
	public class ExaminationTypeDTO : IdCodeNameDTO, IHRDTO
	{
		[NRequired]
		[NStringLength(8)]
		[HRDisplayName(LangSafetyAndHealth.Storage_Code)]
		public override string Code{ get; set; }
		[NStringLength(100)]
		[HRDisplayName(LangSafetyAndHealth.Field_ExaminationDefinitionDTO_Name)]
		public override string Name{ get; set; }
		[NStringLength(250)]
		[HRDisplayName(LangEmployee.Field_CustomField_Remark)]
		public virtual string Remark{ get; set; }
		/// <summary>
		/// YesNoEnum resolves through the using alias to Dorlevel.HR.Entity.YesNoEnum, which fixes
		/// the type even though Dorlevel.HR.DTO.Enums is also imported; null leaves the choice
		/// unset.
		/// </summary>
		[HRDisplayName(LangEducation.Field_EducationType_AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }
	}
}
