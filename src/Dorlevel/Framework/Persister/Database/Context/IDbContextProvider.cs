namespace Dorlevel.Framework.Persister.Database.Context
{
    /// <summary>
    /// Custom NET Persister Database Context Provider Interface.
    /// </summary>
    public interface IDbContextProvider
    {
        /// <summary>
        /// Sets the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
		/// <param name="obj">The object.</param>
        void Set(string key, object obj);

        /// <summary>
        /// Gets the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        object Get(string key);

        /// <summary>
        /// Gets the specified key.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        T Get<T>(string key);
    }
}
