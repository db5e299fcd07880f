namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions
{
    /// <summary>
    /// Renders a single expression as an HQL string fragment.
    /// </summary>
    public interface I_NExpression
    {
        string ToHqlString();
    }

}
