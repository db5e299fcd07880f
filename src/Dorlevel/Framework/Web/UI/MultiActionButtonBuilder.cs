using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Text;
using Dorlevel.Framework.Utils.Extensions;
using System.Web;

namespace Dorlevel.Framework.Web.UI
{
    public class MultiActionButtonBuilder : IRenderable
    {
        private readonly MultiActionButton _activeButton;
        private readonly ActionButtonBuilder _actionButtonBuilder;
        private readonly bool _isSubButton;
        private readonly string _imageUrl;

        public MultiActionButtonBuilder(string text, string action, WindowType windowType = WindowType.Normal, ActionButtonBuilder actionButtonBuilder = null, bool isSubButton = false, string imageUrl = null)
        {
            _activeButton = new MultiActionButton() { Text = text, Action = action, WindowType = windowType };
            _actionButtonBuilder = actionButtonBuilder;
            _isSubButton = isSubButton;
            _imageUrl = imageUrl;
        }

        /// <summary>
        /// When conditionToAdd is false nothing is added, but the chain continues.
        /// </summary>
        public MultiActionButtonBuilder AddAction(string text, string action, WindowType windowType = WindowType.Normal, bool conditionToAdd = true)
        {
            if (!conditionToAdd)
                return this;

            _activeButton.SelectList.Add(new MultiActionButton() { Text = text, Action = action, WindowType = windowType });
            return this;
        }



        public string InnerRender(bool separatorAfter = true)
        {
            var topOpenTag = _isSubButton ? "actionBt" : "multiActionBt";
            // Format slots: {0} link attributes, {1} button text used as both title and label, {2}
            // list items, {3} image URL, which appears only when an image is set. Sub-buttons get
            // class "actionBtMulti", others "multiActionBt". A false separatorAfter adds "noSep".
            var tag = "<div class=\"" + topOpenTag + (_isSubButton ? "Multi" : "") + (!separatorAfter ? " noSep" : "") + "\"><ul><li class=\"with-menu2\"><div class=\"actionBtImg\">" + (_imageUrl.Assigned() ? "<img border=\"0\" src=\"{3}\"></img>" : "") + "</div><div class=\"actionBtTxt\"><a {0} title=\"{1}\">{1}</a></div><div class=\"actionMenu\"><div class=\"menuOpenArrow2\"></div><ul>{2}</ul></div></li></ul></div >";

            var selected = "";

            // Without an action the main link gets neither href nor onclick.
            if (_activeButton.Action.Assigned())
            {
                if (_activeButton.WindowType == WindowType.ModalPopup)
                {
                    selected = string.Format("onclick=\"return new Dorlevel.Window('{0}', '{1}')\" href=\"#\"", _activeButton.Action, _activeButton.Text);
                }
                else
                {
                    selected = string.Format("href=\"{0}\"", _activeButton.Action);
                }
            }
            else
            {
                selected = "";
            }


            var selectList = new StringBuilder();
            if (_activeButton.SelectList.Count > 0)
            {
                string act;
                foreach (var item in _activeButton.SelectList)
                {
                    // This is built for every item but used only for modal popups; the other items
                    // link by href.
                    act = string.Format("return new Dorlevel.Window('{0}', '{1}');", item.Action, item.Text);
                    if (item.WindowType == WindowType.ModalPopup)
                    {
                        selectList.AppendFormat("<li><a href=\"#\" onclick=\"{0}\">{1}</a></li>", act, item.Text);
                    }
                    else
                    {
                        selectList.AppendFormat("<li><a href=\"{0}\">{1}</a></li>", item.Action, item.Text);
                    }
                }
            }

            // When no image is set the template has no {3}, so the fourth argument is ignored.
            tag = string.Format(tag, selected, _activeButton.Text, selectList, _imageUrl ?? string.Empty);
            return tag;
        }

        public MvcHtmlString Render()
        {
            // Standalone rendering always passes false, so this output always carries "noSep".
            string tag = InnerRender(false);
            return new MvcHtmlString(tag);
        }

        /// <summary>
        /// Adds this button to the parent builder and returns that builder to continue the chain.
        /// It needs a builder passed to the constructor, otherwise it throws
        /// NullReferenceException.
        /// </summary>
        public ActionButtonBuilder End()
        {
            _actionButtonBuilder.AddButton(this);
            return _actionButtonBuilder;
        }
    }

    public class MultiActionButton
    {
        public string Text { get; set; }
        public string ImageUrl { get; set; }
        public string Action { get; set; }
        public WindowType WindowType { get; set; }
        public List<MultiActionButton> SelectList = new List<MultiActionButton>();
    }


    public class MultiActionList : List<MultiActionButton>
    {
        public ActionButtonBuilder ActionButtonBuilder;

        public MultiActionList(ActionButtonBuilder actionButtonBuilder)
        {
            this.ActionButtonBuilder = actionButtonBuilder;
        }
    }


    public class NContextButton
    {
        public string ID
        {
            get
            {
                // Derived from the string hash of Action, which is not guaranteed stable across
                // runtimes. A null Action throws, and a hash of int.MinValue makes Math.Abs throw
                // OverflowException.
                return Math.Abs(Action.GetHashCode()).ToString();
            }
        }
        public string Text { get; set; }
        public string Action { get; set; }
        public bool Popup { get; set; }
        public string ImageUrl { get; set; }
        public string PopupHeader { get; set; }
        public string OnClick { get; set; }
        public string MenuWidth { get; set; }

        public List<NContextActionButton> SelectList = new List<NContextActionButton>();
    }



    public class NContextActionButton : NContextButton
    {
    }
}
