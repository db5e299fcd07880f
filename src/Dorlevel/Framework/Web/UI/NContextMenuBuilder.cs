/*
 * Builds the HTML for an action button, optionally with a dropdown of further actions. The
 * constructor stores the main button's settings in one NContextButton. AddSelect appends entries
 * to that button's SelectList and returns the builder, so calls chain into Render. Render reads
 * this state and returns markup: with entries it adds an actionMenu block, and without them it
 * emits the anchor alone, marked noSelect. Popup targets become onclick calls to Dorlevel.Window,
 * with encoded arguments.
 */
using System.Web.Mvc;
using System.Text;
using Dorlevel.Framework.Utils.Extensions;
using System.Web;
using System.Security.Principal;

namespace Dorlevel.Framework.Web.UI
{
    public class NContextMenuBuilder
    {

        /// <summary>
        /// The one button that every builder call reads or extends; it is created in the
        /// constructor and never replaced.
        /// </summary>
        private readonly NContextButton _activeButton;

        public NContextMenuBuilder(string text, string action, bool popup = false, string imageUrl = "", string popUpHeader = null, string onclick = null, string menuWidth = null)
        {
            // A null popUpHeader falls back to text, so new NContextMenuBuilder("Edit", "/e",
            // true) gives the popup header "Edit".
            _activeButton = new NContextButton() { Text = text, Action = action, Popup = popup, ImageUrl = imageUrl, PopupHeader = popUpHeader ?? text, OnClick = onclick, MenuWidth = menuWidth };
        }

        /// <summary>
        /// Unlike the constructor, popup defaults to true here; the header falls back to text in
        /// the same way.
        /// </summary>
        public NContextMenuBuilder AddSelect(string text, string action, string popUpHeader = null, bool popup = true)
        {
            _activeButton.SelectList.Add(new NContextActionButton() { Text = text, Action = action, PopupHeader = popUpHeader ?? text, Popup = popup });
            return this;
        }

        public MvcHtmlString Render()
        {

            var selectList = new StringBuilder();
            if (_activeButton.SelectList.Count > 0)
            {
                string actionText;
                foreach (var item in _activeButton.SelectList)
                {
                    // Reset for each entry so that one entry's attribute never carries over to the
                    // next.
                    actionText = "";
                    if (item.Popup)
                    {
                        // Both script arguments pass through ScriptArgument, while plain entries
                        // below put the raw Action straight into href.
                        actionText = string.Format("onclick=\"return new Dorlevel.Window('{0}','{1}');\" href='javascript:'", ScriptArgument(item.Action), ScriptArgument(item.PopupHeader));
                    }
                    else
                    {
                        actionText = string.Format("href=\"{0}\"", item.Action);
                    }

                    selectList.AppendFormat("<li><a {0}>{1}</a></li>", actionText, item.Text);
                }
            }


            string actType;
            string actionTag;
            string onClick;
            string styleCssForMenuItems;
            if (_activeButton.SelectList.Count > 0)
            {
                // For a non-popup button, href and onclick are each dropped when null or empty;
                // Action "/a" with no OnClick gives "href='/a' ", and neither gives a single
                // space.
                actType = _activeButton.Popup ? string.Format("onclick=\"return new Dorlevel.Window('{0}','{1}')\" href='javascript:'", ScriptArgument(_activeButton.Action), ScriptArgument(_activeButton.PopupHeader)) : string.Format("{0} {1}", !string.IsNullOrEmpty(_activeButton.Action) ? "href='" + _activeButton.Action + "'" : "", !string.IsNullOrEmpty(_activeButton.OnClick) ? "onclick='" + _activeButton.OnClick + "'" : "");

                actionTag = _activeButton.ImageUrl.Assigned() ? string.Format("<div class='actionBtImg'><img src=\"{0}\" border=\"0\" /></div>", _activeButton.ImageUrl) : "";
                // MenuWidth is copied verbatim into the style, so it must carry its own unit:
                // "200px" yields style="width:200px".
                styleCssForMenuItems = _activeButton.MenuWidth.Assigned() ? ("style=\"width:"+_activeButton.MenuWidth+"\"") : string.Empty;

                // Placeholder {1} is used twice, as the anchor title and as the visible label.
                return new MvcHtmlString(string.Format(@"
                <div class='actionBt'>
                    <ul>
                        <li class='with-menu2'><a {0} title='{1}'><div class='actionBt'>{2}<div class='actionBtTxt'>{1}</div></div><div class='clear'></div></a>
                            <div class='actionMenu'>
                                <div class='menuOpenArrow'></div>
                                <ul {4}>
                                    {3}
                                </ul>
                            </div>
                        </li>
                    </ul>
                </div >", actType, _activeButton.Text, actionTag, selectList, styleCssForMenuItems));
            }
            else
            {

                // This is the same anchor construction as the menu branch; MenuWidth has no effect
                // without a menu.
                actType = _activeButton.Popup ? string.Format("onclick=\"return new Dorlevel.Window('{0}','{1}')\" href='javascript:'", ScriptArgument(_activeButton.Action), ScriptArgument(_activeButton.PopupHeader)) : string.Format("{0} {1}", !string.IsNullOrEmpty(_activeButton.Action) ? "href='" + _activeButton.Action + "'" : "", !string.IsNullOrEmpty(_activeButton.OnClick) ? "onclick='" + _activeButton.OnClick + "'" : "");
                actionTag = _activeButton.ImageUrl.Assigned() ? string.Format("<div class='actionBtImg'><img src=\"{0}\" border=\"0\" /></div>", _activeButton.ImageUrl) : "";

                return new MvcHtmlString(string.Format(@"
                <div class='actionBt'>
                    <ul>
                        <li class='with-menu2 noSelect'><a {0} title='{1}'><div class='actionBt'>{2}<div class='actionBtTxt'>{1}</div></div><div class='clear'></div></a>
                        </li>
                    </ul>
                </div>", actType, _activeButton.Text, actionTag));
            }
        }

        // a value for a single-quoted script argument inside an onclick attribute
        private static string ScriptArgument(string value)
        {
            // JavaScript-encoding runs first, then attribute-encoding. The browser decodes the
            // attribute entities before running the script, so the value reaches the single-quoted
            // script string with its quotes still escaped.
            return HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(value));
        }

    }
}
