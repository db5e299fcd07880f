using Dorlevel.Framework.Core.DataAccess.Criteria;
using System;

namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Lists the operators a criteria property offers. With no arguments, OperatorTypes is an empty
    /// array.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CriteriaOperatorAttribute : Attribute
    {
        public CriteriaOperatorType[] OperatorTypes;

        public CriteriaOperatorAttribute(params CriteriaOperatorType[] operatorTypeses)
        {
            OperatorTypes = operatorTypeses;
        }
    }
}
