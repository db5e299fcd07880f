/*
 * Choices for how a value is shown: code, name, description and others.
 */
namespace Dorlevel.Framework.Entity
{
   public enum DisplayType
    {
        Code,
        Name,
        Description,
        CodeName,
        Nothing,
        Employee,
        TableCodeName,
        Info,
        Primary
    }
}
