namespace Dorlevel.Framework.Persister.Hibernate.Provider
{
    /// <summary>
    /// Context is set and cleared per connection, given as System.Data.IDbConnection.
    /// </summary>
    public interface IDorlevelDBProvider
    {
        void SetContext(System.Data.IDbConnection connection);
        void ClearContext(System.Data.IDbConnection connection);
    }
}
