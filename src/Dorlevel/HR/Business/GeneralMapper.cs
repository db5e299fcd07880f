/*
 * Copies property values between entities and DTOs by reflection, matching properties by name. The
 * non-generic overloads look up their generic counterpart and invoke it with the argument's
 * runtime type, so the property list comes from the actual entity or DTO class. Entity-to-DTO
 * copies skip properties whose type derives directly from CodeNameEntity. DTO-to-entity copies
 * skip those deriving from IdCodeNameDTO or CodeNameDTO. Any exception ends the copy, and the
 * target is returned with only the properties copied so far.
 */
using System;
using System.Linq;
using System.Reflection;
using Dorlevel.HR.DTO;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Business
{
    public class GeneralMapper
    {
        /// <summary>
        /// Tip verilmeden çağrıldığında entitynin kendi tipi ile (GetDto{T})
        /// </summary>
        public static object GetDto(NEntity entity, IHRDTO dto)
        {
            // Picks the first public generic method named GetDto and closes it over the entity's
            // runtime type; for example, a PerformanceEmployeeEntity is copied with
            // GetDto<PerformanceEmployeeEntity>. The entity must not be null, because its type is
            // read before anything is copied.
            return typeof(GeneralMapper).GetMethods().First(m => m.Name == "GetDto" && m.IsGenericMethod).MakeGenericMethod(entity.GetType()).Invoke(null, new object[] { entity, dto });
        }

        /// <summary>
        /// Tip verilmeden çağrıldığında dtonun kendi tipi ile (GetEntity{T})
        /// </summary>
        public static object GetEntity(IHRDTO dto, NEntity entity)
        {
            // Same dispatch as GetDto, but it closes over the DTO's runtime type, so the
            // properties are enumerated from the DTO class.
            return typeof(GeneralMapper).GetMethods().First(m => m.Name == "GetEntity" && m.IsGenericMethod).MakeGenericMethod(dto.GetType()).Invoke(null, new object[] { dto, entity });
        }

        public static object GetDto<T>(NEntity entity, IHRDTO dto)
        {
            try
            {
                foreach (var property in typeof(T).GetProperties())
                {
                    // Only the direct base type's name is compared, so a type that derives from
                    // CodeNameEntity through another class is still copied.
                    if (!property.PropertyType.BaseType.Name.Equals("CodeNameEntity"))
                    {
                        object propValue = property.GetValue(entity, null);
                        // The target must have a writable property with the same name; types are
                        // not compared here, so a type mismatch makes SetValue throw, which ends
                        // the loop through the catch below.
                        if (dto.GetType().GetProperty(property.Name) != null && dto.GetType().GetProperty(property.Name).CanWrite)
                        {
                            dto.GetType().GetProperty(property.Name).SetValue(dto, propValue, null);
                        }
                    }
                }
                return dto;
            }
            catch (Exception) { }
            return dto;
        }

        /// <summary>
        /// Dtoyu entitye cevirme islemi yapilir
        /// </summary>
        public static object GetEntity<T>(IHRDTO dto, NEntity entity)
        {
            try
            {
                foreach (var property in typeof(T).GetProperties())
                {
                    // When called through the non-generic overload, T is the DTO's runtime type,
                    // so every property is readable on the DTO.
                    var dtoValue = property.GetValue(dto, null);
                    if (entity.GetType().GetProperty(property.Name) != null && entity.GetType().GetProperty(property.Name).CanWrite &&
                        !property.PropertyType.BaseType.Name.Equals("IdCodeNameDTO") && !property.PropertyType.BaseType.Name.Equals("CodeNameDTO"))
                    {
                        entity.GetType().GetProperty(property.Name).SetValue(entity, dtoValue, null);
                    }
                }
                return entity;
            }
            catch (Exception) { }
            return entity;
        }
    }
}
