using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Collects HTML fragments per layout region and places them into a fixed three-column table.
    /// </summary>
    public class FaceLayoutBuilder
    {
        private readonly Dictionary<FaceLayoutPart, StringBuilder> _html = new Dictionary<FaceLayoutPart, StringBuilder>();

        public FaceLayoutBuilder()
        {
            // A builder exists for every defined enum value, so the indexer never misses a defined
            // part.
            foreach (var e in Enum.GetValues(typeof(FaceLayoutPart)))
            {
                var part = (FaceLayoutPart)e;
                _html.Add(part, new StringBuilder());
            }
        }

        public FaceLayoutBuilder Append(Func<object, object> body, FaceLayoutPart toPart)
        {
            // The template is invoked with a null item, and its result is appended as text.
            _html[toPart].Append(body(null).ToString());
            return this;
        }

        public FaceLayoutBuilder Append(MvcHtmlString body, FaceLayoutPart toPart)
        {
            _html[toPart].Append(body);
            return this;
        }

        public FaceLayoutBuilder Append(string body, FaceLayoutPart toPart)
        {
            _html[toPart].Append(body);
            return this;
        }

        public FaceLayoutBuilder AppendInDiv(string body, FaceLayoutPart toPart, string id = "", string cssClass = "")
        {
            // An unset id or class is left out, but the surrounding spaces stay.
            _html[toPart].Append($"<div {(id.Assigned() ? "id=\"" + id + "\"" : "")} {(cssClass.Assigned() ? "class=\"" + cssClass + "\"" : "")}>{body}</div>");
            return this;
        }

        public MvcHtmlString Render(string additionalClass = "")
        {
            // Buttons content fills {2} in both button bands, so it is emitted twice and any id
            // inside it appears twice. Literal braces added to this template must be doubled
            // because it passes through string.Format.
            return
                new MvcHtmlString(string.Format(@"
<table class='face-layout {0}'>
    <tr class='buttonBand'>
        <td class='topLeftColumn'>
            {1}
        </td>
        <td class='buttons'>
            {2}
        </td>
        <td class='topRightColumn'>
            {3}
        </td>
    </tr>
    <tr class='bodyPart'>
        <td class='leftColumn'>
            {4}
        </td>
        <td colspan='2' class='bodyColumn'>
            {5}
        </td>
    </tr>
    <tr class='buttonBand'>
        <td class='bottomLeftColumn'>
            {6}
        </td>
        <td class='buttons'>
            {2}
        </td>
        <td class='bottomRightColumn'>
            {7}
        </td>
    </tr>
</table>
            ", additionalClass, _html[FaceLayoutPart.TopLeft].ToString(), _html[FaceLayoutPart.Buttons].ToString(), _html[FaceLayoutPart.TopRight].ToString(), _html[FaceLayoutPart.Left].ToString(), _html[FaceLayoutPart.Body].ToString(), _html[FaceLayoutPart.BottomLeft].ToString(), _html[FaceLayoutPart.BottomRight].ToString()));
        }

    }
}
