/*
 * Runs a helper console executable, stored beside or near this assembly, and maps drive-letter
 * paths to their network locations. CheckModulDetail builds a quoted argument line and hands it to
 * RunConsole. RunConsole finds the executable, refuses to run it when its file version differs
 * from this assembly's, and returns its standard output. CheckModulDetail then reads that output
 * as Base64 of a serialized result object. GetNetworkLocation is independent: it reads the current
 * user's mapped-drive registry keys.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace EFatura.Utility;

/// <summary>
/// Console uygulamasina istek gonderen yardimci sinif
/// </summary>
[ComVisible(false)]
public static class ConsoleUtility
{
    public static bool CheckModulDetail(int moduleNo, string vno)
    {
        // Any failure counts as false, whether a missing executable, a version mismatch,
        // non-Base64 output or a cast error.
        try
        {
            string result =
                RunConsole(string.Format("checkModuleDetail {0} {1}", moduleNo, QuoteArgument(vno)));
            var xResult =
                (EFaturaContracts.Result.BaseResult)EFaturaContracts.Helpers.ByteArrayToObject(
                    Convert.FromBase64String(result));
            return xResult.ResultCode == EFaturaContracts.Result.ResultCodes.Success;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Quotes one argument so the console receives it as a single token, even with spaces or
    /// quotes. Null becomes an empty quoted string.
    /// </summary>
    private static string QuoteArgument(string value)
    {
        // Backslashes before a quote are doubled and the quote is escaped. For example, a"b
        // becomes a\"b.
        var escaped = Regex.Replace(value ?? string.Empty, @"(\\*)""", @"$1$1\""");
        // Trailing backslashes are doubled so they don't escape the closing quote added next. For
        // example, x\ becomes "x\\".
        escaped = Regex.Replace(escaped, @"(\\+)$", "$1$1");
        return "\"" + escaped + "\"";
    }

    private static string RunConsole(string args)
    {
        Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
        var efaturaVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
        var efaturaVersion = efaturaVersionInfo.FileVersion;
        string custompath =
            Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);

        // GetDirectoryName returns null for a root path. In that case no process is started, and
        // the caller's Base64 decode of the empty string fails.
        if (custompath is null)
            return string.Empty;
        // Under a debugger the executable is looked up in a sibling folder named EFaturaConsole,
        // otherwise in a sibling named Temelset. If it isn't found there, the assembly's own
        // folder is tried.
        string formPath = Debugger.IsAttached
            ? Path.Combine(Directory.GetParent(custompath).ToString(), "EFaturaConsole")
            : Path.Combine(Directory.GetParent(custompath).ToString(), "Temelset");
        var path = Path.Combine(formPath, "EFaturaConsole.exe");
        if (!File.Exists(path))
        {
            path = Path.Combine(custompath, "EFaturaConsole.exe");
        }

        if (!File.Exists(path))
        {
            throw new Exception("EFaturaConsole.exe bulunamadi");
        }

        var consoleVersionInfo = FileVersionInfo.GetVersionInfo(path);
        var consoleVersion = consoleVersionInfo.FileVersion;
        // File version strings must match exactly, so a console built from a different setup is
        // never run.
        if (!efaturaVersion.Equals(consoleVersion))
        {
            throw new Exception(
                "EFaturaConsole.exe ve EFatura.dll versiyonlari uyusmamaktadir. Lutfen setten guncelleyiniz");
        }

        using var process = Process.Start(new ProcessStartInfo(path, args)
        {
            ErrorDialog = false,
            UseShellExecute = false,
            RedirectStandardError = true,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            CreateNoWindow = true,
            Verb = "runas"
        });
        // Standard error is drained at the same time as standard output is read. A child that
        // fills the error pipe therefore can't block while this side waits for output to end.
        var errorTask = process.StandardError.ReadToEndAsync();
        string result = process.StandardOutput.ReadToEnd();
        errorTask.Wait();
        process.Close();
        return result;
    }

    /// <summary>
    /// Rewrites a path such as Z:\Data into \\server\share\Data, using HKCU\Network\Z\RemotePath.
    /// Unmapped drives, UNC paths, short strings like "Z:" and non-letter drives come back
    /// unchanged. Null input comes back as null through the catch.
    /// </summary>
    public static string GetNetworkLocation(string rootFolder)
    {
        try
        {
            if (rootFolder.Length > 2 && rootFolder[1] == ':')
            {
                var driveLetter = rootFolder[0];
                if ((('a' <= driveLetter && driveLetter <= 'z') || 
                     ('A' <= driveLetter && driveLetter <= 'Z')))
                {
                    var networkPath = Registry.CurrentUser.OpenSubKey("Network");
                    if (networkPath != null)
                    {
                        var driveLetters = networkPath.GetSubKeyNames();
                        foreach (var drive in driveLetters)
                        {
                            var subKey = networkPath.OpenSubKey(drive);
                            // Subkey names are matched to the drive letter case-insensitively, so
                            // z and Z match the same mapping.
                            if (subKey is null ||
                                !driveLetter.ToString().Equals(drive, StringComparison.InvariantCultureIgnoreCase))
                                continue;
                            var remotePath = subKey.GetValue("RemotePath", string.Empty);
                            // Replace swaps every occurrence of the drive prefix in the string,
                            // not only the leading one.
                            rootFolder = rootFolder.Replace($"{driveLetter}:", remotePath.ToString());
                            break;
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
