using Dorlevel.Framework.Types.Interfaces;

namespace Dorlevel.Framework.Persister.Database.Context.ConfigurationProviders
{
    internal class NSchemaProvider : INSchemaProvider
    {
        #region Private Variables

        #endregion

        #region Constructors

        public NSchemaProvider(string _SchemaName)
        {
            SchemaName = _SchemaName;
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Dönen değer { schema = "{SchemaName}" }
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetConfigProperties()
        {
            System.Collections.Generic.Dictionary<string, string> Result = new System.Collections.Generic.Dictionary<string, string>();

            // The key keeps its braces. The dictionary always holds exactly this one entry, and a
            // null SchemaName is stored as is.
            Result.Add("{schema}", SchemaName);

            return Result;
        }

        public string SchemaName
        {
            get;
            set;
        }

        #endregion

        #region Private Methods

        #endregion
    }
}
