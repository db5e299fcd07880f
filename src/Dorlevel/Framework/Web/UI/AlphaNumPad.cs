using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace Dorlevel.Framework.Web.UI
{
	public class AlphaNumPadClientEvents
	{
		public string Posted { get; internal set; }

		public AlphaNumPadClientEvents()
		{
            // Defaults to the text "null", not to a null reference.
            Posted = "null";
		}

		public AlphaNumPadClientEvents OnPosted(string evt)
		{
			this.Posted = evt;
			return this;
		}
	}

	/// <summary>
	/// Fluent builder: each setter returns this, and Render hands the collected values to the
	/// _JAlphaNumPad partial.
	/// </summary>
	public class AlphaNumPad<TModel>
	{
		private DorlevelHtmlFactory<TModel> _factory;
		string _name = string.Empty;
		string _inputWatermarkMessage = string.Empty;
		string _postUrl = string.Empty;
		private string _externalInputId = ""; // if AlphaNumpad works with another external control(conrol that is not in AlphaNumpad control)
		AlphaNumPadClientEvents _clientEvents = new AlphaNumPadClientEvents();

		public AlphaNumPad(
			DorlevelHtmlFactory<TModel> factory)
		{
			_factory = factory;
		}

		public AlphaNumPad<TModel> Name(string name)
		{
			_name = name;
			return this;
		}
		public AlphaNumPad<TModel> WatermarkMessage(string text)
		{
			_inputWatermarkMessage = text;
			return this;
		}

		public AlphaNumPad<TModel> PostUrl(string url)
		{
			_postUrl = url;
			return this;
		}
		
		public AlphaNumPad<TModel> ExternalInputId(string id)
		{
			_externalInputId = id;
			return this;
		}

		/// <summary>
		/// The configurator edits this pad's own events object, so repeated calls build on earlier
		/// settings.
		/// </summary>
		public AlphaNumPad<TModel> ClientEvents(System.Action<AlphaNumPadClientEvents> configurator)
		{
			configurator(_clientEvents);
			return this;
		}

		public MvcHtmlString Render()
		{
			// The new ViewDataDictionary copies the page's view data. The added keys reach only
			// the partial, not the parent view.
			return _factory.Helper.Partial("_JAlphaNumPad", _factory.Helper.ViewData.Model, 
				new ViewDataDictionary(_factory.Helper.ViewData)
				{
					{"name", _name},
					{"watermarkMessage", _inputWatermarkMessage},
					{"postUrl", _postUrl},
					{"externalInputId", _externalInputId},
					{"clientEvents", _clientEvents}
				});
		}
	}
}
