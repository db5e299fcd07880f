using System;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess.Criteria;

namespace Dorlevel.HR.DTO.Criteria
{
    public static class CriteriaObjectFilterUtil
    {
        public static String FirstCharToUpper(this String input)
        {
            if (String.IsNullOrEmpty(input))
            {
                throw new ArgumentException("ARGH!");
            }
            return input.First().ToString().ToUpper() + input.Substring(1);
        }


        public static NCriteria PrepareNCriteria(string memberName, int @operator, object value, object value2 = null)
        {
            // an enum value (a criterion's gender, civil state, yes/no, ...) as the number the employees' tables hold: their mappings
            // keep an enum as its number (NHibernate's enum type), and the query would otherwise send the enum's NDBValue text
            // (062 DataAccessExtensions), which the database (PostgreSQL here) compares with no number column
            value = value is Enum ? Convert.ToInt32(value) : value;
            value2 = value2 is Enum ? Convert.ToInt32(value2) : value2;

            if (@operator < 99)
            {
                @operator -= 10;
            }

            if (value == null || @operator == 100 || @operator < 0)
            {
                return new NCriteria(memberName);
            }
            else if (@operator != 99)
            {
                return new NCriteria(memberName, (NCrType)@operator, value);
            }
            else if (value2 == null)
            {
                return new NCriteria(memberName, NCrType.GreaterThanOrEqual, value);
            }
            else
            {
                return new NCriteria(memberName, NCrType.GreaterThanOrEqual, value) &
                       new NCriteria(memberName, NCrType.LessThanOrEqual, value2);
            }
        }
    }
}
