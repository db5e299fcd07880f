using Xml = System.Xml;

using System.Collections.Generic;
using Dorlevel.Framework.Persister.Cfg;

namespace Dorlevel.Framework.Persister.Providers
{
    public class DefaultMappingProvider : IMappingProvider
    {
        #region IMappingProvider Members

        /// <summary>
        /// Leaves the assembly list exactly as passed in.
        /// </summary>
        public void DoBeforeMappingAssembliesLoad(List<MappingAssembly> assemblies)
        { }

        /// <summary>
        /// Passes each mapping through unchanged; mappingName is not used.
        /// </summary>
        public string ProcessMappingFile(string mappingName, string mappingContent)
        {
            return mappingContent;
        }

        #endregion

    }
}
