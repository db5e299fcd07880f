using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Profession definition. It implements IHaveStamp but not IHaveEntityId, so unlike grade, unit
    /// and section it carries no EntityId.
    /// </summary>
    public class ProfessionEntity : CodeNameEntity, IHaveStamp
    {
        [NStringLength(8), NRequired]
        [HRDisplayName(LangEmployee.Modul_Employee_Field_Profession_Code)]
        public override string Code { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Modul_Employee_Field_Profession_Defination)]
        public override string Name { get; set; }

        [NStringLength(20)]
        public virtual string Optional1 { get; set; }

        [NStringLength(20)]
        public virtual string Optional2 { get; set; }

        /// <summary>
        /// EID is the required Code, capped at 8 characters.
        /// </summary>
        public override string EID
        {
            get { return Code; }
        }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
