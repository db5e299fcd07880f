namespace Dorlevel.Framework.Persister.Hibernate.QueryOver
{
    /// <summary>
    /// Defines arithmetic operator between detached projections
    /// </summary>
    public enum ArithmeticOperation
    {
        /// <summary>
        /// Addition
        /// </summary>
        Addition,
        /// <summary>
        /// Substraction
        /// </summary>
        Substraction,
        /// <summary>
        /// Division
        /// </summary>
        Division,
        /// <summary>
        /// Multiplication
        /// </summary>
        Multiplication
    }
}
