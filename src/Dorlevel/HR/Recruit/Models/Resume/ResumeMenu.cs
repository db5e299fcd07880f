using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Recruit.Models.Resume
{
    public static class ResumeMenuHelper
    {
        /// <summary>
        /// Builds the script that opens the sub item after currentId. Each counter ends one past
        /// the matched position, so it already indexes the next item.
        /// </summary>
        public static string GetNextSubMenuItemJS(ResumeMenu menu, string currentId)
        {
            var lcMainMenuItemIndex = 0;
            foreach (var mainMenuItem in menu.MainMenuItems)
            {
                lcMainMenuItemIndex++;
                var lcSubMenuItemIndex = 0;
                var lcFound = false;
                foreach (var subMenuItem in mainMenuItem.SubMenuItems)
                {
                    lcSubMenuItemIndex++;
                    if (subMenuItem.Id.Equals(currentId))
                    {
                        lcFound = true;
                        break;
                    }
                }
                if (lcFound)
                {
                    // Example: a match on the first of three sub items leaves index 1, so
                    // SubMenuItems[1] opens.
                    if (lcSubMenuItemIndex < mainMenuItem.SubMenuItems.Count())
                    {
                        return string.Format("openUrl('{0}');", mainMenuItem.SubMenuItems[lcSubMenuItemIndex].Url);                        
                    }
                    else if (lcMainMenuItemIndex < menu.MainMenuItems.Count())
                    {
                        // After a group's last sub item, the next group opens at its first sub
                        // item, so that group needs at least one.
                        return string.Format("openSubMenuItems('{0}');openUrl('{1}');", menu.MainMenuItems[lcMainMenuItemIndex].GroupId, menu.MainMenuItems[lcMainMenuItemIndex].SubMenuItems[0].Url);
                    }
                }
            }
            // Reached when currentId matches nothing or is the last sub item of the last group.
            return "return false;";
        }
    }

    public class ResumeMenu
    {
        /// <summary>
        /// Stays null until the first AddMenuItem call.
        /// </summary>
        private List<MainMenuItem> fMainMenuItems;
        public List<MainMenuItem> MainMenuItems
        {
            get { return fMainMenuItems; }
        }

        public void AddMenuItem(MainMenuItem menuItem)
        {
            if (fMainMenuItems.NotAssigned())
            {
                fMainMenuItems = new List<MainMenuItem>();
            }
            fMainMenuItems.Add(menuItem);
        }
    }

    public class MainMenuItem
    {
        public MainMenuItem(string groupId, string groupTitle)
        {
            GroupId = groupId;
            GroupTitle = groupTitle;
        }

        public string GroupId { get; private set; }
        public string GroupTitle { get; private set; }

        /// <summary>
        /// Stays null until the first AddSubMenuItem call.
        /// </summary>
        private List<SubMenuItem> fSubMenuItems;
        public List<SubMenuItem> SubMenuItems
        {
            get { return fSubMenuItems; }
        }

        public void AddSubMenuItem(SubMenuItem subMenuItem)
        {
            if (fSubMenuItems.NotAssigned())
            {
                fSubMenuItems = new List<SubMenuItem>();
            }
            fSubMenuItems.Add(subMenuItem);
        }
    }

    public class SubMenuItem
    {
        public SubMenuItem(string title, string url, string id)
        {
            Id = id;
            Title = title;
            Url = url;
        }

        public string Id { get; private set; }
        public string Title { get; private set; }
        public string Url { get; private set; }
    }
}
