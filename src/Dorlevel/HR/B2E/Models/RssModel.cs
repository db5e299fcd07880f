using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.B2E.Models
{
    /// <summary>
    /// Portal ana sayfasındaki RSS akışının bir haberi (HomeController.RssData)
    /// </summary>
    public class RssModel : IModel
    {
        public string Title { get; set; }
        public string Link { get; set; }
        public string Description { get; set; }
        public string Guid { get; set; }
        public string PubDate { get; set; }
    }
}
