using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web.Mvc;
using Dorlevel.Common.Products.Mvc;
using Dorlevel.Framework.Utils.Extensions;
using Newtonsoft.Json;

namespace Dorlevel.Framework.Web.Mvc
{
	/// <summary>
	/// Writes an IDataOf page as one JSON object: the paging fields, then an Items array holding
	/// only the listed fields of each item.
	/// </summary>
	public class NJsonDataOfResult : ActionResult
	{
		private readonly IList<string> _fieldsToSerialize;
		/// <summary>
		/// Id, Code, Name and Description are always written first. Additional field names are
		/// appended after them, so every item has at least these four keys.
		/// </summary>
		private readonly List<string> _lookUpFieldNames = new List<string> { "Id",  "Code", "Name", "Description" };
		private readonly IDataOf _data;

		public NJsonDataOfResult(IDataOf data, IEnumerable<string> additionalFields = null)
		{
			if (additionalFields.Assigned())
			{
				_lookUpFieldNames.AddRange(additionalFields);
			}

			_data = data;
			_fieldsToSerialize = _lookUpFieldNames;
		}

		public override void ExecuteResult(ControllerContext context)
		{
			if (context == null)
			{
				throw new System.ArgumentNullException("context");
			}

			var response = context.HttpContext.Response;
			response.ContentType = "application/json";

			// With no data the response is still typed application/json, but its body is empty.
			if (_data.Assigned())
			{
				response.Write(SerializeToJson());
			}
		}

		private string SerializeToJson()
		{
			var sb = new StringBuilder();
			using (var textWriter = new StringWriter(sb))
			{
				using (JsonWriter writer = new JsonTextWriter(textWriter))
				{
					writer.Formatting = Formatting.Indented;
					writer.WriteStartObject();
					writer.WritePropertyName("Total");
					writer.WriteValue(_data.Total);
					writer.WritePropertyName("Page");
					writer.WriteValue(_data.Page);
					writer.WritePropertyName("PageSize");
					writer.WriteValue(_data.PageSize);
					writer.WritePropertyName("PageCount");
					writer.WriteValue(_data.PageCount);
					writer.WritePropertyName("FetchFromAlternativeKey");
					writer.WriteValue(_data.FetchFromAlternativeKey);

					writer.WritePropertyName("Items");
					writer.WriteStartArray();

					foreach (var item in _data.Items)
					{
						writer.WriteStartObject();

						foreach (var prop in _fieldsToSerialize)
						{
							writer.WritePropertyName(prop);
							// DataBinder.Eval resolves the name by reflection at render time, so a
							// name an item lacks throws while the response is being written.
							writer.WriteValue(System.Web.UI.DataBinder.Eval(item, prop));
						}

						writer.WriteEndObject();
					}

					writer.WriteEnd();
					writer.WriteEndObject();

					return sb.ToString();
				}
			}
		}

	}
}
