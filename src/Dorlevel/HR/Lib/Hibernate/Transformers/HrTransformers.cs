using NHibernate;
using NHibernate.Transform;

namespace Dorlevel.HR.Lib.Hibernate.Transformers
{
    public class HrTransformers
    {
        /// <summary>
        /// Each call builds a new transformer, repeating its reflection setup.
        /// </summary>
        public static IResultTransformer AliasToBean<T>()
        {
            return new HrAliasToBeanResultTransformer<T>();
        }
    }
}
