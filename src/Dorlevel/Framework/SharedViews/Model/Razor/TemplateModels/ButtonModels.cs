using System.Web.Mvc;

namespace Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels
{
	/// <summary>
	/// İşlemci düğmesine basıldığında ne yapması gerektiğini kontrol eder.
	/// </summary>
	public enum ButtonType
	{
		/// <summary>
		/// Tıklandığında veri aktarım modal ekranı açar.
		/// </summary>
		ModalPopupOpener,

		/// <summary>
		/// Tıklandığında PopupForm açar.
		/// </summary>
		PopupOpener,

		/// <summary>
		/// Bu tür butonlar tıklandığında doğrudan servere post işlemi yapar.
		/// </summary>
		SubmitButton,

		/// <summary>
		/// Bu tür butonlar tıklandığında javascript tarafındaki bir methodu çağırır.
		/// </summary>
		JavascriptExecuter,

		/// <summary>
		/// Bu tür butonlar tıklandığında href attribute i kullanılan url açılır.
		/// </summary>
		Link
	}
}
