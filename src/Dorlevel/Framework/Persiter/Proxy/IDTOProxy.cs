using NHibernate;

namespace Dorlevel.Framework.Persiter.Proxy
{
    public interface IDTOProxy
    {
        /// <summary>
        /// Returns object, so callers must cast the unproxied value themselves.
        /// </summary>
        object GetUnproxiedObject();
        int Update(ISession session);
        void Initialize();
    }
}
