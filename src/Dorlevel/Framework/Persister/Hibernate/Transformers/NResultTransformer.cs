using System.Collections;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Helpers;
using NHibernate.Transform;

namespace Dorlevel.Framework.Persister.Hibernate.Transformers
{
    public class NResultTransformer : IResultTransformer
    {
        IResultTransformer _innerTransformer;

        /// <summary>
        /// Having no inner transformer makes TransformTuple use its own unwrapping rules.
        /// </summary>
        internal NResultTransformer()
            : this(null)
        {
        }

        public NResultTransformer(IResultTransformer innerTransformer)
        {
            _innerTransformer = innerTransformer;
        }

        void PreTransform(object[] tuple, string[] aliases)
        {
            if (NEnvironment.UseInternalTurkishConverter)
            {
                ConvertToTurkish(tuple);
            }
        }

        void ConvertToTurkish(object[] tuple)
        {
                if (tuple.Assigned())
                {
                    for (int i = 0; i < tuple.Length; i++)
                    {
                        object t = tuple[i];
                        // Only string and char values are replaced; other types and nulls are left
                        // unchanged.
                        if (t is string)
                        {
                            tuple[i] = TurkishConvertor.ConvertToTurkish((string)t);
                        }
                        else if (t is char)
                        {
                            tuple[i] = TurkishConvertor.ConvertToTurkish((char)t);
                        }
                    }
                }
        }

        #region IResultTransformer Members

        /// <summary>
        /// Without an inner transformer the list is returned as given, unchanged.
        /// </summary>
        public IList TransformList(IList collection)
        {
            if (_innerTransformer.Assigned())
            {
                return _innerTransformer.TransformList(collection);
            }

            return collection;
        }

        /// <summary>
        /// The tuple is rewritten in place before any unwrapping, so an inner transformer receives
        /// the already converted values.
        /// </summary>
        public object TransformTuple(object[] tuple, string[] aliases)
        {
            PreTransform(tuple, aliases);

            if (_innerTransformer.Assigned())
            {
                return _innerTransformer.TransformTuple(tuple, aliases);
            }
            else if (aliases.NotAssigned() || aliases.Length == 0)
            {
                // With no aliases the last column is returned, and every other column is dropped.
                return tuple[tuple.Length - 1];
            }
            else if (aliases[aliases.Length - 1] == "this")
            {
                return tuple[tuple.Length - 1];
            }
            else if (tuple.Assigned() && tuple.Length == 1)
            {
                // A single column is unwrapped rather than returned as a one-element array.
                return tuple[0];
            }
            return tuple;
        }

        #endregion
    }
}
