using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Microsoft.CSharp;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;
using Dorlevel.Common.Models;
using Dorlevel.Common.Templates;
using Dorlevel.Utils;

namespace Dorlevel.NTask.Executer
{
    /// <summary>
    /// Zamanlanmış görevlerin çalıştırıcısı: görevin kod diline göre uygun ITaskExecuter'ı seçer,
    /// şablon görevlerinin kodunu üretip derler ve ERP çekirdeği (NetOpenX50) ile çalıştırır.
    /// </summary>
    public static class DorlevelTaskExecuter
    {
        /// <summary>Harici görev kütüphanelerinin (ICustomTaskExecuter) bulunduğu klasör.</summary>
        public static string CustomDllFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CustomDll"); }
        }

        /// <summary>TlbImp ile servis klasörüne üretilen NetOpenX50 birlikte çalışma (interop) kütüphanesi.</summary>
        public static string NetOpenXInteropFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetOpenX50.dll"); }
        }

        public static ITaskExecuteResult Execute(ITaskSettings pTaskSettings)
        {
            try
            {
                return GetExecuter(pTaskSettings).Run(pTaskSettings);
            }
            catch (Exception ex)
            {
                LogMe.Add("Görev çalıştırılamadı: " + ex.Message, LogType.Error);
                return new TaskExecuteResult { Status = CodeExecuteStatus.Error, Msg = ex.Message, ExecuterEx = ex };
            }
        }

        private static ITaskExecuter GetExecuter(ITaskSettings pTaskSettings)
        {
            switch (pTaskSettings.LANGUAGE)
            {
                case CodeLanguage.RestMethod:
                    return new RestApiTaskExecuter();
                case CodeLanguage.ExternalAssembly:
                    return CreateCustomExecuter(pTaskSettings.ASSEMBLYNAME);
                case CodeLanguage.PreDefinedScrprit:
                    return new PreDefinedTaskExceuter();
                case CodeLanguage.CSharpScript:
                    if (pTaskSettings.PREDEFINEDTASKTYPE != PreDefinedTaskType.none)
                        return new PreDefinedTaskExceuter();
                    return new TemplateTaskExecuter(new CSharpTemplate());
                case CodeLanguage.ReportExecute:
                    return new ReportTaskExecuter();
                case CodeLanguage.SQLExecute:
                    return new SQLExecuter();
                case CodeLanguage.PythonScript:
                    return new PhytonTaskExecuter();
                case CodeLanguage.ApplicationExecute:
                    return new ApplicationTaskExecuter();
                case CodeLanguage.Notification:
                    return new EmptyTaskExecuter();
                default:
                    throw new NotSupportedException(string.Format("'{0}' kod dili bu serviste çalıştırılamaz.", pTaskSettings.LANGUAGE));
            }
        }

        /// <summary>
        /// Şablonun kodunu görev parametreleriyle üretir, derler ve çalıştırır. Üretilen kodun nx.Data'ya yazdığı değer görevin verisi olur.
        /// </summary>
        public static ITaskExecuteResult CodeGenerateAndExecute(BaseTemplate pTemplate, ITaskSettings pTaskSettings)
        {
            try
            {
                var paramList = new Dictionary<string, object>();
                if (pTaskSettings.PARAMS != null)
                    foreach (var param in pTaskSettings.PARAMS)
                        if (!paramList.ContainsKey(param.KEY))
                            paramList.Add(param.KEY, param.VALUE);
                if (pTaskSettings.CODE.isAssigned() && !paramList.ContainsKey("CSharp.Code"))
                    paramList.Add("CSharp.Code", pTaskSettings.CODE.Base64Decode());

                pTemplate.Session = new Dictionary<string, object> { { "ParamList", paramList } };
                pTemplate.Initialize();
                string code = pTemplate.TransformText();
                if (LogMe.DetailLog)
                    LogMe.Add(code, LogType.Debug);

                object data = CompileAndRun(code, pTaskSettings);
                pTaskSettings.Data = data;
                return new TaskExecuteResult { Status = CodeExecuteStatus.Success, Result = data };
            }
            catch (Exception ex)
            {
                Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                return new TaskExecuteResult { Status = CodeExecuteStatus.Error, Msg = inner.Message, ExecuterEx = inner };
            }
        }

        private static object CompileAndRun(string templateCode, ITaskSettings pTaskSettings)
        {
            var source = new StringBuilder();
            source.AppendLine("using System;");
            source.AppendLine("using System.Collections.Generic;");
            source.AppendLine("using NetOpenX50;");
            source.AppendLine("namespace Dorlevel.NTask.Script {");
            source.AppendLine("public class NetXlib {");
            source.AppendLine("  public dynamic Kernel; public dynamic Sirket; public object Data;");
            source.AppendLine("  public NetXlib(int dbType, string dbName, string dbUser, string dbPassword, string user, string password, int branch) {");
            source.AppendLine("    Kernel = new NetOpenX50.Kernel();");
            source.AppendLine("    Sirket = Kernel.yeniSirket(dbType, dbName, dbUser, dbPassword, user, password, branch);");
            source.AppendLine("  }");
            source.AppendLine("}");
            source.AppendLine("public class DorlevelScript {");
            source.AppendLine(templateCode);
            source.AppendLine("  public object Run(NetXlib nx) { RunTemplate(nx); return nx.Data; }");
            source.AppendLine("}");
            source.AppendLine("}");

            var parameters = new CompilerParameters { GenerateInMemory = true, GenerateExecutable = false };
            parameters.ReferencedAssemblies.Add("System.dll");
            parameters.ReferencedAssemblies.Add("System.Core.dll");
            parameters.ReferencedAssemblies.Add("Microsoft.CSharp.dll");
            parameters.ReferencedAssemblies.Add(NetOpenXInteropFile);

            CompilerResults results;
            using (var provider = new CSharpCodeProvider())
                results = provider.CompileAssemblyFromSource(parameters, source.ToString());
            if (results.Errors.HasErrors)
                throw new TaskExecuteException(string.Join(Environment.NewLine,
                    results.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).Select(e => e.ErrorText)));

            Assembly assembly = results.CompiledAssembly;
            IDorlevelSession session = pTaskSettings.NETSISSESSION;
            object nx = Activator.CreateInstance(assembly.GetType("Dorlevel.NTask.Script.NetXlib"),
                (int)session.DBTYPE, session.COMPANYNAME, session.DBUSERNAME, session.DBUSERPASSWORD, session.USERNAME, session.USERPASSWORD, session.BRANCHCODE);
            object script = Activator.CreateInstance(assembly.GetType("Dorlevel.NTask.Script.DorlevelScript"));
            return script.GetType().GetMethod("Run").Invoke(script, new[] { nx });
        }

        private static IEnumerable<Type> GetExecuterTypes()
        {
            var assemblies = new List<Assembly> { typeof(DorlevelTaskExecuter).Assembly };
            foreach (string file in GetCustomDllList())
            {
                try
                {
                    assemblies.Add(Assembly.LoadFrom(Path.Combine(CustomDllFolder, file)));
                }
                catch (Exception ex)
                {
                    LogMe.Add(string.Format("'{0}' yüklenemedi: {1}", file, ex.Message), LogType.Error);
                }
            }
            foreach (Assembly assembly in assemblies)
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                foreach (Type type in types)
                    if (typeof(ITaskExecuter).IsAssignableFrom(type) && type.IsClass && !type.IsAbstract)
                        yield return type;
            }
        }

        private static ITaskExecuter CreateCustomExecuter(string pName)
        {
            Type type = GetExecuterTypes().FirstOrDefault(t => t.FullName == pName || t.AssemblyQualifiedName == pName);
            if (type == null)
                throw new TaskExecuteException(string.Format("'{0}' görev çalıştırıcısı bulunamadı.", pName));
            return (ITaskExecuter)Activator.CreateInstance(type, true);
        }

        /// <summary>CustomDll klasöründeki kütüphanelerin adları.</summary>
        public static List<string> GetCustomDllList()
        {
            if (!Directory.Exists(CustomDllFolder))
                return new List<string>();
            return Directory.GetFiles(CustomDllFolder, "*.dll").Select(Path.GetFileName).OrderBy(f => f).ToList();
        }

        /// <summary>Çalıştırılabilecek görev sınıflarının (ITaskExecuter) tam adları.</summary>
        public static List<string> GetCustomAssambly()
        {
            return GetExecuterTypes().Select(t => t.FullName).Distinct().ToList();
        }

        /// <summary>Adı verilen harici görevin (ICustomTaskExecuter) parametre listesi.</summary>
        public static List<TaskParam> GetCustomDllOptionList(string pName)
        {
            var executer = CreateCustomExecuter(pName) as ICustomTaskExecuter;
            return executer != null && executer.TaskParamList != null ? executer.TaskParamList : new List<TaskParam>();
        }
    }

    /// <summary>Bir şablondan üretilen kodu çalıştıran görev.</summary>
    internal class TemplateTaskExecuter : ITaskExecuter
    {
        private readonly BaseTemplate template;

        public TemplateTaskExecuter(BaseTemplate pTemplate)
        {
            template = pTemplate;
        }

        public ITaskExecuteResult Run(ITaskSettings pTaskSettings)
        {
            return DorlevelTaskExecuter.CodeGenerateAndExecute(template, pTaskSettings);
        }
    }

    /// <summary>FILENAME uygulamasını ARGUMENT ile başlatır, TIMEOUT saniye bekler.</summary>
    internal class ApplicationTaskExecuter : ITaskExecuter
    {
        public ITaskExecuteResult Run(ITaskSettings pTaskSettings)
        {
            try
            {
                using (var process = new Process())
                {
                    process.StartInfo.FileName = pTaskSettings.FILENAME;
                    process.StartInfo.Arguments = pTaskSettings.ARGUMENT ?? string.Empty;
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.CreateNoWindow = true;
                    process.Start();
                    string output = process.StandardOutput.ReadToEnd();
                    int timeout = pTaskSettings.TIMEOUT > 0 ? pTaskSettings.TIMEOUT * 1000 : System.Threading.Timeout.Infinite;
                    if (!process.WaitForExit(timeout))
                    {
                        process.Kill();
                        return new TaskExecuteResult { Status = CodeExecuteStatus.Error, Msg = "Zaman aşımı", Result = output };
                    }
                    return new TaskExecuteResult { Status = process.ExitCode == 0 ? CodeExecuteStatus.Success : CodeExecuteStatus.Error, Msg = output, Result = output };
                }
            }
            catch (Exception ex)
            {
                return new TaskExecuteResult { Status = CodeExecuteStatus.Error, ExecuterEx = ex };
            }
        }
    }
}
