using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace Dorlevel.HR.Lib.Authorization
{
    public class DorlevelProgram
    {
        public int ProgNo { get; set; }
        public string ProgName { get; set; }
    }
    public class DorlevelModul
    {
        public DorlevelModul()
        {
            DorlevelPrograms=new System.Collections.Generic.List<DorlevelProgram>();
        }
        public int ModulNo { get; set; }
        public string ModulName { get; set; }
        public System.Collections.Generic.List<DorlevelProgram> DorlevelPrograms { get; set; }

    }

    public class DorlevelModulsAndPrograms
    {
        public DorlevelModulsAndPrograms()
        {
            DorlevelModuls = new System.Collections.Generic.List<DorlevelModul>(); 
        }
        public System.Collections.Generic.List<DorlevelModul> DorlevelModuls { get; set; }
        public int AppId{ get; set; }
        public string AppName { get; set; }

    }

    /// <summary>
    /// Module and program names are loaded once, in the static constructor, from an XML resource
    /// embedded in this assembly.
    /// </summary>
    public static class HrRightsLanguageManager
    {
        public static DorlevelModulsAndPrograms ModulsAndPrograms { get; private set; }

        public static readonly ConcurrentDictionary<int, string> ModulResource = new ConcurrentDictionary<int, string>(); // mODUL ADINI TUTAR

        public static readonly ConcurrentDictionary<int, string> ProgramResource = new ConcurrentDictionary<int, string>(); // PROGRAM ADINI TUTAR

        static HrRightsLanguageManager()
        {
            XmlSerializer modulSerializer = new XmlSerializer(typeof(DorlevelModulsAndPrograms));
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            // The file is chosen by ProductConf.IsLogo. The name must match the embedded resource
            // path exactly, or no stream is found and the type fails to initialize.
            string resourceName = "Dorlevel.HR.Lib.Authorization." + (ProductConf.IsLogo ? "THrProgModul.xml" : "PProgModul.xml");
            using (StreamReader sr = new StreamReader(executingAssembly.GetManifestResourceStream(resourceName)))
            {
                ModulsAndPrograms = (DorlevelModulsAndPrograms)modulSerializer.Deserialize(sr);
                sr.Close();
            }

            foreach (DorlevelModul _modul in ModulsAndPrograms.DorlevelModuls)
            {
                // TryAdd keeps the first name when a number repeats. All programs share one
                // dictionary across modules, so the same ProgNo in two modules keeps only the
                // first name.
                ModulResource.TryAdd(_modul.ModulNo, _modul.ModulName);
                foreach (DorlevelProgram _program in _modul.DorlevelPrograms)
                {
                    ProgramResource.TryAdd(_program.ProgNo, _program.ProgName);
                }
            }

        }
        
        /// <summary>
        /// Modül Adını geriye döndürür 
        /// </summary>
        public static string GetModuleName(int moduleNo)
        {
            // Gives null for an unknown number.
            string returnValue;
            ModulResource.TryGetValue(moduleNo, out returnValue);
            return returnValue;
        }
        /// <summary>
        /// Program Adını geriye döndürür 
        /// </summary>
        public static string GetProgramName(int programNo)
        {
            string returnValue;
            ProgramResource.TryGetValue(programNo, out returnValue);
            return returnValue;
        }

    }
}
