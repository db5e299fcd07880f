namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// A widget of a document editing template (master, summary, items); Widget&lt;TModel&gt; is the component that renders it.
    /// </summary>
    public interface IWidget : IComponent
    {
    }
}
