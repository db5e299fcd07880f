using System.Collections.Generic;
using System.Linq;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.DataAccess.Entities.ERP;
using ValvaTia.Shared.Extensions;

namespace ValvaTia.Shared.DataAccess.Entities
{
    public class NavigatorUser : IEntity
    {
        public int Id { get; set; }

        public string Username { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string EmailAddress { get; set; }

        public int[] Firms { get; set; }

        public List<NavigatorUserGroup> Groups { get; set; }

        public bool IsAdmin { get; set; }

        /// <summary>
        /// A null user gives null. Firms always holds exactly the single FirmNumber. IsAdmin is
        /// true when any group has SuperFlag 1. It is false, and Groups stays null, when the user
        /// has no group list.
        /// </summary>
        public static NavigatorUser CreateFromTigerUser(TigerUser tigerUser)
        {
            return tigerUser == null
                ? null
                : new NavigatorUser
                {
                    Id = tigerUser.Id,
                    Username = tigerUser.Username,
                    FirstName = tigerUser.FirstName,
                    LastName = tigerUser.LastName,
                    EmailAddress = tigerUser.EmailAddress,
                    Firms = new[] { tigerUser.FirmNumber },
                    IsAdmin = tigerUser.Groups?.Any(p => p.SuperFlag == 1) ?? false,
                    Groups = tigerUser.Groups
                        ?.Select(g => new NavigatorUserGroup
                        {
                            Id = g.Id,
                            Name = g.Name,
                            IsAdmin = g.SuperFlag == 1
                        }).ToList()
                };
        }

        /// <summary>
        /// A null user gives null. Dorlevel users are never admins and get no Groups here. Firms is
        /// taken from Branches as is.
        /// </summary>
        public static NavigatorUser CreateFromDorlevelUser(DorlevelUser dorlevelUser)
        {
            if (dorlevelUser == null)
                return null;

            string[] names = null;

            // A name made only of whitespace leaves names null, so both name fields stay null.
            if (!string.IsNullOrWhiteSpace(dorlevelUser.FullName?.Trim()))
            {
                names = dorlevelUser.FullName?.ToEncodedTurkishCharacters()
                    .Split(new char[] { ' ' });
            }

            // The last space-separated word becomes LastName and the rest become FirstName. For
            // example, "X Y Z" gives FirstName "X Y" and LastName "Z". A one-word name leaves both
            // null.
            var navigatorUser = new NavigatorUser
            {
                Id = dorlevelUser.Id,
                Username = dorlevelUser.Username,
                EmailAddress = dorlevelUser.EmailAddress,
                FirstName = names != null && names.Length > 1
                    ? string.Join(" ", names, 0, names.Length - 1)
                    : null,
                LastName = names != null && names.Length > 1
                    ? names?.LastOrDefault()
                    : null,
                Firms = dorlevelUser.Branches,
                IsAdmin = false,
                Groups = null
            };

            return navigatorUser;
        }
    }
}
