/*
 * Builds the option list for a select-list editor template and stores it as an MVC SelectList in
 * DataSource. There are four sources: a collection of IAutocomplete items, an enum type (used by
 * two constructors), or a catalog lookup read through MultiTenantSelectionDataProvider. Each
 * constructor also copies the id, name and model, builds the inner CSS class, stores the change
 * handler and disabled flag, and sets IsMultiSelect to true. When RestrictToSingleValue is
 * assigned, editor rendering shows that one option's text read-only; otherwise it uses the base
 * editor. Filter rendering first puts a leading entry with value "0" in front of the options.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Security.Authorization2;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web;

namespace Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels
{
    public class TemplateModelSelectList : EditorTemplateModel, IRestrictable
    {
        public SelectList DataSource { get; set; }
        public bool IsMultiSelect { get; set; }
        public long? RestrictToSingleValue { get; set; }

        public TemplateModelSelectList(HtmlHelper helper, string id, string name, string text, System.Collections.Generic.IList<long> model, System.Collections.Generic.IEnumerable<IAutocomplete> dataSource,
            bool isInitiallyFocused = false, bool isDisabled = false, string methodToExecuteOnChange = null, string classForInput = null, bool orderById = false)
            : base(helper, typeof(long), name, text, true, true, null)
        {
            Id = id;
            Name = name;
            Model = model;
            // With orderById the Ids are compared as strings, so Ids 2 and 10 sort as "10" then
            // "2". Otherwise items sort by Description. Values come from Id and texts from
            // Description.
            DataSource = new SelectList(dataSource.OrderBy(x => orderById ? x.Id.ToString() : x.Description), "Id", "Description");
            // A null classForInput concatenates as empty, so a focused input gets the class "
            // firstFocus" with a leading space.
            ClassForInnerElement = classForInput + (isInitiallyFocused ? " firstFocus" : string.Empty);
            MethodToExecuteOnChange = methodToExecuteOnChange;
            IsDisabled = isDisabled;
            IsMultiSelect = true;
        }

        public TemplateModelSelectList(HtmlHelper helper, string id, string name, string text, System.Collections.Generic.IList<long> model, Type dataSource,
            bool isInitiallyFocused = false, bool isDisabled = false, string methodToExecuteOnChange = null, string classForInput = null, bool orderById = false)
            : base(helper, typeof(long), name, text, true, true, null)
        {
            Id = id;
            Name = name;
            Model = model;
            var coll = new System.Collections.Generic.List<SelectListItem>();
            // Sorting by translated name matches the Text shown below. With orderById, the enum's
            // integer values are compared as strings, as in the first constructor.
            var list = Enum.GetValues(dataSource).Cast<Enum>().OrderBy(x => orderById? x.ToInt().ToString(): NLanguageResource.Translate(x));
            // Each option's Value is the enum member's integer as a string, so posted values are
            // numbers rather than member names.
            coll.AddRange(list.Select(e => new { e, val = e.ToInt() }).Select(a => new SelectListItem { Text = NLanguageResource.Translate(a.e), Value = a.val.ToString() }).ToList());
            DataSource = new SelectList(coll, "Value", "Text");
            ClassForInnerElement = classForInput + (isInitiallyFocused ? " firstFocus" : string.Empty);
            MethodToExecuteOnChange = methodToExecuteOnChange;
            IsDisabled = isDisabled;
            IsMultiSelect = true;
        }

		/// <summary>
		/// Unlike the first two constructors, this one takes a scalar object model, passes
		/// typeof(int) to the base, and accepts RestrictToSingleValue.
		/// </summary>
		public TemplateModelSelectList(HtmlHelper helper, Type propertyType, string id, string name, string text, object model, long? restrictToSingleValue=null,
			bool isInitiallyFocused = false, bool isDisabled = false, string methodToExecuteOnChange = null, string classForInput = null, bool orderById = false) : base(helper, typeof(int), name, text, true, true, null)
		{
			Id = id;
			Name = name;
			Model = model;
			RestrictToSingleValue = restrictToSingleValue;
			var coll = new System.Collections.Generic.List<SelectListItem>();
			var list = Enum.GetValues(propertyType).Cast<Enum>().OrderBy(x => orderById ? x.ToInt().ToString() : NLanguageResource.Translate(x));
			coll.AddRange(list.Select(e => new { e, val = e.ToInt() }).Select(a => new SelectListItem { Text = NLanguageResource.Translate(a.e), Value = a.val.ToString() }).ToList());
			DataSource = new SelectList(coll, "Value", "Text");
			ClassForInnerElement = classForInput + (isInitiallyFocused ? " firstFocus" : string.Empty);
			MethodToExecuteOnChange = methodToExecuteOnChange;
			IsDisabled = isDisabled;
			IsMultiSelect = true;
		}

		public TemplateModelSelectList(HtmlHelper helper, string catalogKey, string id, string name, string text, object model, long? restrictToSingleValue = null,
			bool isInitiallyFocused = false, bool isDisabled = false, string methodToExecuteOnChange = null, string classForInput = null) : base(helper, typeof(int), name, text, true, true, null)
		{
			Id = id;
			Name = name;
			Model = model;
			RestrictToSingleValue = restrictToSingleValue;
			// The lookup definition supplies the catalog key, the route values passed to the data
			// provider, and the name of the property used as option text.
			var lookupDefinition = CatalogRepository.LookUp.Get(catalogKey);
			var data = MultiTenantSelectionDataProvider.GetData(lookupDefinition.CatalogKey, lookupDefinition.RouteDictionary.ToDictionary());
			// The option value is always read from the Id property, and the list is used in the
			// provider's own order.
			DataSource = new SelectList(data, "Id", lookupDefinition.DataTextField);
			ClassForInnerElement = classForInput + (isInitiallyFocused ? " firstFocus" : string.Empty);
			MethodToExecuteOnChange = methodToExecuteOnChange;
			IsDisabled = isDisabled;
			IsMultiSelect = true;
		}

        public TemplateModelSelectList(HtmlHelper helper, System.Collections.Generic.IEnumerable<IAutocomplete> dataSource, string id, string name, string text, object model, long? restrictToSingleValue = null,
            bool isInitiallyFocused = false, bool isDisabled = false, string methodToExecuteOnChange = null, string classForInput = null, bool orderById=false)
            : base(helper, typeof(int), name, text, true, true, null)
        {
            Id = id;
            Name = name;
            Model = model;
            RestrictToSingleValue = restrictToSingleValue;
			// Here orderById compares Id values directly rather than as strings. ToList fixes the
			// sorted sequence before it is wrapped.
			dataSource = orderById ? dataSource.OrderBy(x => x.Id).ToList() : dataSource.OrderBy(x=>x.Description).ToList();
            DataSource = new SelectList(dataSource, "Id", "Description");
            ClassForInnerElement = classForInput + (isInitiallyFocused ? " firstFocus" : string.Empty);
            MethodToExecuteOnChange = methodToExecuteOnChange;
            IsDisabled = isDisabled;
            IsMultiSelect = true;
        }

        public override MvcHtmlString RenderAsEditor()
        {
            if (RestrictToSingleValue.Assigned())
            {
                // Finds the option whose Value equals the restricted number as a string, for
                // example 5 matches "5". First throws if no option matches. The text is rendered
                // read-only with an empty id.
                var model = new DisplayTemplateModel(HtmlHelper, string.Empty, DataSource.ToList().First(x => x.Value == RestrictToSingleValue.ToString()).Text, IsVisible, ClassForInnerElement);
                return model.RenderAsEditor();
            }

            return base.RenderAsEditor();
        }

        public override MvcHtmlString RenderAsFilter()
        {
            var newList = DataSource.ToList();
            // The prepended entry uses "0", so that value must not collide with a real option.
            newList.Insert(0, new SelectListItem { Text = "Tümü", Value = "0" });
            // DataSource stays replaced on this instance after the call.
            DataSource = new SelectList(newList, "Value", "Text");
            // The filter uses the base editor's markup, so a restricted single value is ignored
            // here.
            return RenderAsFilter(base.RenderAsEditor());
        }

        public override string TemplateName
        {
            get
            {
                // Names the view template used to render this model.
                return "SelectList";
            }
        }
    }
}
