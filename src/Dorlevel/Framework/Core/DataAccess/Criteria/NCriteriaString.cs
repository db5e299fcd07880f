using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Core.DataAccess.Criteria
{
    /// <summary>
    /// Class to consume by utilize any sql query
    /// </summary>
    public class NCriteriaString
    {
        #region "Properties"

        /// <summary>
        /// Criteria (eg. ((Person.Age &lt; @param_1) And (Person.Age &lt; @param_1)))
        /// </summary>
        public string Criteria { get; set; }

        /// <summary>
        /// Parameters used in criteria
        /// </summary>
        public NDbParameter[] Parameters { get; set; }

        /// <summary>
        /// Returns human-readable criteria string. Substitutes parameter names for the actual values associated.
        /// </summary>
        /// <returns>criteria</returns>
        public override string ToString()
        {
            string result = Criteria;

            // Parameters and every parameter Value must be non-null, or this throws.
            Parameters.ToList().ForEach(p =>
            {
                // Numbers appear bare and all else in single quotes, e.g. 42 stays 42 and Bob
                // becomes 'Bob'. The result is for display only.
                string value = p.Value.GetType().IsNumeric() ? Convert.ToString(p.Value) : "'" + Convert.ToString(p.Value) + "'";
                result = result.Replace("@" + p.Name, value);
            });

            return result;
        }

        #endregion
    }

    /// <summary>
    /// Class to consume for hql type queries
    /// </summary>
    public class NCriteriaHqlString
    {
        #region "Properties"

        /// <summary>
        /// Criteria (eg. ((Person.Age &lt; :param_1) And (Person.Age &lt; :param_1)))
        /// </summary>
        public string Criteria { get; set; }

        /// <summary>
        /// Parameters used in criteria
        /// </summary>
        public IDictionary Parameters { get; set; }
        #endregion
    }
}
