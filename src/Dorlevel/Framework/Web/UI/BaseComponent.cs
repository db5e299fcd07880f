namespace Dorlevel.Framework.Web.UI
{
	public abstract class ComponentBase<TModel> : IComponent
	{
        /// <summary>
        /// Implemented explicitly, so Name is reachable only through an IComponent reference.
        /// </summary>
        string IComponent.Name { get; set; }
        
        public abstract System.Web.Mvc.MvcHtmlString Render();
	}
}
