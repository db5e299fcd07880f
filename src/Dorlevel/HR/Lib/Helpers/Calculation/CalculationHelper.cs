/*
 * Finds and creates implementations of a type by reflection, scanning only the assembly that
 * declares T. GetImplementationList yields Code/Name pairs whose Code is the type's full name, and
 * GetInstance takes such a name back and builds an instance with Activator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.Lib.Helpers.Calculation
{
    public static class CalculationHelper
    {
        public static List<IdCodeNameDTO> GetImplementationList<T>()
        {
            string currentFileFolderPath = Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).AbsolutePath);
            List<IdCodeNameDTO> result = new List<IdCodeNameDTO>();

            var types =
                from type in typeof(T).Assembly.GetTypes()
                where typeof(T).IsAssignableFrom(type)
                select type;

            foreach (var x in types)
            {
                // Excludes T itself by comparing simple names.
                if (x.Name != typeof(T).Name)
                {
                    var customAttributes = x.GetCustomAttributesData();
                    // The display name is the first constructor argument of the type's first
                    // attribute, else the class name; e.g. [X("Monthly")] class A gives Name
                    // "Monthly".
                    var arg = customAttributes.Count > 0 ? customAttributes[0].ConstructorArguments : null;

                    result.Add(new IdCodeNameDTO()
                    {
                        Code = x.FullName,
                        Name = arg != null && arg.Count > 0 ? arg[0].Value.ToString() : x.Name

                    });
                }
            }
            return result;
        }

        public static T GetInstance<T>(string calcClassName)
        {
            var assemblyName = typeof(T).Assembly;
            Type type = assemblyName.GetType(calcClassName);

            // An unknown name makes GetType return null, IsAssignableFrom(null) is false, and
            // default(T) comes back.
            if (typeof(T).IsAssignableFrom(type))
            {
                var obj = Activator.CreateInstance(type);
                return (T)obj;
            }
            return default(T);
        }
    }
}
