using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Enums.B2E;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace Dorlevel.HR.Lib.Helpers.B2E
{
    public class AuthorizationHelper
    {
        public static List<SelectListItem> GetTypeList()
        {
            // One item per enum value. The value is the enum's integer as text, so it can be
            // compared with setting.Type.
            var list = Enum.GetValues(typeof(AuthorizationEnum)).Cast<AuthorizationEnum>()
                .Select(i => new SelectListItem
                {
                    Text = NLanguageResource.Translate(i),
                    Value = ((int)i).ToString()
                }).ToList();

            // Removes each type whose setting is off. A setting whose Type matches no enum value,
            // or whose item was already removed, makes First throw.
            foreach (var setting in BaseDAO.GetAll<B2EAuthorizationSettingsEntity>())
            {
                if (!setting.Value)
                {
                    list.Remove(list.First(i => i.Value.ToInt() == setting.Type));
                }
            }

            return list;
        }
    }
}
