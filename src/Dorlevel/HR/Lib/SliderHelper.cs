using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Common;

namespace Dorlevel.HR.Lib
{
    /// <summary>
    /// Firma bazında kurum görselleri (slider resimleri, logolar, CompanyDocumentEntity kayıtları): belgeler sitenin
    /// ~/Content/Slider/{firma} klasörüne yazılır, GetAll türüne göre adreslerini verir. Yükleme/silme sonrası ReloadSliderImages çağrılır.
    /// </summary>
    public sealed class SliderHelper
    {
        private const string SliderFolder = "~/Content/Slider/";

        private static readonly ConcurrentDictionary<int, SliderHelper> _instances = new ConcurrentDictionary<int, SliderHelper>();

        private static readonly ConcurrentDictionary<int, SliderHelper> _b2eInstances = new ConcurrentDictionary<int, SliderHelper>();

        private readonly object _syncRoot = new object();

        private IDictionary<CompanyDocumentTypeEnum, List<string>> _images;

        public static SliderHelper GetInstance(int companyId)
        {
            return _instances.GetOrAdd(companyId, id => new SliderHelper(id));
        }

        public static SliderHelper GetInstanceForB2E(int companyId)
        {
            return _b2eInstances.GetOrAdd(companyId, id => new SliderHelper(id));
        }

        SliderHelper(int companyId)
        {
        }

        public IList<string> GetAll(CompanyDocumentTypeEnum type, int companyId)
        {
            IDictionary<CompanyDocumentTypeEnum, List<string>> images;
            lock (_syncRoot)
            {
                if (_images == null)
                    _images = LoadImages(companyId);
                images = _images;
            }

            List<string> list;
            return images.TryGetValue(type, out list) ? list.ToList() : new List<string>();
        }

        /// <summary>
        /// Firmanın görselleri değiştiğinde (yükleme/silme) çağrılır: firmanın web ve B2E görselleri yeniden yüklenir.
        /// </summary>
        public void ReloadSliderImages(int companyId)
        {
            var images = LoadImages(companyId);
            lock (_syncRoot)
                _images = images;

            SliderHelper other;
            if (_b2eInstances.TryGetValue(companyId, out other) && other != this)
                lock (other._syncRoot)
                    other._images = null;
            if (_instances.TryGetValue(companyId, out other) && other != this)
                lock (other._syncRoot)
                    other._images = null;
        }

        private static IDictionary<CompanyDocumentTypeEnum, List<string>> LoadImages(int companyId)
        {
            var result = new Dictionary<CompanyDocumentTypeEnum, List<string>>();

            string virtualFolder = SliderFolder + companyId + "/";
            string physicalFolder = HostingEnvironment.MapPath(virtualFolder)
                                    ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Content", "Slider", companyId.ToString());

            if (Directory.Exists(physicalFolder))
                Directory.Delete(physicalFolder, true);

            IList<CompanyDocumentEntity> companyDocuments = BaseDAO.GetByExpression<CompanyDocumentEntity>(i => i.Id == companyId);

            foreach (var companyDocument in companyDocuments.Where(i => i.CompanyDocumentType.HasValue).OrderBy(i => i.DocumentId))
            {
                DocumentEntity document = BaseDAO.Get<DocumentEntity>(companyDocument.DocumentId);
                if (document == null || document.Content == null || document.Content.Length == 0)
                    continue;

                string fileName = companyDocument.DocumentId + Path.GetExtension(document.FileName ?? string.Empty);

                Directory.CreateDirectory(physicalFolder);
                File.WriteAllBytes(Path.Combine(physicalFolder, fileName), document.Content);

                List<string> list;
                if (!result.TryGetValue(companyDocument.CompanyDocumentType.Value, out list))
                    result[companyDocument.CompanyDocumentType.Value] = list = new List<string>();

                string virtualPath = virtualFolder + fileName;
                list.Add(HostingEnvironment.IsHosted ? VirtualPathUtility.ToAbsolute(virtualPath) : virtualPath);
            }

            return result;
        }
    }
}
