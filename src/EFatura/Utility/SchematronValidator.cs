using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Saxon.Api;

namespace EFatura.Utility
{
    public class SchematronValidator
    {
        /// <summary>
        /// Returns an empty list when the Saxon assembly is absent, when no embedded
        /// Main_Schematron.xslt exists, or on any exception. An empty result therefore does not
        /// show that the document passed.
        /// </summary>
        public List<SchematronValidationResult> Validate(byte[] xmlBytes)
        {
            var result = new List<SchematronValidationResult>();

            try
            {
                if (!CheckSaxonDlls())
                {
                    return result;
                }
                
                var assembly = Assembly.GetExecutingAssembly();
                // Suffix match ignoring case. If several resources match, the first in manifest
                // order is used.
                var xslResources = from t in assembly.GetManifestResourceNames()
                    where
                        t.EndsWith("Main_Schematron.xslt", StringComparison.InvariantCultureIgnoreCase)
                    select t;
                var xslResourcesArray = xslResources as string[] ?? xslResources.ToArray();
                if (xslResourcesArray.Any())
                {
                    using (var stream = assembly.GetManifestResourceStream(xslResourcesArray.First()))
                    {
                        using (var stream1 = new MemoryStream(xmlBytes))
                        {
                            Stream translatedResult = TransformSchematronXsl(stream1, stream);
                            translatedResult.Position = 0;
                            var resultXmlDoc = new XmlDocument();
                            resultXmlDoc.Load(translatedResult);
                            // Index 1 assumes node 0 is the XML declaration and node 1 is the SVRL
                            // root. Output without a declaration would shift the root to index 0.
                            var nodeList = resultXmlDoc.ChildNodes[1].ChildNodes;
                            XmlNode activepattern = null;
                            XmlNode firedRule = null;
                            // Copied to a list first because AppendChild below moves nodes out of
                            // the live child list while the loop runs.
                            var xmlElements = nodeList.Cast<XmlNode>().ToList();
                            // The flat SVRL sibling list is regrouped into the nested shape the
                            // deserializer expects. Each fired-rule moves under the last
                            // active-pattern before it, and each failed-assert moves under the
                            // last fired-rule before it. Asserts that appear before any fired-rule
                            // stay at the top level and are not reported.
                            foreach (var item in xmlElements)
                            {
                                if (item.Name == "svrl:active-pattern")
                                {
                                    activepattern = item;
                                }
                                if (item.Name == "svrl:fired-rule")
                                {
                                    firedRule = item;
                                    if (activepattern != null)
                                        activepattern.AppendChild(firedRule);

                                }
                                if (item.Name != "svrl:failed-assert")
                                    continue;

                                var failedAssert = item;
                                if (firedRule != null)
                                    firedRule.AppendChild(failedAssert);
                            }
                            SchematronOutput.schematronoutput docSchematronOutput = null;
                            using (var ms = new MemoryStream())
                            {
                                resultXmlDoc.Save(ms);
                                ms.Flush();
                                ms.Position = 0;
                                docSchematronOutput =
                                    (SchematronOutput.schematronoutput)
                                        Dorlevel.EFatura.Utility.Serialization.DeSerializeObject(ms.ToArray(),
                                            typeof(SchematronOutput.schematronoutput));
                            }
                            if (docSchematronOutput != null)
                            {
                                // Patterns without fired rules and rules without failed asserts
                                // are skipped by the null checks rather than throwing.
                                var failedAsserts = from apattern in docSchematronOutput.activepattern
                                                    where apattern.firedrule != null
                                                    from frule in apattern.firedrule
                                                    where frule.failedassert != null
                                                    from fassert in frule.failedassert
                                                    select fassert;
                                if (failedAsserts.Any())
                                {
                                    result.AddRange(failedAsserts.Select(item => new SchematronValidationResult
                                    {
                                        Location = item.location,
                                        Message = item.text
                                    }));
                                }

                                docSchematronOutput = null;
                                resultXmlDoc.RemoveAll();
                                resultXmlDoc = null;
                                GC.Collect();
                                GC.WaitForPendingFinalizers();
                                // The second collection reclaims objects whose finalizers ran
                                // during the first wait.
                                GC.Collect();
                                GC.WaitForPendingFinalizers();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return result;
            }

            return result;
        }


        /// <summary>
        /// Both base URIs point at the temp directory, so relative references in the input or
        /// stylesheet resolve there. The output stream is rewound so the caller reads from the
        /// start.
        /// </summary>
        private Stream TransformSchematronXsl(Stream xmlstream, Stream xslstream)
        {
            string xslbasepath = System.IO.Path.GetTempPath();
            string sourcepath = System.IO.Path.GetTempPath();
            var processor = new Processor();
            var document = processor.NewDocumentBuilder();
            document.BaseUri = new Uri(sourcepath);
            XdmNode input = document.Build(xmlstream);
            XsltCompiler compiler = processor.NewXsltCompiler();
            compiler.BaseUri = new Uri(xslbasepath);
            compiler.ErrorList = new List<Exception>();
            compiler.XsltLanguageVersion = "2.0";
            compiler.SetParameter(new QName("type"), new XdmAtomicValue(""));
            XsltTransformer transformer = compiler.Compile(xslstream).Load();
            transformer.InitialContextNode = input;
            var serializer = new Serializer();
            var stream = new MemoryStream();
            serializer.SetOutputStream(stream);
            transformer.Run(serializer);
            stream.Position = 0;
            return stream;
        }

        private bool CheckSaxonDlls()
        {
            // The check path is the parent of this assembly's folder plus Temelset\TUIK. For
            // example, C:\App\bin\X.dll is checked as C:\App\Temelset\TUIK\saxon9he-api.dll.
            var curAssemblyDirectory = System.IO.Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            if (curAssemblyDirectory == null)
                return false;
            var root = System.IO.Directory.GetParent(curAssemblyDirectory);
            var path = System.IO.Path.Combine(root.ToString(), "Temelset", "TUIK", "saxon9he-api.dll");
            return File.Exists(GetNetworkLocation(path));
        }

        /// <summary>
        /// Rewrites a mapped drive letter to the remote path stored for it under HKCU\Network. For
        /// example, "Z:\a" with RemotePath "\\srv\share" becomes "\\srv\share\a". Paths without a
        /// drive letter, unmapped drives, and registry errors return the input unchanged.
        /// </summary>
        private static string GetNetworkLocation(string rootFolder)
        {
            try
            {
                if (rootFolder.Length > 2)
                {
                    if (rootFolder[1] == ':')
                    {
                        //We have a drive-letter so now check whether we have a network drive.
                        var driveLetter = rootFolder[0];
                        var isLower = driveLetter >= 'a' && driveLetter <= 'z';
                        var isUpper = driveLetter >= 'A' && driveLetter <= 'Z';
                        if (isLower || isUpper)
                        {
                            var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Network");
                            if (null != key)
                            {
                                foreach (var subkeyname in key.GetSubKeyNames())
                                {
                                    var subkey = key.OpenSubKey(subkeyname);
                                    if (null != subkey)
                                    {
                                        if (driveLetter.ToString().Equals(subkeyname, StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            var remotePath = subkey.GetValue("RemotePath", string.Empty);
                                            // Replace rewrites every "Z:" occurrence in the path,
                                            // not only the leading one.
                                            rootFolder = rootFolder.Replace(string.Concat(driveLetter, ":"), remotePath.ToString());
                                            break; //Found the result so now exit the loop.
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                return rootFolder;
            }
            return rootFolder;
        }

    }

    public class SchematronValidationResult
    {
        public string Message { get; set; }
        public string Location { get; set; }

        public override string ToString()
        {
            // A null or empty message gives an empty string; otherwise surrounding whitespace is
            // trimmed.
            return !string.IsNullOrEmpty(Message) ? Message.Trim() : string.Empty;
        }
    }
}
