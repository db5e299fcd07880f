using System.Collections;
using Dorlevel.Framework.Persister.Hibernate.Common;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Lib.Converter;
using NHibernate;
using NHibernate.Transform;

namespace Dorlevel.HR.Lib.Hibernate.Transformers
{
    public class HrAliasToBeanResultTransformer<T> : IResultTransformer
    {
        private readonly AliasToBeanResultTransformer _aliasToBeanResultTransformer;
        private readonly HrTurkishLatinConverter<T> _converter ;

        public HrAliasToBeanResultTransformer()
        {
            _aliasToBeanResultTransformer = new AliasToBeanResultTransformer(typeof(T));
            var turkishLatinConverterSettings = new HrTurkishLatinConverterSettings
                {
                    IgnoreEntityIdentifier = true,
                    EnableIgnoreAttribute = true,
                };
            _converter = new HrTurkishLatinConverter<T>(turkishLatinConverterSettings);
        }

        public IList TransformList(IList collection)
        {
            // Runs on the beans TransformTuple already built, so each item can be cast to T; they
            // are converted in place before the base list step.
            PreTransform(collection);
            return _aliasToBeanResultTransformer.TransformList(collection);
        }

        private void PreTransform(IList collection)
        {
            // When the flag is off, results pass through unchanged.
            if(ProductConf.UseLatin1Conversion)
                TurkishToLatin(collection);
        }

        public object TransformTuple(object[] tuple, string[] aliases)
        {
            return _aliasToBeanResultTransformer.TransformTuple(tuple, aliases);
        }

        /// <summary>
        /// DB deki charset hengi kullanılırsa kullansın, sonuç latin1 e çevrilmesini engelliyor.
        /// </summary>
        /// <param name="collection"></param>
        private void TurkishToLatin(IList collection)
        {
            if (collection.NotAssigned() || collection.Count == 0)
                return;

            // Each item goes through LatinToTurkish, which returns the same object; a non-null
            // item that is not T throws on the cast.
            for (int i = 0; i < collection.Count; i++)
            {
                var obje=( T)collection[i];

                collection[i] =  _converter.LatinToTurkish(obje);
            }
        }
    }
}
