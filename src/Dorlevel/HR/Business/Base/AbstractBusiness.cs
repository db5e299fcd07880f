namespace Dorlevel.HR.Business.Base
{
    /// <summary>
    /// Empty base type; only derived business classes can be instantiated.
    /// </summary>
    public abstract class AbstractBusiness
    {
        protected AbstractBusiness()
        {
        }
    }
}
