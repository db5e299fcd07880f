using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum TargetSetterTypeEnum
    {
        /// <summary>
        /// Values skip 3 and 4. Each NDBValue is the member value passed as a byte, e.g. Himself =
        /// 5.
        /// </summary>
        [NDBValue((byte)1)]
        [HRDisplayName(LangPerformance.SetterTypeUpperSupervisor)]//Üst Amir
        UpperSupervisor = 1,

        [NDBValue((byte)2)]
        [HRDisplayName(LangPerformance.SetterTypeSupervisor)]//Amir
        Supervisor = 2,

        [NDBValue((byte)5)]
        [HRDisplayName(LangPerformance.SetterTypeHimself)]//Kendisi
        Himself = 5
    }
}
