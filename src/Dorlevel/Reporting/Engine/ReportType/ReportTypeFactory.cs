using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Dorlevel.Reporting.Engine.ReportType
{
    public static class ReportTypeFactory
    {
        /// <summary>
        /// Single registry shared by every caller, keyed by the report key given at registration.
        /// </summary>
        static ThreadSafeDictionary<string, IFieldType> ReportEntites;
        
        static ReportTypeFactory() 
        {
            ReportEntites = new ThreadSafeDictionary<string, IFieldType>(new Dictionary<string,IFieldType>());
        }
        
        /// <summary>
        /// The expression names one property, e.g. x =&gt; x.Status; its type, unwrapped from
        /// Nullable, becomes EnumType.
        /// </summary>
        public static void AddReportEnum<T>(string key, Enum name, Expression<Func<T, object>> expression)
        {
            Type entityType;
            var property = GetPropertyName(expression, out entityType);
            ReportEntites.Add(key, new ReportEnumType
            {
                Key = key,
                Expression = property,
                EnumType = entityType,
                ModelType = typeof(T),
                LangName = name
            });
        }

        public static void AddReportEnum(string key,string name, Type modelType, Type enumType, string expression)
        {
            ReportEntites.Add(key, new ReportEnumType
            {
                Key = key,
                Expression = expression,
                Name = name,
                ModelType = modelType,
                EnumType = enumType
            });
        }
        
        public static void AddReportEnum<T>(string key, string name, Expression<Func<T, object>> expression)
        {
            Type entityType;
            var property = GetPropertyName(expression, out entityType);
            ReportEntites.Add(key, new ReportEnumType
            {
                Key = key,
                Expression = property,
                EnumType = entityType,
                ModelType = typeof(T),
                Name = name
            });
        }

        public static void AddReportEnum(string key, Enum name, Type modelType, Type enumType, string expression)
        {
            ReportEntites.Add(key, new ReportEnumType
            {
                Key = key,
                Expression = expression,
                ModelType = modelType,
                EnumType = enumType,
                LangName = name
            });
        }

        public static void AddReportLookup(string key, Enum name, string lookupKey)
        {
            ReportEntites.Add(key, new ReportLookupType
            {
                Key = key,
                LangName = name,
                LookupKey = lookupKey,
            });
        }

        public static void AddReportLookup(string key, String name, string lookupKey)
        {
            ReportEntites.Add(key, new ReportLookupType
            {
                Key = key,
                Name = name,
                LookupKey = lookupKey,
            });
        }

        /// <summary>
        /// Returns null rather than throwing when the key was never registered.
        /// </summary>
        public static IFieldType GetReportType(string key)
        {
            if(ReportEntites.ContainsKey(key))
              return ReportEntites[key];
            return null;
        }

        public static List<CodeNameEntity> GetTypeNames()
        {
            // An explicit Name wins; otherwise LangName is translated at the time of the call.
            var res = ReportEntites.Values.Select(t => new CodeNameEntity
            {
                Code = t.Key,
                Name = !string.IsNullOrEmpty(t.Name) ? t.Name : NLanguageResource.Translate(t.LangName)
            }).ToList();
            // The "__Default__" entry always comes first, even when nothing is registered.
            res.Insert(0, new CodeNameEntity
            {
                Code = "__Default__",
                Name = NLanguageResource.Translate(LangCommon.DefineYourOwnQuery)
            });
            return res;
        }

        public static IList<IFieldType> GetTypes()
        {
            // Returns a new list, so callers can change it without touching the registry.
            return ReportEntites.Values.Select(t => t).ToList();
        }

        /// <summary>
        /// Returns only the outermost member name, so x =&gt; x.A.B gives "B".
        /// </summary>
        static string GetPropertyName(LambdaExpression exp, out Type memberType)
        {
            memberType = null;
            MemberExpression body = null;

            // A value-type property returned as object is wrapped in Convert, so the member sits
            // in the operand.
            if (exp.Body.NodeType == ExpressionType.Convert)
            {
                body = ((UnaryExpression)exp.Body).Operand as MemberExpression;
                memberType = body.Type;
            }
            else if (exp.Body.NodeType == ExpressionType.MemberAccess)
            {
                body = exp.Body as MemberExpression;
                memberType = body.Type;
            }
            // Any generic type is reduced to its first argument, e.g. Status? becomes Status. A
            // body that is neither Convert nor MemberAccess leaves memberType null, so this line
            // throws.
            if (memberType.IsGenericType)
            {
                memberType = memberType.GetGenericArguments()[0];
            }
            return body.Member.Name;
        }
    }
}
