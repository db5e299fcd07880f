namespace Dorlevel.Framework.Persister.Hibernate.HqlOver
{
    /// <summary>
    /// And is declared first, so it is the default value.
    /// </summary>
    public enum RestrictionType
    {
        And,
        Or
    }
}
