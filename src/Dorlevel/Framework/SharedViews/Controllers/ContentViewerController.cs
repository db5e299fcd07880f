using System.Web;
using System.Web.Mvc;

namespace Dorlevel.Framework.SharedViews.Controllers
{
	public class ContentViewerController : Controller
	{
		/// <summary>
		/// MVC binds p from the request by name; null when absent.
		/// </summary>
		public ActionResult Show(string p) {
			return View(new ContentModel {
				Url = p
			});
		}
	}

	public class ContentModel
	{
		public string Url { get; set; }
	}
}
