using System;
using System.Reflection;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Business
{
    /// <summary>
    /// Copies same-named properties from T into a new R. Errors are swallowed, so R can come back
    /// partly filled.
    /// </summary>
    public class GenericEntityMapper<T, R>
        where T:NEntity
        where R:NEntity
    {
        public static R GetResultEntity(T entity)
        {
            // This is outside both try blocks, so if R has no public parameterless constructor the
            // exception reaches the caller.
            R resultObj = Activator.CreateInstance<R>();
            try
            {
                foreach (var property in typeof(T).GetProperties())
                {
                    var p = resultObj.GetType().GetProperty(property.Name);
                    try
                    {
                        // Properties are skipped when their type's direct base is named
                        // CodeNameEntity or when R has no property of that name.
                        if (!property.PropertyType.BaseType.Name.Equals("CodeNameEntity") && p != null)
                        {
                            var propValue = property.GetValue(entity, null);
                            if (property.PropertyType.IsPrimitive && p.PropertyType.IsEnum)
                            {
                                // The value is converted through its string form, so an int 3
                                // becomes enum value 3.
                                p.SetValue(resultObj, System.Enum.Parse(p.PropertyType, propValue.ToString()), null);
                            }
                            else
                            {
                                p.SetValue(resultObj, propValue, null);
                            }

                        }


                    }
                    catch (Exception) { }

                }
                return resultObj;
            }
            catch (Exception) { }
            return resultObj;
        }
    }
}
