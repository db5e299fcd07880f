/*
 * Checks a remote JSON catalog for packages newer than the installed executable's file version,
 * downloads their RAR archives over FTP and extracts them under the install directory. The
 * FtpController constructor reads the install path from the registry, reads the executable's file
 * version and asks a local SSO WCF service for a license version, which marks newer packages as
 * Disabled. ListFiles filters the catalog and MergeFiles folds each set and its patches into one
 * entry. UpdateDorlevel picks the entry with the latest release date and either reports it or
 * passes it to InnerDownload. Progress goes to optional WinForms controls through Invoke.
 */
using System;
using System.Net;
using System.IO;
using FluentFTP;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Microsoft.Win32;
using SharpCompress.Readers;
using SharpCompress.Common;
using SharpCompress.Archives.Rar;
using SharpCompress.Archives;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.SsoService.SsoContracts;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.Utils.Extensions;

namespace LUpdateClass
{
    static class ExtensionUtils
    {
        /// <summary>
        /// Whitespace-only text counts as unassigned, so "   " returns false just like null.
        /// </summary>
        public static bool isAssigned(this string tmp)
        {
            if (tmp != null && tmp != string.Empty && tmp.Trim().Length != 0)
                return true;
            else return false;
        }

        /// <summary>
        /// Both null and DBNull count as unassigned. UpdateDorlevel uses this overload on the list
        /// that ListFiles returns, which is null when nothing qualifies.
        /// </summary>
        public static bool isAssigned(this object tmp)
        {
            if (tmp == null || tmp is DBNull)
                return false;
            else return true;
        }
    }

    /// <summary>
    /// One catalog entry from files.json, plus the fields that ListFiles and MergeFiles fill in
    /// afterwards.
    /// </summary>
    public class PackageFile
    {
        FileTypes _FileType;
        /// <summary>
        /// Indexed by the FileTypes value, so its order must match the enum: ftSet=0 gives "Set"
        /// and ftSetPatch=2 gives "Set+Patch".
        /// </summary>
        string[] FileTypesStr = { "Set", "Patch", "Set+Patch" };

        public string FilePath { get; set; }
        /// <summary>
        /// Parsed from FileVersion by ListFiles, and only for entries it accepts.
        /// </summary>
        public Version VersionInfo;
        /// <summary>
        /// ListFiles divides the catalog value by 1024, and MergeFiles adds merged entries
        /// together.
        /// </summary>
        public float FileSizeKB { get; set; }
        public DateTime ReleaseDate { get; set; }
        public string FileVersion { get; set; }
        public string FileTypeStr { get; set; }

        public FileTypes FileType
        {
            get => _FileType;
            // Keeps FileTypeStr in step with the enum; a cast value outside 0..2 throws
            // IndexOutOfRangeException.
            set
            {
                _FileType = value;
                FileTypeStr = FileTypesStr[(int)value];
            }
        }

        public string DocumentURL;

        public string DocumentURLMessage { get; set; }

        /// <summary>
        /// Archive paths in download and extraction order. The list starts with FilePath, and
        /// MergeFiles puts earlier entries' files in front.
        /// </summary>
        public List<string> Files;
        public bool Selected { get; set; } = false;
        /// <summary>
        /// Set when the version is above the license version. The entry still stays in the list.
        /// </summary>
        public bool Disabled = false;
    }

    class JSONFileStructure
    {
        public string FileRootPath { get; set; }
        public List<PackageFile> Files { get; set; }
    }
    /// <summary>
    /// Supplies the service messages and the net.tcp channel creation for the base client class.
    /// </summary>
    class SsoClientV2 : NWcfClientConnectBase<ISsoServiceImpl, SsoClientV2>
    {
        protected override string GetClientConnAddrKey()
        {
            return string.Empty;
        }

        protected override string Msg_EndPointNotFoundException()
        {
            return "Sso servis parametresi bulunamadı";
        }

        protected override string Msg_ServiceClosing()
        {
            return "SSO servis bağlantısı kapatılıyor...";
        }

