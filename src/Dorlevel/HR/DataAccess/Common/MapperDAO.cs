using Dorlevel.Framework.Entity;
using System;
using System.Reflection;

namespace Dorlevel.HR.DataAccess.Common
{
    public class MapperDAO
    {
        /// <summary>
        /// Bu metod ile 2 benzer objenin degerleri birbirlerine aktarilabilir. 
        /// Ornegin 2 benzer entitynin degerleri birbirlerine assign edilebilir.
        /// İlk Obje baz alinarak ikinci objenin degerlerini degistirilecektir.
        /// </summary>
        /// <param name="fromEntity">Baz alinacak obje</param>
        /// <param name="toEntity">Esitlenecek obje</param>
        /// <returns>Esitlenen obje</returns>
        public static object SimilarEntityMapper(NEntity fromEntity, NEntity toEntity)
        {
            //fromEntity extend property;
            foreach (PropertyInfo propertyInfoFrom in fromEntity.GetRealType().GetProperties())
            {
                // Values are read through the real type of fromEntity but written by name on
                // toEntity's runtime type. A property that fails to read or write is skipped, and
                // the rest still copy.
                try
                {
                    object fromPropertyVal = propertyInfoFrom.GetValue(fromEntity, null);

                    //toEntity extend property;
                    if (toEntity.GetType().GetProperty(propertyInfoFrom.Name) != null)
                    {
                        //fromEntity'den extend edilen property aynı isimde toEntity'de mevcutsa, 
                        toEntity.GetType().GetProperty(propertyInfoFrom.Name).SetValue(toEntity, fromPropertyVal, null);
                    }
                }
                catch (Exception)
                { 
                }
            }
            // This is the same toEntity instance that was passed in, now changed.
            return toEntity;

        }
    }
}
