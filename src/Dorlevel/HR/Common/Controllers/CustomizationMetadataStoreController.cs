/*
 * Handles POST requests that write or reset customization metadata entries in a store taken from
 * the dependency resolver. Before an existing entry is replaced, its current value is copied under
 * the same key with "_Prev_" appended, so one earlier version is kept. Each replacement is logged
 * with the signed-on user's SSO id. Any exception comes back as a BadRequestForCustomizationField
 * carrying the exception message.
 */
using System;
using System.Web.Mvc;
using UIBoilerplate;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Types;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Mvc;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;

namespace Dorlevel.HR.Common.Controllers
{
    public class CustomizationMetadataStoreController : Controller
    {

        [HttpPost]
        public JsonResult SetCustomization(CustomizationMetadata value)
        {
            try
            {
                // In read-only product mode the write is refused with a translated message before
                // the store is touched.
                if (ProductConf.IsReadOnly)
                {
                    return new BadRequestForCustomizationField(NLanguageResource.Translate(LangHRCommon.USR_CANNOT_BE_CHANGED_DEMO_VERSION));
                }
                var service = DependencyResolver.Current.GetService<ICustomizationMetadataStore>();
                
                if (service.Exists(value.Key))
                {
                    NSingleton<NTrace>.Instance().Fatal($"{ value.Key } changed, Sso Id : {LogonDetail.Current.SsoUserId} ");

                    // The backup has to happen before the Set below overwrites the key, and each
                    // change overwrites the previous "_Prev_" entry.
                    service.Set(value.Key + "_Prev_", service.Get(value.Key));
                }

                service.Set(value.Key, value);

                return Json(new
                {
                    success = true,
                    result = value
                });
            }
            catch (Exception ex)
            {
                return new BadRequestForCustomizationField(ex.Message);
            }
        }


        [HttpPost]
        public JsonResult ResetCustomizations(string[] keys)
        {
            try
            {
                var service = DependencyResolver.Current.GetService<ICustomizationMetadataStore>();
                // A null keys array throws here and is reported through the catch. Keys not in the
                // store are skipped, so none are created.
                foreach (string key in keys)
                {
                    if (!service.Exists(key)) continue;
                    NSingleton<NTrace>.Instance().Fatal($"{key} changed, Sso Id : {LogonDetail.Current.SsoUserId} ");
                    service.Set(key + "_Prev_", service.Get(key));
                    // Reset leaves a metadata object that holds only its key.
                    service.Set(key, new CustomizationMetadata { Key = key });
                }

                return Json(new
                {
                    success = true
                });
            }
            catch (Exception ex)
            {
                return new BadRequestForCustomizationField(ex.Message);
            }
        }

    }
}
