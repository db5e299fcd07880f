// LanguageTypeEnum.cs names this namespace; none of its types are used by it, and no file declares it.
namespace Dorlevel.Framework.Extensions.Enums
{
}
