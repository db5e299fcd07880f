/*
 * Copies values between an entity and a DTO by reflection, matching properties by name. A property
 * whose type derives from the code/name base types is skipped. Enum values are converted from
 * numbers, to numbers, or between two enum types by member name. Each property is copied inside
 * its own try/catch, so one that fails to convert keeps its default and the rest still copy.
 */
using System;
using Dorlevel.Framework.Core.Business;
using Dorlevel.HR.DTO;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Business
{
    public class GenericMapper<T, V> where T : NEntity where V : IHRDTO
    {
        public static V GetDto(T entity)
        {
            // Both target types are created with Activator, so they need a public parameterless
            // constructor.
            V dto = Activator.CreateInstance<V>();
            try
            {
                var entityProperties = typeof(T).GetProperties();
                foreach (var entityProperty in entityProperties)
                {
                    // Entity properties with no DTO property of the same name are ignored. DTO
                    // properties with no entity match keep their defaults.
                    System.Reflection.PropertyInfo info = dto.GetType().GetProperty(entityProperty.Name);
                    try
                    {
                        // Nested code/name entities are skipped, so such references stay unset on
                        // the DTO. A property type with no base type throws here and is skipped by
                        // the catch.
                        if (!entityProperty.PropertyType.BaseType.Name.Equals("CodeNameEntity"))
                        {
                            if (info != null)
                            {
                                object value = entityProperty.GetValue(entity, null);

                                // A number going into an enum is parsed from its text: an int 2
                                // becomes "2", which parses to the enum member with value 2.
                                if (entityProperty.PropertyType.IsPrimitive && info.PropertyType.IsEnum)
                                {
                                    info.SetValue(dto, Enum.Parse(info.PropertyType, value.ToString()), null);
                                }
                                else if (value is Enum && (Nullable.GetUnderlyingType(info.PropertyType) ?? info.PropertyType).IsEnum)
                                {
                                    // the DTO carries the value in its own enum type, under the same name (e.g. PerfConfirmationEnum.Waiting ->
                                    // EvaluationConfirmationEnum.Waiting; the two number their members differently)
                                    info.SetValue(dto, Enum.Parse(Nullable.GetUnderlyingType(info.PropertyType) ?? info.PropertyType, value.ToString()), null);
                                }
                                else
                                {
                                    // A plain assignment; a type mismatch or null value that the
                                    // setter rejects throws and leaves that property at its
                                    // default.
                                    info.SetValue(dto, value, null);
                                }

                            }
                        }

                    }
                    catch (Exception)
                    {
                    }
                }

                return dto;
            }
            catch (Exception)
            {

                // A failure outside the per-property loop still returns the DTO as far as it was
                // filled.
                return dto;
            }
        }

        public static T GetEntity(V dto)
        {
            T entity = Activator.CreateInstance<T>();
            var dtoProperties = typeof(V).GetProperties();

            foreach (var dtoProperty in dtoProperties)
            {
                try
                {
                    var value = dtoProperty.GetValue(dto, null);
                    var entityProperty = entity.GetType().GetProperty(dtoProperty.Name);
                    // Read-only entity properties are never written.
                    if (entityProperty != null && entityProperty.CanWrite)
                    {
                        // DTO properties typed as nested code/name DTOs are not copied back, so
                        // those entity references stay at their defaults.
                        if (!dtoProperty.PropertyType.BaseType.Name.Equals("IdCodeNameDTO") &&
                            !dtoProperty.PropertyType.BaseType.Name.Equals("CodeNameDTO"))
                        {
                            if (dtoProperty.PropertyType.IsEnum && entityProperty.PropertyType.IsPrimitive)
                            {
                                // An enum becomes a number in two steps: first its underlying
                                // type, then the entity's type. For example, a member with value 3
                                // becomes the int 3, then the target type, such as a short 3.
                                entityProperty.SetValue(entity,
                                    Convert.ChangeType(Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType())),
                                        entityProperty.PropertyType), null);
                            }
                            else if (value is Enum && (Nullable.GetUnderlyingType(entityProperty.PropertyType) ?? entityProperty.PropertyType).IsEnum
                                     && value.GetType() != (Nullable.GetUnderlyingType(entityProperty.PropertyType) ?? entityProperty.PropertyType))
                            {
                                // the entity carries the value in its own enum type, under the same name (as GetDto reads it back)
                                entityProperty.SetValue(entity, Enum.Parse(Nullable.GetUnderlyingType(entityProperty.PropertyType) ?? entityProperty.PropertyType, value.ToString()), null);
                            }
                            else
                            {
                                // Same-typed values, including the same enum type, are assigned
                                // directly.
                                entityProperty.SetValue(entity, value, null);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }


            return entity;
        }

    }
}
