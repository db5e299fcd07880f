/*
 * Binds LanguageAbilityEnum to NEnumStringType through an empty subclass.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    public class NEnumLanguageAbility : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<LanguageAbilityEnum>
    {
    }
}
