using System;
using Dorlevel.HR.DTO;

namespace Dorlevel.HR.Business
{
    /// <summary>
    /// Birbirine benzeyen DTO ları aynı property ler üzerinden maplemek için kullanılır
    /// Örnek : EmployeeDTO ile EmployeeLookUpDTO sınıflarının aynı özelliklere sahip olmaları sebebiyle bunu kullanırız
    /// </summary>
    /// <typeparam name="T">Mapping işleminin gerçekleştirileceği source DTO</typeparam>
    /// <typeparam name="R">Mapping işleminin gerçekleştirileceği destination DTO</typeparam>
    public class GenericDTOMapper<T, R>
        where T : IHRDTO
        where R : IHRDTO
    {
        /// <summary>
        /// Hedef DTO için mapping işlemi yapar
        /// </summary>
        /// <param name="dto">Kaynak DTO</param>
        /// <returns>Mapping işleminden sonra dönen DTO</returns>
        public static R GetResultDTO(T dto)
        {
            // The result is created before the try so the caller always gets an instance back,
            // holding whatever properties were copied before a failure. R needs a public
            // parameterless constructor.
            R result = (R)Activator.CreateInstance(typeof(R));
            try
            {
                System.Reflection.PropertyInfo[] sourceProperties = typeof(T).GetProperties();
                foreach (System.Reflection.PropertyInfo item in sourceProperties)
                {
                    // Target properties are matched by name only. Source properties with no
                    // same-named target are skipped, and unmatched targets keep their defaults.
                    System.Reflection.PropertyInfo resultProperty = result.GetType().GetProperty(item.Name);
                    try
                    {
                        // Properties whose type derives directly from IdCodeNameDTO or CodeNameDTO
                        // are not copied. The match is on the simple name of the base type. A
                        // property typed as an interface has no base type, so it throws here and
                        // is skipped.
                        if (!item.PropertyType.BaseType.Name.Equals("IdCodeNameDTO") &&
                            !item.PropertyType.BaseType.Name.Equals("CodeNameDTO") &&
                            resultProperty != null)
                        {
                            var value = item.GetValue(dto, null);
                            // A primitive source going into an enum target is converted through
                            // its string form. For example, int 2 becomes the member whose value
                            // is 2.
                            if (item.PropertyType.IsPrimitive && resultProperty.PropertyType.IsEnum)
                            {
                                resultProperty.SetValue(result, Enum.Parse(resultProperty.PropertyType, value.ToString()), null);
                            }
                            else
                            {
                                resultProperty.SetValue(result, value, null);
                            }
                        }
                    }
                    catch (Exception)
                    { }
                }
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }
    }
}
