/*
 * Holds a scenario's id, code, name, an activity state and the date it was recorded. The state is
 * stored only as the byte in InternalActive. Active reads and writes that byte as an enum, and
 * ActiveDisplay turns it into text. All three therefore always agree.
 */
#region Using

using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Organization;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;

#endregion Using

namespace Dorlevel.HR.DTO.Organization.ScenarioDetails
{
    public class ScenarioDTO : IdCodeNameDTO, IHRDTO
    {
        public override int Id
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployee.Scenario_Code)]
        public override string Code
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployee.Scenario_Name)]
        public override string Name
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployee.Scenario_Active)]
        public virtual byte InternalActive
        {
            get;
            set;
        }

        [EnumFilterDescriptor("ScenarioStateEnum")]
        [HRDisplayName(LangEmployee.Scenario_Active)]
        public virtual ScenarioStateEnum? Active
        {
            get
            {
                // Enum.ToObject accepts any byte, even one with no named member. So this never
                // returns null, even though the type is nullable.
                return (ScenarioStateEnum)Enum.ToObject(typeof(ScenarioStateEnum), InternalActive);
            }
            set
            {
                // Assigning null leaves the stored byte as it was rather than clearing it.
                if (value.HasValue) InternalActive = (byte)value.Value;
            }
        }

        [HRDisplayName(LangEmployee.Scenario_Active)]
        public virtual string ActiveDisplay
        {
            get
            {
                // Read-only and worked out again on every read from the current Active value.
                return NLanguageResource.Translate(Active);
            }
        }

        [HRDisplayName(LangEmployee.Scenario_Active_Record_Date)]
        public virtual DateTime? ApplicationDate
        {
            get;
            set;
        }
    }
}