        protected override string Msg_ServiceClosed()
        {
            return "SSO servis bağlantısı kapatıldı.";
        }

        protected override string Msg_ServiceFaulted()
        {
            return "SSO servis bağlantısında hata..";
        }

        /// <summary>
        /// Any call error is rethrown as a CommunicationException that wraps the original. The
        /// response stays null if the proxy call never assigns it.
        /// </summary>
        public Dorlevel.Framework.SsoService.SsoContracts.Response.GetLicensesResponse GetLicenses(string packages)
        {
            Dorlevel.Framework.SsoService.SsoContracts.Response.GetLicensesResponse response = null;

            this.Call(delegate (ISsoServiceImpl proxy)
            {
                response = proxy.GetLicences(packages);
            }, delegate (Exception error)
            {
                throw new System.ServiceModel.CommunicationException("Connection Error", error);
            }, false, 0);

            return response;
        }

        /// <summary>
        /// The binding lifts every size limit to int.MaxValue and never times out on receive.
        /// </summary>
        protected override ISsoServiceImpl CreateChannel(string addr, TimeSpan? operationTimeout)
        {
            System.ServiceModel.NetTcpBinding binding = new System.ServiceModel.NetTcpBinding(this.WcfSecurityMode())
            {
                ReceiveTimeout = TimeSpan.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
                PortSharingEnabled = true
            };

            System.Xml.XmlDictionaryReaderQuotas readerQuotas = new System.Xml.XmlDictionaryReaderQuotas()
            {
                MaxStringContentLength = int.MaxValue,
                MaxArrayLength = int.MaxValue,
                MaxBytesPerRead = int.MaxValue,
                MaxDepth = int.MaxValue,
                MaxNameTableCharCount = int.MaxValue
            };

            // Replaces the binding's reader quotas with the maximal set above through reflection.
            binding.GetType().GetProperty("ReaderQuotas").SetValue(binding, readerQuotas, null);

            System.ServiceModel.ChannelFactory<global::Dorlevel.Framework.SsoService.SsoContracts.Interfaces.ISsoServiceImpl> factory =
            new System.ServiceModel.ChannelFactory<global::Dorlevel.Framework.SsoService.SsoContracts.Interfaces.ISsoServiceImpl>(binding,
            new System.ServiceModel.EndpointAddress(addr));

            global::Dorlevel.Framework.SsoService.SsoContracts.Interfaces.ISsoServiceImpl ms_proxy = factory.CreateChannel();

            // The operation timeout is applied only when the caller provides one.
            if (operationTimeout.Assigned())
                ((System.ServiceModel.IContextChannel)ms_proxy).OperationTimeout = operationTimeout.Value;

            return ms_proxy;
        }
    }


    public class UpdateResult
    {
        public Result _Result { get; set; }

        public string Mesaj { get; set; }

        public string FileVersion { get; set; }

        public string DocumentUrl { get; set; }

        public WebExceptionStatus WebException { get; set; }

        public Exception HandledException { get; set; }


        /// <summary>
        /// WebException stays Success unless the UpdateDorlevel catch block sees a WebException.
        /// </summary>
        public UpdateResult()
        {
            WebException = WebExceptionStatus.Success;
            HandledException = null;
        }
    }

    public enum FileTypes
    {
        ftSet,
        ftPatch,
        ftSetPatch
    }

    /// <summary>
    /// The aliases share values with the earlier members, so Success equals Downloaded,
    /// NoUpdateAviable equals NotAvailable and Error equals Fail.
    /// </summary>
    public enum Result
    {
        Available,
        Downloaded,
        NotAvailable,
        Fail,
        CancelUpdate,
        Success = Downloaded,
        NoUpdateAviable = NotAvailable,
        Error = Fail
    }

