/*
 * Maps numeric string codes to CLR types in both directions through one shared table that both
 * lookups only read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Common.Products.Types;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Products.Mvc
{
    using Enum = System.Enum;
    public static class NGridHelper
    {
        private static readonly Dictionary<string, Type> DicTypes = new Dictionary<string, Type>
        {
            { "1",typeof(int)},//integer
            { "2",typeof(int?)},//inteinter
            { "3",typeof(short)},//smallint
            { "4",typeof(short?)},//smalinter
            { "5",typeof(int)},//tinyint
            { "6",typeof(int?)},//tinyinter
            { "7",typeof(long)},//bigint
            { "8",typeof(long?)},//bigintr
            { "9",typeof(double)},//numeric
            { "10",typeof(double?)},//numer
            { "11",typeof(DateTime)},//date
            { "12",typeof(DateTime?)},//der
            { "13",typeof(string)},//varc
            { "14",typeof(Money)},
            { "15",typeof(MoneyBiCurrency)},
            {"16",typeof(MoneyDebitCredit)},
            {"17",typeof(Enum)},
            {"18",typeof(bool)},
            {"19",typeof(bool)},
            {"20",typeof(bool?)},
            {"21",typeof(bool?)},
            
        };

        /// <summary>
        /// Returns the first matching key the dictionary enumerates, so a type listed under several
        /// codes, like int under 1 and 5, gets just one of them; null means no match.
        /// </summary>
        public static string GetEnumByType(Type type)
        {
            var type1 = DicTypes.Where(t => t.Value == type)
                .Select(t => t.Key)
                .FirstOrDefault();

            // A concrete enum type never equals typeof(Enum), so it misses the first lookup and
            // falls back to the key 17.
            if (type1 == null && typeof(Enum).IsAssignableFrom(type))
            {
                type1 = DicTypes.Where(t => t.Value == typeof(Enum)).Select(t => t.Key).FirstOrDefault();
            }

            return type1;
        }

        public static Type GetTypeByEnum(string typeEnum)
        {
            if (!typeEnum.Assigned()) return typeof(string);
            // An unknown code gives null, while a code the Assigned check rejects gives string.
            return !DicTypes.ContainsKey(typeEnum) ? null : DicTypes[typeEnum];
        }
    }
}
