using System.Drawing;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Resources;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Globalization;

namespace EFatura;

/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
[DebuggerNonUserCode()]
internal class XSLT_Resource
{
    private static ResourceManager resourceMan;

    private static CultureInfo resourceCulture;

    internal XSLT_Resource()
    {
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager
    {
        get
        {
            if (object.ReferenceEquals(resourceMan, null))
            {
                ResourceManager temp = new ResourceManager("EFatura.XSLT_Resource", typeof(XSLT_Resource).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static CultureInfo Culture
    {
        get
        {
            return resourceCulture;
        }
        set
        {
            resourceCulture = value;
        }
    }
    
    /// <summary>
    ///   Looks up a localized string.
    /// </summary>
    internal static string appResponse
    {
        get
        {
            return ResourceManager.GetString("appResponse", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string.
    /// </summary>
    internal static string arsiv
    {
        get
        {
            return ResourceManager.GetString("arsiv", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static Bitmap geliridaresi
    {
        get
        {
            object obj = ResourceManager.GetObject("geliridaresi", resourceCulture);
            return ((Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   Looks up a localized string.
    /// </summary>
    internal static string general
    {
        get
        {
            return ResourceManager.GetString("general", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string.
    /// </summary>
    internal static string irsaliye
    {
        get
        {
            return ResourceManager.GetString("irsaliye", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string.
    /// </summary>
    internal static string irsaliyeyaniti
    {
        get
        {
            return ResourceManager.GetString("irsaliyeyaniti", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string.
    /// </summary>
    internal static string mustahsil
    {
        get
        {
            return ResourceManager.GetString("mustahsil", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string.
    /// </summary>
    internal static string ubl
    {
        get
        {
            return ResourceManager.GetString("ubl", resourceCulture);
        }
    }
}
