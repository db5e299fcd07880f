namespace Dorlevel.HR.Lib.Customization.Portlet
{
    /// <summary>
    /// Her bir portlet bu interface'i implement eden vm ozelliklerini kullanir
    /// </summary>
    public interface IPortlet
    {
        string GetDisplayText();
    }

    /// <summary>
    /// Her bir tab bu interface'i implement eden vm ozelliklerini kullanir
    /// </summary>
    public interface ITab
    {
        /// <summary>
        /// GetKey identifies the tab; GetDisplayText is what the user sees.
        /// </summary>
        string GetKey();

        string GetDisplayText();
    }
}
