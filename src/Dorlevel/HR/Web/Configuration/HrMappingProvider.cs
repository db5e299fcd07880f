using System.Collections.Generic;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Persister.Providers;

namespace Dorlevel.HR.Web.Configuration
{
    public class HRMappingProvider : IMappingProvider
    {
        public void DoBeforeMappingAssembliesLoad(List<MappingAssembly> assemblies)
        {
        }

        /// <summary>
        /// Replaces {FIRM} in mapping content with the configured WorkArea. Content without the
        /// token is returned unchanged.
        /// </summary>
        public string ProcessMappingFile(string mappingName, string mappingContent)
        {
            int index = mappingContent.IndexOf("{FIRM}");
            if (index > 0)
                return mappingContent.Replace("{FIRM}", HRWebConfiguration.WorkArea);

            return mappingContent;
        }
    }
}
