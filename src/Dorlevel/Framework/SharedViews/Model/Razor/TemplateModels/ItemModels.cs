using System.Web.Mvc;

namespace Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels
{
	public interface IRestrictable
	{
		/// <summary>
		/// Nullable, so an implementer may leave this without any value.
		/// </summary>
		long? RestrictToSingleValue { get; set; }
		string Name { get; set; }
	}
}
