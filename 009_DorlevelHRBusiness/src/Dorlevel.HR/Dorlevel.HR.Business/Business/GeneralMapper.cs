using System;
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
        public static object GetDto<T>(NEntity entity, IHRDTO dto)
        {
            try
            {
                foreach (var property in typeof(T).GetProperties())
                {
                    if (!property.PropertyType.BaseType.Name.Equals("CodeNameEntity"))
                    {
                        object propValue = property.GetValue(entity, null);
                        if (dto.GetType().GetProperty(property.Name) != null)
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
