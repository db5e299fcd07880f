using System.Web.Mvc;

namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Contravariant in TModel, so a column for a base row type serves derived rows.
    /// </summary>
    internal interface IColumn<in TModel>
    {
        string RenderAsCell(HtmlHelper helper, TModel row);
        string RenderAsHeaderCell(HtmlHelper helper);
    }
}
