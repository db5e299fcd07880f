using Dorlevel.Framework.Entity;
using Dorlevel.HR.DTO;

using System;
using System.Collections.Generic;
using System.Reflection;

namespace Dorlevel.HR.Business
{
    public class GenericFilter<T, V>
        where T : NEntity
        where V : IHRDTO
    {
        /// <summary>
        /// Lists names of V's public properties with no same-named property on T; property types
        /// are not compared.
        /// </summary>
        public static List<string> GetDifferences(T entity)
        {
            var diff = new List<string>();
            try
            {
                foreach (PropertyInfo propertyInfo in typeof (V).GetProperties())
                {
                    PropertyInfo entityProperty = typeof (T).GetProperty(propertyInfo.Name);
                    if (entityProperty == null)
                    {
                        PropertyInfo dtoInfo = typeof (V).GetProperty(propertyInfo.Name);
                        diff.Add(dtoInfo.Name);
                    }
                }
                return diff;
            }
            catch (Exception)
            {
                return diff;
            }
        }

    }
}
