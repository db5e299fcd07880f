// Stand-in for the Dorlevel SSO service's application settings store: one file per application in a folder.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoContracts.Response;

namespace SsoServiceStandIn
{
    public class AppSettingsStore
    {
        private readonly string _folder;

        public AppSettingsStore(string folder)
        {
            _folder = folder;
        }

        public GlobalSettingsDTO GlobalSettings { get; } = new GlobalSettingsDTO();

        private string FileOf(int? appId, int? subAppId, string key)
        {
            string name = (appId?.ToString() ?? "global") + (subAppId.HasValue ? "_" + subAppId.Value : "") + (string.IsNullOrEmpty(key) ? "" : "." + key);
            return Path.Combine(_folder, name + ".json");
        }

        public GetAppSettingsResponse Get(GetAppSettingsRequest request)
        {
            string file = FileOf(request.AppId, request.SubAppId, request.SettingsKey);
            return new GetAppSettingsResponse
            {
                ResultCode = ResultCodes.Success,
                GlobalSettings = GlobalSettings,
                AppSettingsDTO = File.Exists(file)
                    ? new SsoAppSettingsDTO { AppId = request.AppId, SubAppId = request.SubAppId, Settings = File.ReadAllText(file) }
                    : null
            };
        }

        public SaveAppSettingsResponse Save(SsoAppSettingsDTO settings)
        {
            if (settings == null)
                return new SaveAppSettingsResponse { ResultCode = ResultCodes.BadRequest, ResultMessage = "Ayar yok." };

            Directory.CreateDirectory(_folder);
            File.WriteAllText(FileOf(settings.AppId, settings.SubAppId, null), settings.Settings ?? string.Empty);
            return new SaveAppSettingsResponse { ResultCode = ResultCodes.Success, IsConfigured = true };
        }

        public List<SsoAppSettingsDTO> All()
        {
            if (!Directory.Exists(_folder))
                return new List<SsoAppSettingsDTO>();

            return Directory.GetFiles(_folder, "*.json").Select(file =>
            {
                var name = Path.GetFileNameWithoutExtension(file).Split('.')[0].Split('_');
                return new SsoAppSettingsDTO
                {
                    AppId = int.TryParse(name[0], out int appId) ? appId : (int?)null,
                    SubAppId = name.Length > 1 && int.TryParse(name[1], out int subAppId) ? subAppId : (int?)null,
                    Settings = File.ReadAllText(file)
                };
            }).ToList();
        }
    }
}
