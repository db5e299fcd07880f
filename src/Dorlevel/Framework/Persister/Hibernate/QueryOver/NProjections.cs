using NHibernate;
using NHibernate.Criterion;
using NHibernate.Type;

namespace Dorlevel.Framework.Persister.Hibernate.QueryOver
{
    public static class NProjections
    {
        public static IProjection Substring(IProjection property, int startIndex, int length)
        {
            return Projections.SqlFunction("substring", NHibernateUtil.String, property, Projections.Constant(startIndex), Projections.Constant(length));
        }

        public static IProjection Add(IProjection operand1, IProjection operand2, IType returnType)
        {
            return new ArithmeticProjection(ArithmeticOperation.Addition, operand1, operand2, returnType);
        }
        public static IProjection Substract(IProjection operand1, IProjection operand2, IType returnType)
        {
            return new ArithmeticProjection(ArithmeticOperation.Substraction, operand1, operand2, returnType);
        }
        public static IProjection Multiply(IProjection operand1, IProjection operand2, IType returnType)
        {
            return new ArithmeticProjection(ArithmeticOperation.Multiplication, operand1, operand2, returnType);
        }
        public static IProjection Divide(IProjection operand1, IProjection operand2, IType returnType)
        {
            return new ArithmeticProjection(ArithmeticOperation.Division, operand1, operand2, returnType);
        }
    }
}
