using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Net;
using System.Text;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;
using Dorlevel.Common.Models;
using Dorlevel.Utils;
using Newtonsoft.Json.Linq;

namespace Dorlevel.NTask.Executer
{
    // Youtube araması: ürün kanalına son başarılı çalışmadan (Youtube.SearchDate) sonra eklenen videoları bulur;
    // arama servisinin adresi, kanal ve anahtar ayarlardadır (YoutubeSearchAddr, YoutubeChannelId, YoutubeApiKey)
    class YoutubeSearchExecuter : ITaskExecuter
    {
        public ITaskExecuteResult Run(ITaskSettings pTaskSettings)
        {
            try
            {
                var taskParam = GetParams(pTaskSettings);
                DateTime searchDate = DateTime.ParseExact(taskParam["Youtube.SearchDate"], UtiliyExtentions.DateFormatString, null);

                string address = ConfigurationManager.AppSettings["YoutubeSearchAddr"];
                if (string.IsNullOrEmpty(address))
                    throw new ConfigurationErrorsException("YoutubeSearchAddr is not set");

                string url = string.Format("{0}/search?part=snippet&type=video&order=date&channelId={1}&publishedAfter={2}&key={3}",
                    address.TrimEnd('/'),
                    Uri.EscapeDataString(ConfigurationManager.AppSettings["YoutubeChannelId"] ?? string.Empty),
                    Uri.EscapeDataString(searchDate.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture)),
                    Uri.EscapeDataString(ConfigurationManager.AppSettings["YoutubeApiKey"] ?? string.Empty));

                string response;
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                    response = client.DownloadString(url);

                var items = new List<YoutubeItem>();
                foreach (var item in (JArray)JObject.Parse(response)["items"] ?? new JArray())
                {
                    var videoId = (string)item.SelectToken("id.videoId");
                    if (string.IsNullOrEmpty(videoId))
                        continue;
                    items.Add(new YoutubeItem { Id = videoId, Title = (string)item.SelectToken("snippet.title"), Url = "https://www.youtube.com/watch?v=" + videoId });
                }

                pTaskSettings.SendNotification = items.Count > 0;
                return new TaskExecuteResult { Status = CodeExecuteStatus.Success, Result = items.Count > 0 ? items : null };
            }
            catch (Exception ex)
            {
                return new TaskExecuteResult { Status = CodeExecuteStatus.Error, ExecuterEx = ex };
            }
        }

        private Dictionary<string, dynamic> GetParams(ITaskSettings pTaskSettings)
        {
            Dictionary<string, dynamic> dic = new Dictionary<string, dynamic>();

            foreach (var m in pTaskSettings.PARAMS)
            {
                if (!dic.ContainsKey(m.KEY))
                    dic.Add(m.KEY, m.VALUE);
            }

            return dic;
        }
    }
}
