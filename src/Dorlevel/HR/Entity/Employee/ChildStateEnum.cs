/*
 * Binds ChildStateEnum and CivilStateEnum to the generic NEnumStringType through empty subclasses.
 */
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Employee
{
    public class NEnumChildState : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<ChildStateEnum>
    { }

    public class NEnumCivilState : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<CivilStateEnum>
    { }
}
