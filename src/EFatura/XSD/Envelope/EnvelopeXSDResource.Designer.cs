using System.CodeDom.Compiler;
using System.Reflection;
using System.Resources;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Globalization;

namespace EFatura.XSD.Envelope;

/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[DebuggerNonUserCode()]
internal class EnvelopeXSDResource
{
    private static ResourceManager resourceMan;

    private static CultureInfo resourceCulture;

    internal EnvelopeXSDResource()
    {
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager
    {
        get
        {
            if (object.ReferenceEquals(resourceMan, null))
            {
                ResourceManager temp = new ResourceManager("EFatura.XSD.Envelope.EnvelopeXSDResource", typeof(EnvelopeXSDResource).Assembly);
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
    internal static string BasicTypes
    {
        get
        {
            return ResourceManager.GetString("BasicTypes", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string.
    /// </summary>
    internal static string BusinessScope
    {
        get
        {
            return ResourceManager.GetString("BusinessScope", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string.
    /// </summary>
    internal static string DocumentIdentification
    {
        get
        {
            return ResourceManager.GetString("DocumentIdentification", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string.
    /// </summary>
    internal static string Manifest
    {
        get
        {
            return ResourceManager.GetString("Manifest", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string.
    /// </summary>
    internal static string Package
    {
        get
        {
            return ResourceManager.GetString("Package", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string.
    /// </summary>
    internal static string PackageProxy
    {
        get
        {
            return ResourceManager.GetString("PackageProxy", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string.
    /// </summary>
    internal static string Partner
    {
        get
        {
            return ResourceManager.GetString("Partner", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string.
    /// </summary>
    internal static string StandardBusinessDocumentHeader
    {
        get
        {
            return ResourceManager.GetString("StandardBusinessDocumentHeader", resourceCulture);
        }
    }
}