    public class FtpController
    {
        string ftpAdd = "https://download.vendor.example/Windows/NETSISERP/";
        string jsonFile = "files.json";
        /// <summary>
        /// While ftpUserName is empty, DownloadFile sets no credentials.
        /// </summary>
        string ftpUserName = "";
        string ftpPass = "";
        /// <summary>
        /// The constructor combines this with the program directory. Later paths are built by plain
        /// concatenation, so the trailing slash matters.
        /// </summary>
        string localPath = "../";

        string EphesusVersion = "";
        public string OnayliLisans = "";
        public Version EphesusVersionInfo;
        public Version OnayliLisansInfo;
        string FileRootPath = "";

        /// <summary>
        /// Both controls are optional. All updates to them go through Invoke, so each must have a
        /// window handle.
        /// </summary>
        public ProgressBar pb;
        public Label lbl;

        /// <summary>
        /// The order matters: install path, then executable version, then license version. Any
        /// failure here, such as a missing file version or an unreachable SSO service, throws out
        /// of the constructor.
        /// </summary>
        public FtpController()
        {
            string program_dizin = GetDorlevelProgramDizin();
            localPath = Path.Combine(program_dizin, localPath);

            string file = program_dizin + "/ephesus.exe";
            EphesusVersion = FileVersionInfo.GetVersionInfo(file).FileVersion;
            EphesusVersionInfo = Version.Parse(EphesusVersion);
            OnayliLisansInfo = GetOnayliVersiyon();
        }

