using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using System.Resources;
using Dorlevel.Framework.Resource;

namespace Dorlevel.Framework.Entity.Common
{
    /// <summary>
    /// Closes NEnumStringType over YesNoEnum and declares no members of its own.
    /// </summary>
    public class NEnumYesNo : NEnumStringType<YesNoEnum> { }
}
