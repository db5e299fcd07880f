using System;
using System.ComponentModel;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Products.Metadata.Attributes
{
  /// <summary>
  ///   Özel bir display name'e sahiptir.
  /// </summary>
  [AttributeUsage(
    AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field,
    AllowMultiple = false, Inherited = true)]
  public class NDisplayNameAttribute : DisplayNameAttribute, IEnumDisplayName
  {
    private readonly Type _resourceType;
    private readonly string _resource;
    private readonly Type _wrapperResourceType;
    private readonly string _wrapperResource;
    private readonly string _prefix;
    private readonly string _postix;

    public NDisplayNameAttribute() : base()
    {
    }

    /// <summary>
    /// lang must not be null, since GetType() would throw. An enum value yields its member name as
    /// the resource key.
    /// </summary>
    public NDisplayNameAttribute(object lang)
    {
      _resourceType = lang.GetType();
      _resource = lang.ToString();
    }

    public NDisplayNameAttribute(object lang, object wrapperLang)
    {
      _resourceType = lang.GetType();
      _resource = lang.ToString();
      _wrapperResourceType = wrapperLang.GetType();
      _wrapperResource = wrapperLang.ToString();
    }

    public NDisplayNameAttribute(Type resType, string resource)
    {
      _resourceType = resType;
      _resource = resource;
    }
    
    public NDisplayNameAttribute(object lang, string prefix, string postfix)
    {
      _resourceType = lang.GetType();
      _resource = lang.ToString();
      _prefix = prefix;
      _postix = postfix;
    }

    public string Text { get; set; }

    public Type ResourceType
    {
      get
      {
        return _resourceType;
      }
    }

    public string Resource
    {
      get
      {
        return _resource;
      }
    }

    /// <summary>
    /// Precedence order: an assigned Text wins outright. Next, a wrapper resource formats the inner
    /// translation as its {0}. Otherwise prefix and postfix surround the plain translation.
    /// </summary>
    public override string DisplayName
    {
      get
      {
        if (Text.Assigned())
        {
          return Text;
        }

        // Prefix and postfix are ignored on this path. Example: wrapper "{0} list" and inner
        // "Invoice" give "Invoice list". The wrapper text must be a valid format string or
        // String.Format throws.
        if (_wrapperResourceType != null)
        {
          return String.Format(
            NLanguageResource.Translate(_wrapperResourceType, _wrapperResource),
            NLanguageResource.Translate(_resourceType, _resource));
        }

        var result = NLanguageResource.Translate(_resourceType, _resource);
        // Parts are joined with one space. Example: prefix "New" and "Invoice" give "New Invoice".
        if (_prefix != null)
        { 
          result = _prefix + " " + result;
        }

        if (_postix != null)
        { 
          result = result + " " + _postix;
        }

        return result;
      }
    }

    public string GetDisplayName()
    {
      return DisplayName;
    }
  }
}
