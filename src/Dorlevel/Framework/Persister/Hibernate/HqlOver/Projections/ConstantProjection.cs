/*
 * Converts a .NET value into HQL literal text once, in the constructor, choosing the format by
 * runtime type; GetHqlString returns that stored text.
 */
using System;
using System.Globalization;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    public class ConstantProjection : NProjection
    {
        private string _constant;

        public ConstantProjection(object constant)
        {
            if (constant is Enum)
            {
                Type t = constant.GetType();
                // Type.Name leaves out the namespace, so a member Red of enum Color renders as
                // Color.Red.
                _constant = t.Name + "." + constant.ToString();
            }
            else if (constant is string)
            {
                // Doubling quotes turns O'Neil into 'O''Neil'.
                _constant = "'" + constant.ToString().Replace("'", "''") + "'";
            }
            else if (constant is DateTime)
            {
                // Fractional seconds and time zone are dropped.
                _constant = "'" + ((DateTime)constant).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "'";
            }
            else if (constant is decimal || constant is double || constant is float)
            {
                // Invariant culture keeps a dot separator, so 1.5 never becomes 1,5.
                _constant = Convert.ToString(constant, CultureInfo.InvariantCulture);
            }
            else
            {
                _constant = constant.ToString();
            }
        }

        public override string GetHqlString()
        {
            return _constant;
        }
    }
}
