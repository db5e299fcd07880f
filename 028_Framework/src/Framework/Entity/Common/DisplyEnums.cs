namespace Dorlevel.Framework.Entity
{
   public enum DisplayType
    {
        Code,
        Name,
        Description
    }
}
