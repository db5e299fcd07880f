using System.Collections.Generic;
using Dorlevel.Framework.Persister.Cfg;

namespace Dorlevel.Framework.Persister.Providers
{
    /// <summary>
    /// Mapping-setup hooks. DoBeforeMappingAssembliesLoad returns nothing, so any changes must be
    /// made to the passed list itself. ProcessMappingFile returns the mapping XML to use.
    /// </summary>
    public interface IMappingProvider
    {
        /// <summary>
        /// It will provide the capability to change list of mapping assemlies before configuring cfg with mapping assembly list
        /// </summary>
        /// <param name="assemblies">Mapping assembly list</param>
        void DoBeforeMappingAssembliesLoad(List<MappingAssembly> assemblies);

        /// <summary>
        /// It will provide the capability to change xml content of mapping file before configuring cfg with xml content of mapping file
        /// </summary>
        /// <param name="mappingName">Mapping file name</param>
        /// <param name="mappingContent">Xml content of mapping file</param>
        /// <returns></returns>
        string ProcessMappingFile(string mappingName, string mappingContent);
    }
}
