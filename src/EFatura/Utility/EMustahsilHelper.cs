/*
 * Reads and writes stored e-müstahsil records and builds the integration service used for them. A
 * single instance, created in the static constructor and reached through Instance, holds the last
 * loaded signature settings and one cached service tied to a company and entity.
 * GetEMustXmlByInckeyno and SaveMustahsilZip both load a TBLEMUSTAHSIL by key and work on its
 * zipped XMLBYTES. The first unzips the first entry into a UTF-8 string, and the second writes the
 * zip bytes to disk unchanged. GetEMustService reuses its cached service while the company and
 * entity match, and reloads the settings otherwise.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Ionic.Zip;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.DataObjects.Repository;
using System.Runtime.InteropServices;

namespace EFatura.Utility
{
    [ComVisible(false)]
    public class EMustahsilHelper
    {
        #region fields

        /// <summary>
        /// Holds the last settings loaded by GetEMustSettings. GetEMustService hands them to a new
        /// service, so they must be loaded before it builds one.
        /// </summary>
        private TBLEIMZAREG _emustSettings;

        private static readonly EMustahsilHelper _instance;

        #endregion

        #region ctor

        static EMustahsilHelper()
        {
            _instance = new EMustahsilHelper();
        }

        #endregion

        #region methods

        public static EMustahsilHelper Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Returns an empty string when the record or its bytes are missing. Otherwise XMLBYTES
        /// must be a zip archive, and only its first entry is read and decoded as UTF-8.
        /// </summary>
        public string GetEMustXmlByInckeyno(int mustInckeyNo)
        {
            EMustahsilRepository mustahsilRepository = new EMustahsilRepository();
            TBLEMUSTAHSIL mustahsil = mustahsilRepository.GetEMustahsil(mustInckeyNo);


            if (mustahsil == null || mustahsil.XMLBYTES == null)
                return string.Empty;

            byte[] mustbytes;
            using (MemoryStream memoryStream = new MemoryStream(mustahsil.XMLBYTES))
            {
                using (MemoryStream extractstream = new MemoryStream())
                {
                    using (ZipFile archive = ZipFile.Read(memoryStream))
                    {
                        // First throws when the archive holds no entries.
                        archive.First().Extract(extractstream);
                        mustbytes = extractstream.ToArray();
                    }
                }
            }
            return Encoding.UTF8.GetString(mustbytes);
        }

        public string SaveMustahsilZip(int mustInckeyNo, string zipFilePath)
        {
            EMustahsilRepository mustahsilRepository = new EMustahsilRepository();
            TBLEMUSTAHSIL mustahsil = mustahsilRepository.GetEMustahsil(mustInckeyNo);

            string zipname = $"{mustahsil.UUID}.zip";

            // When the caller already passed a path ending in the record's <UUID>.zip, the name is
            // blanked so Path.Combine keeps that path as the full file name. For example, a folder
            // path plus a1.zip gives folder\a1.zip, while a path already ending in a1.zip stays as
            // it is.
            if (zipFilePath.EndsWith(zipname, StringComparison.InvariantCultureIgnoreCase))
                zipname = string.Empty;

            string filePath = Path.Combine(zipFilePath, zipname);

            File.WriteAllBytes(filePath, mustahsil.XMLBYTES);

            return filePath;
        }

        public TBLEIMZAREG GetEMustSettings(string company, int entity)
        {
            EImzaRepository imzaRepo = new EImzaRepository();
            // Throws when no settings row exists for the company and entity. The result is also
            // kept in _emustSettings for GetEMustService.
            _emustSettings = imzaRepo.Get("EMUSTSETTINGS", company, entity, -1);
            if (_emustSettings == null)
            {
                throw new Exception("E-Müstahsil ayarlari bulunamadi");
            }
            return _emustSettings;
        }

        internal EFatura.Base.EFaturaServiceBase GetEMustService(string company, int entity)
        {
            // Settings are reloaded and the cached service is dropped when nothing is cached yet
            // or when the company or entity differ from the last call.
            if (_emustSettings == null || _serviceBase == null || _serviceCompany != company || _serviceEntity != entity)
            {
                GetEMustSettings(company, entity);
                _serviceBase = null;
                _serviceCompany = company;
                _serviceEntity = entity;
            }

            // A cached service is logged in again before each reuse.
            if (_serviceBase != null)
            {
                _serviceBase.Login();
                return _serviceBase;
            }

            // The constructor flag is true only when the current Windows domain name equals
            // CORPHQ, ignoring case.
            _serviceBase = new LogoService(Environment.UserDomainName
                               .Equals("CORPHQ", StringComparison.InvariantCultureIgnoreCase))
            {
                SignatureSettings = _emustSettings
            };

            return _serviceBase;
        }

        private EFatura.Base.EFaturaServiceBase _serviceBase;

        private string _serviceCompany;

        private int _serviceEntity;

        #endregion
    }
}