        /// <summary>
        /// T is not used. DownloadFile passes Report to FluentFTP as its progress callback.
        /// </summary>
        public class Progres<T> : IProgress<FtpProgress>
        {
            public ProgressBar pb = null;
            public Label lbl = null;
            public string Filename = null;
            public int FileSize = 0;
            public void Report(FtpProgress value)
            {
                double Downloaded = 0.0;
                // Estimates the bytes received from percent progress. For example, FileSize
                // 52428800 at 50% gives 26214400 bytes, shown as "25.00 MB".
                Downloaded = (FileSize * value.Progress) / 100;
                if (pb != null)
                {
                    // Progress runs from 0 to 100, and times 100000 gives 0 to 10,000,000, which
                    // matches the Maximum that DownloadFile sets. For example, 42.5% gives
                    // 4,250,000.
                    pb.Invoke((MethodInvoker)delegate () { pb.Value = (int)(value.Progress * 100000); });
                }

                if (lbl != null)
                {
                    lbl.Invoke((MethodInvoker)delegate () { lbl.Text = "İndiriliyor : " + Filename + "      " + (Downloaded / 1024 / 1024).ToString("F2") + " MB      % " + value.Progress.ToString("F2") + "      " + value.TransferSpeedToString(); });
                }
            }
        }
        /// <summary>
        /// Reads ProgramDizini from the 32-bit WOW6432Node view of HKLM. A missing key or value or
        /// any exception gives "", and a value that is not a string gives null through the as cast.
        /// </summary>
        public static string GetDorlevelProgramDizin()
        {
            string netsisd = "";

            try
            {
                using (RegistryKey mdKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Dorlevel\9.0\Ticari"))
                {
                    if (mdKey != null)
                    {
                        Object o = mdKey.GetValue("ProgramDizini");
                        if (o != null)
                        {
                            netsisd = o as String;
                        }
                    }
                }
            }
            catch
            {
                netsisd = "";
            }

            return netsisd;
        }

        /// <summary>
        /// Reads the Version of the first license summary from the service at localhost:2023. An
        /// empty summary list throws, and so does an unparsable version.
        /// </summary>
        public Version GetOnayliVersiyon()
        {
            SsoClientV2 _cn = new SsoClientV2();

            _cn.Connect("//localhost:2023/DorlevelSsoService");

            Dorlevel.Framework.SsoService.SsoContracts.Response.GetLicensesResponse yanit = _cn.GetLicenses("0");

            string lic = yanit.LicenseSummaries[0].Version;

            OnayliLisans = lic;

            Version onayli = Version.Parse(lic);

            // A three-part version such as "8.0.1" has Revision -1. It is reparsed as
            // "8.0.1.9999", so every revision of that build counts as within the license.
            if (onayli.Revision < 0)
                onayli = Version.Parse(lic + ".9999");

            return onayli;
        }
        /// <summary>
        /// Only strictly newer versions pass; the installed version itself does not.
        /// </summary>
        private bool CheckVersion(PackageFile file)
        {
            Version ver = Version.Parse(file.FileVersion);
            return ver.CompareTo(EphesusVersionInfo) > 0;
        }

        private bool IfExists(PackageFile file)
        {
            string FileVersion = file.FileVersion.Replace('.', '_');
            return Directory.Exists(localPath + FileVersion);
        }

        /// <summary>
        /// After the ascending sort, adjacent entries with the same major.minor.build are merged
        /// into the later one, which has the higher revision. Its earlier files go first, so the
        /// set is extracted before its patches.
        /// </summary>
        private void MergeFiles(List<PackageFile> list)
        {
            list.Sort((emp1, emp2) => (emp1.VersionInfo.CompareTo(emp2.VersionInfo)));
            for (int j = 0; j < list.Count - 1; j++)
            {
                if (list[j].VersionInfo.Major == list[j + 1].VersionInfo.Major && list[j].VersionInfo.Minor == list[j + 1].VersionInfo.Minor
                    && list[j].VersionInfo.Build == list[j + 1].VersionInfo.Build)
                {
                    // Patches for the installed build are never merged with each other, since that
                    // set is already in place.
                    if (list[j].VersionInfo.Major == EphesusVersionInfo.Major && list[j].VersionInfo.Minor == EphesusVersionInfo.Minor
                        && list[j].VersionInfo.Build == EphesusVersionInfo.Build)
                        continue;

                    list[j + 1].Files.InsertRange(0, list[j].Files);
                    list[j + 1].FileType = FileTypes.ftSetPatch;
                    // The earlier entry's DocumentURL replaces the later one's, even when the
                    // earlier one is null.
                    list[j + 1].DocumentURL = list[j].DocumentURL;
                    if (list[j + 1].DocumentURL != null)
                        list[j + 1].DocumentURLMessage = "Tıklayın...";
                    list[j + 1].FileSizeKB = list[j + 1].FileSizeKB + list[j].FileSizeKB;
                    list.RemoveAt(j);
                    // Stepping back re-checks the merged entry against its new neighbour, which
                    // lets chains of patches collapse.
                    j--;
                }
            }
            // The result is ordered newest first.
            list.Sort((emp1, emp2) => (emp2.VersionInfo.CompareTo(emp1.VersionInfo)));
        }

        /// <summary>
        /// Downloads the catalog over HTTPS. Dates are parsed as dd/MM/yyyy. Returns null rather
        /// than an empty list when nothing qualifies.
        /// </summary>
        public List<PackageFile> ListFiles()
        {
            WebClient webClient = new WebClient();
            Stream stream = webClient.OpenRead(ftpAdd + jsonFile);
            StreamReader reader = new StreamReader(stream);
            //JSON read
            String content = reader.ReadToEnd();
            var deserializer = new JsonSerializerSettings();
            deserializer.DateFormatString = "dd/MM/yyyy";
            JSONFileStructure x = JsonConvert.DeserializeObject<JSONFileStructure>(content, deserializer);
            FileRootPath = x.FileRootPath;

            List<PackageFile> ziplist = new List<PackageFile>();
            foreach (PackageFile pf in x.Files)
            {
                // CheckVersion parses FileVersion first, so a malformed version throws out of
                // ListFiles.
                if (CheckVersion(pf) && !IfExists(pf))
                {
                    pf.VersionInfo = Version.Parse(pf.FileVersion);
                    pf.Files = new List<string>();
                    pf.Files.Add(pf.FilePath);
                    // Only revision 0 is a set. Any other revision is a patch, including -1 from a
                    // three-part version.
                    if (pf.VersionInfo.Revision == 0)
                        pf.FileType = FileTypes.ftSet;
                    else pf.FileType = FileTypes.ftPatch;
                    pf.FileSizeKB = pf.FileSizeKB / 1024;

                    if (pf.DocumentURL != null)
                        pf.DocumentURLMessage = "Tıklayın...";

                    if (pf.VersionInfo.CompareTo(OnayliLisansInfo) > 0)
                        pf.Disabled = true;
                    ziplist.Add(pf);
                }
            }
            MergeFiles(ziplist);

            if (ziplist.Count > 0)
            {
                return ziplist;
            }
            else return null;
        }

        /// <summary>
        /// FileName is a remote path relative to /Windows/NETSISERP. Every "Archive" is removed for
        /// the local target, so "Archive/x.rar" becomes localPath + "/x.rar". Any exception returns
        /// false without its cause.
        /// </summary>
        public bool DownloadFile(string FileName)
        {
            try
            {
                string FileRelativePath = FileName.Replace("Archive", "");

                if (lbl != null)
                {
                    lbl.Invoke((MethodInvoker)delegate () { lbl.Text = "İndiriliyor : " + FileName; });
                }

                // Connects to the first address that DNS resolves for the host.
                IPHostEntry serverAddress = Dns.GetHostEntry("download.vendor.example");
                using (FtpClient conn = new FtpClient())
                {
                    conn.Host = serverAddress.AddressList[0].ToString();
                    if (ftpUserName != "")
                        conn.Credentials = new NetworkCredential(ftpUserName, ftpPass);
                    conn.Connect();
                    conn.SetWorkingDirectory("/Windows/NETSISERP");
                    long fs1 = conn.GetFileSize(FileName);
                    if (pb != null)
                    {
                        // Sets the scale that Progres.Report fills, where 10,000,000 means 100%.
                        pb.Invoke((MethodInvoker)delegate () { pb.Maximum = 10000000; pb.Value = 0; });
                    }

                    FileRelativePath = localPath + FileRelativePath;

                    Progres<FtpProgress> pln = new Progres<FtpProgress>();
                    pln.pb = pb;
                    pln.lbl = lbl;
                    pln.Filename = FileName;
                    pln.FileSize = (int)fs1;


                    // Overwrites any existing local file and skips verification.
                    conn.DownloadFile(FileRelativePath, FileName, FtpLocalExists.Overwrite, FtpVerify.None, pln.Report);

                    conn.Disconnect();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Removes "Archive/" so the local archive path matches the one DownloadFile wrote, for
        /// example localPath + "x.rar".
        /// </summary>
        public bool DecompressFile(string Filename)
        {
            string filename = Filename;
            filename = filename.Replace("Archive/", "");
            try
            {
                if (lbl != null)
                {
                    lbl.Invoke((MethodInvoker)delegate () { lbl.Text = "Açılıyor : " + filename; });
                }

                if (pb != null)
                {
                    // Extraction reports no progress, so the bar switches to marquee; it is not
                    // switched back here.
                    pb.Invoke((MethodInvoker)delegate () { pb.Style = ProgressBarStyle.Marquee; });
                }

                filename = localPath + filename;
                FileInfo file = new FileInfo(filename);
                using (var archive = RarArchive.Open(filename))
                {
                    foreach (var entry in archive.Entries.Where(entry => !entry.IsDirectory))
                    {
                        // Each file entry is written under localPath with its archive path kept
                        // and existing files overwritten.
                        entry.WriteToDirectory(localPath, new ExtractionOptions()
                        {
                            ExtractFullPath = true,
                            Overwrite = true,
                            PreserveFileTime = true
                        });
                    }
                }
                // The archive is deleted only after every entry extracts. On failure it stays on
                // disk.
                file.Delete();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reports or installs only when the newest catalog release date is later than SearchDate.
        /// Download chooses between only reporting the package and calling InnerDownload.
        /// </summary>
        public UpdateResult UpdateDorlevel(bool Download, DateTime SearchDate)
        {
            try
            {
                List<PackageFile> list = ListFiles();
                if (!list.isAssigned() || list.Count == 0)
                {
                    return new UpdateResult()
                    {
                        _Result = Result.NotAvailable,
                        Mesaj = "Güncelleme bulunamadı.",
                        FileVersion = ""
                    };
                }

                DateTime tmpMaxReleaseDateOfPackageFiles = list.Max(x => x.ReleaseDate);

                if (DateTime.Compare(tmpMaxReleaseDateOfPackageFiles, SearchDate) > 0)
                {
                    // Picks the latest release date, not the highest version. In the newest-first
                    // list, a tie goes to the higher version.
                    PackageFile pfTmp = list.First(x => x.ReleaseDate == tmpMaxReleaseDateOfPackageFiles);

                    if (!Download)
                    {
                        return new UpdateResult()
                        {
                            _Result = Result.Available,
                            Mesaj = "",
                            FileVersion = pfTmp.FileVersion,
                            DocumentUrl = pfTmp.DocumentURL
                        };
                    }
                    else
                    {
                        return InnerDownload(pfTmp);
                    }
                }
                else return new UpdateResult()
                {
                    _Result = Result.NotAvailable,
                    Mesaj = "Güncelleme bulunamadı.",
                    FileVersion = ""
                };
            }
            catch (Exception ex)
            {
                UpdateResult result = new UpdateResult();
                result._Result = Result.Fail;
                result.Mesaj = GetErrorMessage(Download, ex);
                result.HandledException = ex;

                if (ex is WebException)
                {
                    var webEx = (WebException)ex;
                    result.WebException = webEx.Status;
                }
                return result;
            }
        }

        private string GetErrorMessage(bool download, Exception e)
        {
            return download ? "Dosya indirilemedi. İndirme işlemine kaldığı yerden devam etmek için ilgili görevi tekrar çalıştırabilirsiniz veya NetUpdate uygulamasını kullanabilirsiniz. " + e.Message
                            : "Yeni sürüm kontrolü yapılamadı. " + e.Message;
        }

        /// <summary>
        /// Downloads every archive first, then extracts them in list order, so patch files
        /// overwrite the set's files. It stops at the first failure and leaves the archives already
        /// downloaded in place.
        /// </summary>
        private UpdateResult InnerDownload(PackageFile pf)
        {
            List<string> results = new List<string>();
            //Downloading infoes
            for (int i = 0; i < pf.Files.Count; i++)
            {
                bool dwn = DownloadFile(pf.Files[i]);
                if (!dwn)
                    return new UpdateResult()
                    {
                        _Result = Result.Fail,
                        Mesaj = "Dosya indirilemedi. İndirme işlemine kaldığı yerden devam etmek için ilgili görevi tekrar çalıştırabilirsiniz veya NetUpdate uygulamasını kullanabilirsiniz. ",
                        FileVersion = pf.FileVersion
                    };
            }

            //Decompressing infoes
            for (int i = 0; i < pf.Files.Count; i++)
            {
                bool dwn = DecompressFile(pf.Files[i]);
                if (!dwn)
                    return new UpdateResult()
                    {
                        _Result = Result.Fail,
                        Mesaj = "Rar dosya açılamadı.",
                        FileVersion = pf.FileVersion,
                        DocumentUrl = pf.DocumentURL
                    };
            }

            return new UpdateResult()
            {
                _Result = Result.Downloaded,
                Mesaj = "",
                FileVersion = pf.FileVersion,
                DocumentUrl = pf.DocumentURL
            };
        }

        private int FindNewestFile(List<PackageFile> liste)
        {
            int newest = 0;
            Version ver = new Version(0, 0, 0, 0);
            foreach (PackageFile i in liste)
            {
                if (i.VersionInfo.CompareTo(ver) > 0)
                {
                    ver = i.VersionInfo;
                    newest = liste.IndexOf(i);
                }
            }
            return newest;
        }
    }
}
