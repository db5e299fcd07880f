/*
 * Gives EducationLevelEnum a named NEnumStringType subclass with no added members.
 */
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Employee
{
    public class NEnumEducationLevel : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<EducationLevelEnum>
    {
    }
}
