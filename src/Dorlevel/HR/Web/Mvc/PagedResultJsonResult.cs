using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Dorlevel.HR.DTO.General;
using Newtonsoft.Json;
using System.IO;
using System.Web.UI;

namespace Dorlevel.HR.Web.Mvc {
	/// <summary>
	/// Writes one page of results as JSON with paging totals and, per item, only the listed fields,
	/// each read by name from the item.
	/// </summary>
	public class PagedResultJsonResult<T> : ActionResult {
		private readonly IPagedResult<T> _data;
		private readonly IList<string> _fieldsToSerialize;
		/// <summary>
		/// Default field list. It also supplies the output names when renaming for autocomplete,
		/// matched by position.
		/// </summary>
		private readonly List<string> _lookUpFieldNames = new[] { "Code", "Name", "Description" }.ToList();
		private readonly bool _renameForAutocomplete;

		public PagedResultJsonResult(IPagedResult<T> data, IList<string> fieldsToSerialize = null, bool renameForAutocomplete = false) {
			// With no field list, the lookup names are both read and written, so renaming changes
			// nothing.
			if (fieldsToSerialize == null) {
				fieldsToSerialize = _lookUpFieldNames;
			}

			_data = data;
			_fieldsToSerialize = fieldsToSerialize;
			_renameForAutocomplete = renameForAutocomplete;

			// Renaming maps field i to _lookUpFieldNames[i], so more than three fields would index
			// past that list. Longer lists keep their own names.
			if (fieldsToSerialize.Count > _lookUpFieldNames.Count)
				_renameForAutocomplete = false;
		}

		public override void ExecuteResult(ControllerContext context) {
			if (context == null)
				throw new ArgumentNullException("context");

			var response = context.HttpContext.Response;
			response.ContentType = "application/json";

			// With no data the response still carries the JSON content type but has an empty body.
			if (_data == null)
				return;

			response.Write(SerializeToJson());
		}

		private string SerializeToJson() {
			var builder = new StringBuilder();
			using (JsonWriter writer = new JsonTextWriter(new StringWriter(builder))) {
				writer.Formatting = Formatting.Indented;
				writer.WriteStartObject();
				writer.WritePropertyName("Total"); writer.WriteValue(_data.TotalCount);
				writer.WritePropertyName("PageNumber"); writer.WriteValue(_data.PageNo);
				writer.WritePropertyName("PageSize"); writer.WriteValue(_data.PageSize);
				// Always false here.
				writer.WritePropertyName("FoundFromAlternativeKey"); writer.WriteValue(false);
				writer.WritePropertyName("PageOfResults");
				writer.WriteStartArray();
				// Now serialize each item in the collection:

				foreach (var item in _data.Items) {
					writer.WriteStartObject();
					for (var i = 0; i < _fieldsToSerialize.Count; i++) {
						// Positional rename: fields {"Id","Title"} with renaming on are written as
						// "Code" and "Name".
						writer.WritePropertyName(_renameForAutocomplete ? _lookUpFieldNames[i] : _fieldsToSerialize[i]);
						// DataBinder.Eval resolves the name against the item at run time. A name
						// the item lacks throws here, partway through the output.
						writer.WriteValue(DataBinder.Eval(item, _fieldsToSerialize[i]));
					}

					writer.WriteEndObject();
				}
				writer.WriteEnd(); // used generic write instead of specific WriteEndObject to ensure output is correctly balanced (i.e. matching up closing braces to opening braces).
				writer.WriteEndObject();

				return builder.ToString();
			}
		}
	}
}
