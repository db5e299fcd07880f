using System.Web.Mvc;

namespace Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels
{
	/// <summary>
	/// Sekme üzerindeki eleman aktiften pasife çekildikten sonra yeni elemanın nasıl aktive edileceğini belirleyen enum sınıfı.
	/// </summary>
	public enum TabsActivityPriority
	{
		/// <summary>
		/// Öncelik i.Index değerinden başlayarak küçükten büyüğe doğru aktive ederek devam eder.
		/// </summary>
		FromStartToEnd,

		/// <summary>
		/// Öncelik i.Index değerinden başlayarak büyükten küçüğe doğru aktive ederek devam eder.
		/// </summary>
		FromEndToStart
	}
}
