/*
 * Turns enum values and resource keys into localized strings, for the current language or for one
 * that is passed in. A ResourceManager is built lazily from an attribute on the enum type. Its
 * base name is the attribute's resource name plus a per-language suffix, and the manager is cached
 * per language and type. An alias cache is filled as a side effect of that build, so alias lookups
 * only succeed after some type-based lookup has run. Types without the attribute fall back to a
 * display-name attribute or the value's own name. The common phrase helpers wrap a translated
 * template around a translated enum or a raw string.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Dorlevel.Framework.Resource
{
    public static partial class NLanguageResource
    {
        /// <summary>
        /// Process-wide registry from module id to type, separate from the translation caches
        /// below; the static dictionary is shared by every caller.
        /// </summary>
        public class LanguageRepository
        {
            static ConcurrentDictionary<int, Type> _moduleResources = new ConcurrentDictionary<int, Type>();

            public static void AddModuleResource(int moduleId, Type resourceManager)
            {
                // TryAdd keeps the first type registered for an id, so a later registration with
                // the same id is silently ignored.
                _moduleResources.TryAdd(moduleId, resourceManager);
            }

            public static Type GetModuleResource(int moduleId)
            {
                Type type = null;
                // TryGetValue leaves type null when the id was never registered, so callers get
                // null rather than an exception.
                _moduleResources.TryGetValue(moduleId, out type);

                return type;
            }
        }
    }

    public static partial class NLanguageResource
    {
        /// <summary>
        /// Keyed by language and type name, as built by GetResourceManagersWithLangKey, so each
        /// language of one enum type gets its own manager.
        /// </summary>
        readonly static ConcurrentDictionary<string, ResourceManager> ResourceManagers;
        /// <summary>
        /// Each alias is stored twice, under "{language}_{alias}" and under the bare alias; since
        /// TryAdd never overwrites, the bare key keeps whichever language was built first.
        /// </summary>
        readonly static ConcurrentDictionary<string, ResourceManager> ResourceManagersWithAliases;
        static NLanguageResource()
        {
            ResourceManagers = new ConcurrentDictionary<string, ResourceManager>();
            ResourceManagersWithAliases = new ConcurrentDictionary<string, ResourceManager>();
        }

        private static string GetResourceManagersWithLangKey(Type type, LanguageTypeEnum languageType)
        {
            // Enum ToString gives the member name and Type ToString the full type name, e.g. tr_TR
            // with type A.B yields "tr_TR_A.B".
            return string.Format("{0}_{1}", languageType.ToString(), type.ToString());
        }

        private static string GetLanguageExtension(LanguageTypeEnum languageType)
        {
            // tr_TR reads the base resource with no suffix; another language gets "_" plus its
            // attribute's Extension (e.g. "Res" becomes "Res_en" for Extension "en"), and without
            // the attribute it also falls back to the base resource.
            if (languageType == LanguageTypeEnum.tr_TR)
                return string.Empty;

            // Reads the attribute declared on the enum member's field, not on the enum type.
            object[] languages = typeof(LanguageTypeEnum).GetMember(languageType.ToString())[0].GetCustomAttributes(typeof(NLanguageExtensionAttribute), false);
            if (languages.Length > 0)
                return "_" + ((NLanguageExtensionAttribute)languages[0]).Extension;

            return string.Empty;
        }

        private static ResourceManager GetResourceManager(Type type)
        {
            return GetResourceManager(type, LanguageTypeEnum.tr_TR);
        }

        private static ResourceManager GetResourceManager(Type type, LanguageTypeEnum languageType)
        {
            ResourceManager resourceManager = null;
            // A cache hit skips all reflection; a miss is not cached for types lacking the
            // attribute, so those repeat the reflection on every call.
            ResourceManagers.TryGetValue(GetResourceManagersWithLangKey(type, languageType), out resourceManager);
            if (resourceManager != null)
                return resourceManager;

            // With inherit false, the attribute must be declared directly on the type passed in.
            object[] languageResources = type.GetCustomAttributes(typeof(NLanguageResourceAttribute), false);
            if (languageResources.Length == 0)
                return null;

            NLanguageResourceAttribute languageResource = languageResources[0] as NLanguageResourceAttribute;
            if (languageResource != null)
            {
                string resource = languageResource.Resource + GetLanguageExtension(languageType);
                Type resourceType = languageResource.Type;
                if (!string.IsNullOrEmpty(resource) && resourceType != null)
                {
                    // The resource is looked up in the assembly of the attribute's Type, which
                    // need not be the assembly of the enum itself.
                    var resManager = new ResourceManager(resource, resourceType.Assembly);
                    ResourceManagers.TryAdd(GetResourceManagersWithLangKey(type, languageType), resManager);
                    if (!string.IsNullOrEmpty(languageResource.Alias))
                    {
                        ResourceManagersWithAliases.TryAdd(string.Format("{0}_{1}", languageType.ToString(), languageResource.Alias), resManager);
                        ResourceManagersWithAliases.TryAdd(languageResource.Alias, resManager);
                    }

                    return resManager;
                }
            }

            return null;
        }

        /// <summary>
        /// InnerTranslate returns "[?]Name" for a missing key, so the plain name below is reached
        /// only when the display-name fallback yields an empty string.
        /// </summary>
        public static string Translate(this Enum lang, LanguageTypeEnum languageType)
        {
            if (lang == null)
                return string.Empty;

            string resource = InnerTranslate(lang.GetType(), lang.ToString(), languageType);
            if (!string.IsNullOrEmpty(resource))
                return resource;

            return lang.ToString();
        }

        public static string Translate(this Enum lang)
        {
            if (lang == null)
                return string.Empty;

            string resource = InnerTranslate(lang.GetType(), lang.ToString());
            if (!string.IsNullOrEmpty(resource))
                return resource;

            return lang.ToString();
        }

        /// <summary>
        /// Unlike the enum overloads there is no plain-name fallback: a missing key comes back as
        /// "[?]" followed by the key.
        /// </summary>
        public static string Translate(Type resType, string resource)
        {
            if (resource == null)
                return string.Empty;

            return InnerTranslate(resType, resource);
        }

        public static string Translate(string resAlias, string resource)
        {
            if (resAlias == null)
                return string.Empty;

            // Only the manager choice depends on the current language; the string itself is read
            // with CultureInfo.CurrentCulture.
            LanguageTypeEnum languageType = NLanguageResourceManager.GetLanguageContext().GetCurrentLanguage();
            ResourceManager resManager = null;
            // A failed TryGetValue sets resManager to null, so the bare-alias lookup decides
            // whenever the language-specific key is absent.
            if (!ResourceManagersWithAliases.TryGetValue(string.Format("{0}_{1}", languageType.ToString(), resAlias), out resManager))
                ResourceManagersWithAliases.TryGetValue(resAlias, out resManager);
            if (resManager == null)
                return string.Empty;
            
            string result = resManager.GetString(resource, CultureInfo.CurrentCulture);
            // A missing key here gives "[?]" without the key name, unlike the type-based path.
            if (string.IsNullOrEmpty(result))
                return "[?]";

            return result;
        }

        public static string TranslateNonLangEnum(this Enum @enum)
        {
            if (@enum == null)
                return string.Empty;

            return InnerTranslateNonLangEnum(@enum.GetType(), @enum.ToString());
        }

        private static string InnerTranslateNonLangEnum(Type resType, string resource)
        {
            // GetField finds the enum member by name; a string that is not a single field name,
            // such as a combined flags value "A, B", returns unchanged.
            FieldInfo fieldInfo = resType.GetField(resource);
            if (fieldInfo != null)
            {
                // If the cast yields null or no attributes, the member name is used instead of a
                // display name.
                IEnumDisplayName[] displayNames = fieldInfo.GetCustomAttributes(typeof(IEnumDisplayName), false) as IEnumDisplayName[];
                if (displayNames == null || displayNames.Length == 0)
                    return resource;

                return displayNames[0].GetDisplayName();
            }

            return resource;
        }

        private static string InnerTranslate(Type resType, string resource)
        {
            LanguageTypeEnum languageType = NLanguageResourceManager.GetLanguageContext().GetCurrentLanguage();
            return InnerTranslate(resType, resource, languageType);
        }

        private static string InnerTranslate(Type resType, string resource, LanguageTypeEnum languageType)
        {
            // Without a manager the display-name path decides the result; with a manager, a
            // missing or empty entry becomes "[?]" plus the key, e.g. "[?]Foo".
            ResourceManager resManager = GetResourceManager(resType, languageType);
            if (resManager != null)
            {
                string result = resManager.GetString(resource, CultureInfo.CurrentCulture);
                if (!string.IsNullOrEmpty(result))
                    return result;
            }
            else
                return InnerTranslateNonLangEnum(resType, resource);

            return "[?]" + resource;
        }
    }

    // Common Lang Extension
    public static partial class NLanguageResource
    {
        /// <summary>
        /// Each helper translates a LangCommon template in the current language and inserts the
        /// translated enum as {0}; e.g. a template "New {0}" with an enum translating to "Order"
        /// gives "New Order".
        /// </summary>
        public static string NewOf(this Enum lang)
        {
            return string.Format(LangCommon.NewOf.Translate(), Translate(lang));
        }

        /// <summary>
        /// String overloads insert the text as given, without translating it.
        /// </summary>
        public static string NewOf(this string lang)
        {
            return string.Format(LangCommon.NewOf.Translate(), lang);
        }

        public static string RangeOf(this Enum lang)
        {
            return string.Format(LangCommon.RangeOf.Translate(), Translate(lang));
        }

        public static string CodeOf(this Enum lang)
        {
            return string.Format(LangCommon.CodeOf.Translate(), Translate(lang));
        }

        public static string NameOf(this Enum lang)
        {
            return string.Format(LangCommon.NameOf.Translate(), Translate(lang));
        }

        /// <summary>
        /// If the template has no {0}, string.Format drops the argument and returns the template
        /// alone.
        /// </summary>
        public static string IsRequired(this Enum lang)
        {
            return string.Format(LangCommon.IsRequired.Translate(), Translate(lang));
        }

        public static string IsRequired(this string lang)
        {
            return string.Format(LangCommon.IsRequired.Translate(), lang);
        }

        public static string NotFound(this Enum lang)
        {
            return string.Format(LangCommon.NotFound.Translate(), Translate(lang));
        }

        public static string NotFound(this string lang)
        {
            return string.Format(LangCommon.NotFound.Translate(), lang);
        }

        /// <summary>
        /// Uses no template: the translated enum, one space, then the postfix text as given.
        /// </summary>
        public static string Postfix(this Enum lang, string postfix)
        {
            return Translate(lang) + " " + postfix;
        }

        public static string RatioOf(this Enum lang)
        {
            return string.Format(LangCommon.RatioOf.Translate(), Translate(lang));
        }

        public static string RatioOf(this string lang)
        {
            return string.Format(LangCommon.RatioOf.Translate(), lang);
        }

        /// <summary>
        /// Same pattern as the helpers above; only the LangCommon template key differs.
        /// </summary>
        public static string TotalOf(this Enum lang)
        {
            return string.Format(LangCommon.TotalOf.Translate(), Translate(lang));
        }

        public static string TotalOf(this string lang)
        {
            return string.Format(LangCommon.TotalOf.Translate(), lang);
        }

        public static string AmountOf(this Enum lang)
        {
            return string.Format(LangCommon.AmountOf.Translate(), Translate(lang));
        }

        public static string AmountOf(this string lang)
        {
            return string.Format(LangCommon.AmountOf.Translate(), lang);
        }

        public static string TypeOf(this Enum lang)
        {
            return string.Format(LangCommon.TypeOf.Translate(), Translate(lang));
        }

        public static string TypeOf(this string lang)
        {
            return string.Format(LangCommon.TypeOf.Translate(), lang);
        }

        /// <summary>
        /// The template is translated again on every call, and that lookup hits the manager cache
        /// after its first use.
        /// </summary>
        public static string NumberOf(this Enum lang)
        {
            return string.Format(LangCommon.NumberOf.Translate(), Translate(lang));
        }

        public static string NumberOf(this string lang)
        {
            return string.Format(LangCommon.NumberOf.Translate(), lang);
        }
    }
}
