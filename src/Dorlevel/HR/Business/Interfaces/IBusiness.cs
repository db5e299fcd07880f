namespace Dorlevel.HR.Business.Interfaces
{
    /// <summary>
    /// Marks a business class; the web application's IoC bootstrapper registers the types of the assembly that holds it.
    /// </summary>
    public interface IBusiness
    {
    }
}
