using Dorlevel.Framework.Entity;

namespace Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels
{
    /// <summary>
    /// Carries display text together with an autocomplete entity.
    /// </summary>
    public class WrapperModel
    {
        public string Text { get; set; }

        public IAutocomplete AutoComplete { get; set; }
    }
}
