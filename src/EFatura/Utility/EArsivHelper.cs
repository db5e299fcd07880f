using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using EFatura.Base;
using Ionic.Zip;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.DataObjects.Repository;

namespace EFatura.Utility;

 [ComVisible(false)]
    public class EArsivHelper
    {
        private static readonly EArsivHelper _instance = new();
        private TBLEIMZAREG _earchiveSettings;
        private EFaturaServiceBase _serviceBase;

        public static EArsivHelper Instance => _instance;

        public string GetArsivXmlByInckeyno(int arsivInckeyNo)
        {
            var earsivRepo = new EArsivRepository();
            TBLEARSIV earsiv = earsivRepo.GetEArsiv(arsivInckeyNo);
            if (earsiv == null || earsiv.XMLBYTES == null)
                return string.Empty;
            byte[] xmlBytes;
            using (var ms = new MemoryStream(earsiv.XMLBYTES))
            using (var msExtract = new MemoryStream())
            using (var zip = ZipFile.Read(ms))
            {
                // Only the first zip entry is read, and an empty archive throws here.
                zip.First().Extract(msExtract);
                xmlBytes = msExtract.ToArray();
            }

            return Encoding.UTF8.GetString(xmlBytes);
        }

        public string SaveArsivZip(int arsivInckeyNo, string zipFilePath)
        {
            var earsivRepo = new EArsivRepository();
            var earsiv = earsivRepo.GetEArsiv(arsivInckeyNo);
            var fileName = string.Format("{0}.zip", earsiv.UUID);
            // A path already ending in "<UUID>.zip" is used as the file itself; otherwise "C:\out"
            // becomes "C:\out\<UUID>.zip".
            if (zipFilePath.EndsWith(fileName, StringComparison.InvariantCultureIgnoreCase))
                fileName = string.Empty;
            var fullPath = Path.Combine(zipFilePath, fileName);
            File.WriteAllBytes(fullPath, earsiv.XMLBYTES);
            return fullPath;
        }

        public TBLEIMZAREG GetEArchiveSettings(string company, int entity)
        {
            var imzaRepo = new EImzaRepository();
            _earchiveSettings = imzaRepo.Get("EARCHIVESETTINGS", company, entity, -1);
            if (_earchiveSettings == null)
            {
                throw new Exception("E-Arsiv ayarlari bulunamadi");
            }

            return _earchiveSettings;
        }

        internal EFaturaServiceBase GetEArchiveService(string company, int entity)
        {
            // Settings are reloaded whenever the company or entity differs from the cached ones.
            if (_earchiveSettings == null || !string.Equals(_earchiveSettings.SIRKET, company) ||
                _earchiveSettings.ISLETME_KODU != entity)
            {
                GetEArchiveSettings(company, entity);
            }

            if (_serviceBase != null)
            {
                // The cached service is reused only when it was built for the same company and
                // entity.
                if ((((LogoService)_serviceBase)).SignatureSettings.SIRKET.Equals(company) &&
                    ((LogoService)(_serviceBase)).SignatureSettings.ISLETME_KODU == entity)
                {
                    _serviceBase.Login();
                    return _serviceBase;
                }

                // The old session is logged out before a different company's service replaces it.
                _serviceBase.Logout();
            }

            // Reaching here with an existing service means it did not match the company and
            // entity, so it is replaced. A null service short-circuits the first clause, so the
            // second cast is never made on null.
            if (!(_serviceBase != null && ((LogoService)(_serviceBase)).SignatureSettings.SIRKET.Equals(company)) ||
                !(((LogoService)(_serviceBase)).SignatureSettings.ISLETME_KODU == entity))
            {
                _serviceBase = new LogoService(Environment.UserDomainName.Equals("EXAMPLEHQ",
                    StringComparison.InvariantCultureIgnoreCase))
                {
                    SignatureSettings = _earchiveSettings
                };
            }

            return _serviceBase;
        }
    }
