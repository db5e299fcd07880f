namespace Dorlevel.Framework.Core.Security.Authorization
{
    public interface IAuthorizeAttribute
    {
        /// <summary>
        /// Takes no arguments, so the check relies on state the implementer already holds.
        /// </summary>
        void Authorize();
    }
}
