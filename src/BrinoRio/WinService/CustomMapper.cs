using System;
using System.Linq;
using Dapper;
using Dorlevel.Common.Model;
using Dorlevel.Database;

namespace BrinoRio.WinService
{
    /// <summary>
    /// Dapper'a modellerin kolon eşlemesini tanıtır: BaseModel'den türeyen her model, [Column] adı verilmiş özelliklerini
    /// o kolona, diğerlerini kendi adlarıyla eşleyen ColumnAttributeTypeMapper ile okunur.
    /// </summary>
    public static class CustomMapper
    {
        public static void MapClass()
        {
            var modelTypes = typeof(BaseModel).Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition && typeof(BaseModel).IsAssignableFrom(t));

            foreach (var modelType in modelTypes)
            {
                var mapper = (SqlMapper.ITypeMap)Activator.CreateInstance(typeof(ColumnAttributeTypeMapper<>).MakeGenericType(modelType));
                SqlMapper.SetTypeMap(modelType, mapper);
            }
        }
    }
}
