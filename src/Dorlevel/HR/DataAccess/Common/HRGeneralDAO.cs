/*
 * Holds generic lookups and deletes over NHibernate entities, plus two named-query loaders that
 * feed chained pick lists. The GetBy methods build a single equality restriction and return the
 * first match or default(T), while DeleteById issues a bulk HQL delete and commits it.
 * GetAccountCode builds codes in "company,accountCode" form, and GetWageType later splits one of
 * them to run its own query. The second list therefore depends on a value chosen from the first.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.DTO;

using Dorlevel.Framework.Utils.Extensions;

using System.Linq.Expressions;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Resource;
using Dorlevel.Common.Services;
using Dorlevel.Framework.CrossCuttingUtil.Cultureturk.Specific.Helper;
using Dorlevel.HR.Resource.Extensions;
using Common.Products;
using Dorlevel.Common.Services.Extensions;
using NHibernate.Criterion;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DTO.Common;

using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Core.Exceptions;

using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.DataAccess.Common
{
    public class HRGeneralDAO
    {
        /// <summary>
        /// Matches the mapped property named Code. The int and string overloads differ only in the
        /// type of value bound into the restriction.
        /// </summary>
        public static T GetByCode<T>(int code) where T : NEntity
        {
            Conjunction junction = Restrictions.Conjunction();

            junction.Add(Restrictions.Eq("Code", code));

            var listEntity = BaseDAO.GetEntitiesByCriteria<T>(junction, 1, false);

            if (listEntity.Count > 0)
            {
                return listEntity[0];
            }

            // Returns default(T) instead of throwing when nothing matches, so callers must check
            // the result.
            return default(T);
        }

        public static T GetByCode<T>(string code) where T : NEntity
        {
            Conjunction junction = Restrictions.Conjunction();

            junction.Add(Restrictions.Eq("Code", code));

            var listEntity = BaseDAO.GetEntitiesByCriteria<T>(junction, 1, false);

            if (listEntity.Count > 0)
            {
                return listEntity[0];
            }

            return default(T);
        }

        /// <summary>
        /// propertyValue holds a mapped property name, not a value; for example,
        /// GetByField&lt;X&gt;("Name", "A") matches entities whose Name equals "A".
        /// </summary>
        public static T GetByField<T>(string propertyValue, object value) where T : NEntity
        {
            Conjunction junction = Restrictions.Conjunction();

            junction.Add(Restrictions.Eq(propertyValue, value));

            var listEntity = BaseDAO.GetEntitiesByCriteria<T>(junction, 1, false);

            if (listEntity.Count > 0)
            {
                return listEntity[0];
            }

            return default(T);
        }

        public static void DeleteById<T>(int id)
            where T : NEntity
        {
            using (NPersister persist = new NPersister())
            {
                // The entity type's full name becomes the HQL target, so a type Ns.Foo gives
                // "delete Ns.Foo where id = :id", and the id stays a bound parameter.
                string deleteHQL = String.Format("delete {0} where id = :id", (typeof(T)));

                persist.CreateQuery(deleteHQL).SetInt32("id", id).ExecuteUpdate();

                // Commit runs on the same persister that executed the update, before the using
                // block disposes it.
                persist.Commit();
            }
        }

        public static List<AccountCodeDTO> GetAccountCode(string text, string parentValue)
        {
            List<AccountCodeDTO> accountCodeDTOList = new List<AccountCodeDTO>();
            using (NPersister persist = new NPersister())
            {
                // An empty parentValue returns an empty list without running the query.
                if (!parentValue.IsEmpty())
                {

                    NHibernate.IQuery query = persist.GetNamedQuery("GetAccountCodeByCompany");

                    var result = query.SetString("isyeri", parentValue)
                        .List<object[]>();

                    foreach (var item in result)
                    {
                        // Only column 1 of each row is read. It becomes the Name and is appended
                        // to the company, so parentValue "12" and column "600" give Code "12,600"
                        // and Name "600".
                        accountCodeDTOList.Add(new AccountCodeDTO { Code = parentValue + "," + item[1].ToString(), Name = item[1].ToString() });
                    }
                }
            }
            return accountCodeDTOList;
        }

        public static List<KYKM_DTO> GetWageType(string text, string parentValue)
        {
            List<KYKM_DTO> kykmDTOList = new List<KYKM_DTO>();
            using (NPersister persist = new NPersister())
            {
                if (!parentValue.IsEmpty())
                {
                    // Expects the "company,accountCode" form built by GetAccountCode; a value
                    // without a comma leaves parentArray[1] out of range.
                    string[] parentArray = parentValue.Split(',');

                    NHibernate.IQuery query = persist.GetNamedQuery("GetDeductionNameByCompanyAndAccountCode");

                    // Binds the company, the account code and the Wage kind so that only wage
                    // entries come back. Column 0 of each row becomes the code and column 1
                    // becomes the name.
                    var result = query.SetString("isyeri", parentArray[0].ToString())
                                      .SetString("hesapkodu", parentArray[1].ToString())
                                      .SetInt32("tip", (int)KykmTypeEnum.Wage)
                                      .List<object[]>();

                    foreach (var item in result)
                    {
                        kykmDTOList.Add(new KYKM_DTO { Code = item[0].ToString(), Name = item[1].ToString() });

                    }
                }
            }
            return kykmDTOList;
        }
    }
}
