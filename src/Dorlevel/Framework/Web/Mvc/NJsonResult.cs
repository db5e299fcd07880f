using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Dorlevel.Common.Products.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using Newtonsoft.Json;

namespace Dorlevel.Framework.Web.Mvc
{
	/// <summary>
	/// Serializes either a PageOf&lt;T&gt;, as an object with paging fields and PageOfResults, or
	/// an IList&lt;T&gt;, as a bare array. Only the chosen fields of each item are written.
	/// </summary>
	public class NJsonResult<T> : ActionResult
	{
		private readonly PageOf<T> _data;
		private readonly IList<T> _data2;
		private readonly IList<string> _fieldsToSerialize;
		private readonly bool _renameForAutocomplete;
		/// <summary>
		/// The key names used when renaming for autocomplete. The i-th field is written under the
		/// i-th name here, so [Id, Title] comes out as Code and Name.
		/// </summary>
		private readonly List<string> _lookUpFieldNames = new List<string> { "Code", "Name", "Description" }.ToList();

		public NJsonResult(PageOf<T> data, IList<string> fieldsToSerialize = null, bool renameForAutocomplete = false)
		{
			if(fieldsToSerialize == null)
				fieldsToSerialize = _lookUpFieldNames;
			
			_data = data;
			_fieldsToSerialize = fieldsToSerialize;
			_renameForAutocomplete = renameForAutocomplete;
			// Renaming stays on only if it was requested and there are no more than three fields,
			// so _lookUpFieldNames[i] stays in range.
			_renameForAutocomplete = fieldsToSerialize.Count <= _lookUpFieldNames.Count && _renameForAutocomplete;
		}

		public NJsonResult(IList<T> data, IList<string> fieldsToSerialize = null, bool renameForAutocomplete = false)
		{
			if (fieldsToSerialize == null)
				fieldsToSerialize = _lookUpFieldNames;

			_data2 = data;
			_fieldsToSerialize = fieldsToSerialize;
			// Same rule as the page constructor: more fields than autocomplete names turns
			// renaming off.
			_renameForAutocomplete = fieldsToSerialize.Count > _lookUpFieldNames.Count ? false : renameForAutocomplete;
		}

		public override void ExecuteResult(ControllerContext context)
		{
			if (context == null)
			{
				throw new System.ArgumentNullException("context");
			}

			var response = context.HttpContext.Response;
			response.ContentType = "application/json";

			// With neither source set, the content type is set but nothing is written.
			if (_data == null && _data2 == null)
			{
				return;
			}

			// Each constructor sets only one source, so a page and a list are never both present.
			response.Write(_data != null ? SerializeToJson() : SerializeToJson2());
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
					writer.WritePropertyName("PageNumber");
					writer.WriteValue(_data.PageNumber);
					writer.WritePropertyName("PageSize");
					writer.WriteValue(_data.PageSize);
					writer.WritePropertyName("PageSize");
					writer.WriteValue(_data.PageSize);
					writer.WritePropertyName("FoundFromAlternativeKey");
					writer.WriteValue(_data.FoundFromAlternativeKey);

					writer.WritePropertyName("PageOfResults");
					writer.WriteStartArray();

					foreach (var item in _data.PageOfResults)
					{
						writer.WriteStartObject();

						for (var i = 0; i < _fieldsToSerialize.Count; i++)
						{
							if (_renameForAutocomplete)
							{
								writer.WritePropertyName(_lookUpFieldNames[i]);
							}
							else
							{
								writer.WritePropertyName(_fieldsToSerialize[i]);
							}

							// The value is always read by the real field name, even when the key
							// written above was renamed.
							writer.WriteValue(System.Web.UI.DataBinder.Eval(item, _fieldsToSerialize[i]));
						}

						writer.WriteEndObject();
					}

					writer.WriteEnd();
					writer.WriteEndObject();

					return sb.ToString();
				}
			}
		}

		private string SerializeToJson2()
		{
			var sb = new StringBuilder();
			using (var textWriter = new StringWriter(sb))
			{
				using (JsonWriter writer = new JsonTextWriter(textWriter))
				{
					writer.Formatting = Formatting.Indented;
					// The list form has no paging fields; the body is just the array of items.
					writer.WriteStartArray();

					foreach (var item in _data2)
					{
						writer.WriteStartObject();

						for (var i = 0; i < _fieldsToSerialize.Count; i++)
						{
							if (_renameForAutocomplete)
							{
								writer.WritePropertyName(_lookUpFieldNames[i]);
							}
							else
							{
								writer.WritePropertyName(_fieldsToSerialize[i]);
							}

							writer.WriteValue(System.Web.UI.DataBinder.Eval(item, _fieldsToSerialize[i]));
						}

						writer.WriteEndObject();
					}

					writer.WriteEnd();

					return sb.ToString();
				}
			}
		}
	}

	/// <summary>
	/// Non-generic form for IDataOf. It uses the same field selection and renaming, and writes
	/// DateTime values in the /Date(ms)/ form.
	/// </summary>
	public class NJsonResult : ActionResult
	{
		private readonly IDataOf _data;
		private readonly IList<string> _fieldsToSerialize;
		private readonly bool _renameForAutocomplete;
		private readonly List<string> _lookUpFieldNames = new List<string> { "Code", "Name", "Description" }.ToList();

		public NJsonResult(IDataOf data, IList<string> fieldsToSerialize = null, bool renameForAutocomplete = false)
		{
			if (fieldsToSerialize == null)
				fieldsToSerialize = _lookUpFieldNames;

			_data = data;
			_fieldsToSerialize = fieldsToSerialize;
			_renameForAutocomplete = fieldsToSerialize.Count > _lookUpFieldNames.Count ? false : renameForAutocomplete;
		}

		public override void ExecuteResult(ControllerContext context)
		{
			if (context == null)
			{
				throw new System.ArgumentNullException("context");
			}

			var response = context.HttpContext.Response;
			response.ContentType = "application/json";

			if (_data == null)
			{
				return;
			}

			response.Write(SerializeToJson());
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
					writer.WritePropertyName("PageCount");
					writer.WriteValue(_data.PageCount);
					writer.WritePropertyName("PageSize");
					writer.WriteValue(_data.PageSize);
					writer.WritePropertyName("PageSize");
					writer.WriteValue(_data.PageSize);

					writer.WritePropertyName("Items");
					writer.WriteStartArray();

					foreach (var item in _data.Items)
					{
						writer.WriteStartObject();

						for (var i = 0; i < _fieldsToSerialize.Count; i++)
						{
							writer.WritePropertyName(_renameForAutocomplete ? _lookUpFieldNames[i] : _fieldsToSerialize[i]);
							var val = System.Web.UI.DataBinder.Eval(item, _fieldsToSerialize[i]);
							// Date serialize anomaleousness
							if (val is DateTime)
							{
								// The value is converted to UTC and written as milliseconds since
								// 1970-01-01 inside a string. For example, 1970-01-02 00:00 UTC
								// gives "/Date(86400000)/". Values of Local or Unspecified kind
								// are treated as local time.
								var jsConv = new DateTime(1970, 1, 1);
								var jsVal = ((DateTime)val).ToUniversalTime();
								var epoch = new TimeSpan(jsVal.Ticks - jsConv.Ticks);
								writer.WriteValue("/Date(" + Math.Round(epoch.TotalMilliseconds, 0) + ")/");
								// Skips the plain WriteValue so each date is written only once.
								continue;
							}
							writer.WriteValue(val);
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
