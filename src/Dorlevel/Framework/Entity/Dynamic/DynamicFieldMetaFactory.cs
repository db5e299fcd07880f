/*
 * Returns the dynamic field definitions for an entity type from a provider that SetProvider stores
 * in a static field shared by every caller. When an instance is given, each definition's Condition
 * is compiled as a Flee boolean expression against that instance. Only definitions whose condition
 * is blank, evaluates to true or fails to evaluate are kept.
 */
using System;
using System.Collections.Generic;
using Flee.PublicTypes;
using System.Threading;
using System.Globalization;

namespace Dorlevel.Framework.Entity.Dynamic
{
    // Entity'lerin icerisindeki DynamicFields alanlarinin nasil ve nelerden olusacaginin
    // bilgilerinin dondurulmesi icin kullanilacak factory class'i
    public class DynamicFieldMetaFactory
    {
        /// <summary>
        /// Stays null until SetProvider is called; with no provider, GetMetaData returns null.
        /// </summary>
        private static IDynamicFieldMetaProvider provider = null;
        public static void SetProvider(IDynamicFieldMetaProvider provider)
        {
            DynamicFieldMetaFactory.provider = provider;
        }

        public static IList<IDynamicFieldDefinition> GetMetaData(Type type, object instance = null)
        {
            IList<IDynamicFieldDefinition> retVal = null;

            if (retVal == null && DynamicFieldMetaFactory.provider != null)
            {
                retVal = DynamicFieldMetaFactory.provider.LoadDynamicFieldMetaData(type);
            }

            // eger instance null degilse gorunurluk kurallarina gore listede gorunur mu gorunmez mi bilgisi de eklenir
            if (retVal != null && instance != null)
            {
                List<IDynamicFieldDefinition> tmpList = new List<IDynamicFieldDefinition>();
                // The definitions are copied out first because the list returned by the provider
                // is then cleared and refilled with only the visible ones.
                tmpList.AddRange(retVal);
                retVal.Clear();
                // The instance is the expression owner, so conditions can name its members, and
                // DateTime is imported so conditions can use it.
                ExpressionContext ctx = new ExpressionContext(instance);
                ctx.Imports.AddType(typeof(DateTime), "DateTime");
                CultureInfo original = Thread.CurrentThread.CurrentCulture;
                CultureInfo originalUI = Thread.CurrentThread.CurrentUICulture;
                // Conditions are compiled and evaluated under the en-US culture, and the previous
                // cultures are put back after the loop.
                Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");
                foreach (IDynamicFieldDefinition item in tmpList)
                {
                    bool visible = true;
                    if (item.Condition != null && item.Condition.Trim().Length > 0)
                    {
                        try
                        {
                            // Any compile or evaluation error is swallowed and leaves visible as
                            // true, so a condition that cannot be evaluated keeps the field in the
                            // list.
                            visible = ctx.CompileGeneric<bool>(item.Condition).Evaluate();
                        }
                        catch { }
                    }
                    if (visible)
                        retVal.Add(item);
                }
                Thread.CurrentThread.CurrentCulture = original;
                Thread.CurrentThread.CurrentUICulture = originalUI;
            }

            return retVal;
        }

    }
}
