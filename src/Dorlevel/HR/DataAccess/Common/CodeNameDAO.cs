/*
 * Saves and updates lookup entities through BaseDAO, first setting any NameIK property by
 * reflection based on whether the Dorlevel product and payroll are both on.
 */
using System.Reflection;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.DataAccess.Common
{
    public class CodeNameDAO
    {
        public static void Save<T>(T model) where T : NLookupEntity
        {
            var property = typeof(T).GetProperty("NameIK");
            // Unless both flags are on, NameIK is cleared before the save.
            if (property != null && !(ProductConf.IsDorlevel && ProductConf.IsPayrollOn))
            {
                property.SetValue(model, null, null);
            }
            BaseDAO.Save(model);
        }

        public static void Update<T>(T model) where T : NLookupEntity
        {
            var ikProperty = typeof(T).GetProperty("NameIK");
            // With both flags on, NameIK gets a copy of Name; otherwise it keeps the value it
            // arrived with.
            if (ikProperty != null && ProductConf.IsDorlevel && ProductConf.IsPayrollOn)
            {
                ikProperty.SetValue(model, typeof(T).GetProperty("Name").GetValue(model, null), null);
            }
            BaseDAO.Update(model);
        }
    }
}
