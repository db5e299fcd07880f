using System.ComponentModel;

namespace MVCVersion
{
    /// <summary>
    /// Values follow declaration order starting at 0; Description holds the readable name.
    /// </summary>
    public enum MvcVersion
    {
        [Description("ASP.NET MVC 3")]
        AspNetMvc3,
        [Description("ASP.NET MVC 4")]
        AspNetMvc4,
    }
}
