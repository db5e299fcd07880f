using System.CodeDom.Compiler;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.WebPages;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.Framework.Web.Mvc;

namespace Dorlevel.Framework.SharedViews.Views.Shared
{
    [GeneratedCode("RazorGenerator", "1.5.0.0")]
    [PageVirtualPath("~/Views/Shared/_DynamicPartial.cshtml")]
    public class DynamicPartial : WebViewPage<object>
    {
        public DynamicPartial()
        {
        }

        public override void Execute()
        {
            WriteLiteral("<table class=\"form-layout\">\r\n");

            var _meta = DynamicFieldMetaFactory.GetMetaData(Model.GetType(), Model);

            if (_meta != null)
            {
                var _prop = Model.GetType().GetProperty("Dynamic");
                var _fieldSet = _prop.GetValue(Model, null) as DynamicFieldSet;
                int _index = 0;

                for (int i = 0; i < _meta.Count; i++)
                {
                    var _m = _meta[i];

                    if (_m != null)
                    {
                        var _field = _fieldSet != null ? _fieldSet.GetFieldByMeta(_m) : null;

                        if (_field == null)
                        {
                            _field = new DynamicField()
                            {
                                FieldId = _m.Id,
                                FieldOrder = _m.FieldOrder,
                                Value = null
                            };
                        }

                        WriteLiteral("            <tr>\r\n                <td class=\"l\">");
                        Write(_m.Label);
                        WriteLiteral(":\r\n");
                        if (!_m.Nullable)
                        {
                            WriteLiteral("                        <span style=\"color:red\">&nbsp;&nbsp;*</span>\r\n");
                        }
                        WriteLiteral("                </td>\r\n                <td class=\"f\">\r\n");

                        switch (_m.DataType)
                        {
                            case DynamicFieldType.NUMBER:
                                Write(Html.EditorFor(n => _field.DoubleValue, "", "Dynamic.Fields[" + _index + "].Value"));
                                break;

                            case DynamicFieldType.INTEGER:
                                Write(Html.EditorFor(n => _field.IntValue, "", "Dynamic.Fields[" + _index + "].Value"));
                                break;

                            case DynamicFieldType.STRING:
                                Write(Html.EditorFor(n => _field.Value, "", "Dynamic.Fields[" + _index + "].Value", new { @class = "nInput nTextbox" }));
                                break;

                            case DynamicFieldType.BOOLEAN:
                                Write(Html.EditorFor(n => _field.BoolValue, "", "Dynamic.Fields[" + _index + "].Value"));
                                break;

                            case DynamicFieldType.DATETIME:
                                Write(Html.EditorFor(n => _field.DateTimeValue, "", "Dynamic.Fields[" + _index + "].Value"));
                                break;

                            default:
                                break;
                        }

                        WriteLiteral("                    ");
                        Write(Html.Dorlevel().HiddenFor(o => _m.Id, ViewData.TemplateInfo.GetFullHtmlFieldName("Dynamic") + ".Fields[" + _index + "].FieldId", false));
                        WriteLiteral("\r\n                </td>\r\n            </tr>\r\n");
                        _index++;
                    }
                }
            }

            WriteLiteral("\r\n</table>\r\n");
        }
    }
}
