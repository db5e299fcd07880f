namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Groups read-only parts of a document editor: Ajax widgets, a standard grid, and template
    /// strings for the master, summary and items parts.
    /// </summary>
    public interface IDocumentEditingTemplate
    {
        #region "Ajax"
        /// <summary>
        /// Wraps Master grid. Binded to documentHeader
        /// </summary>
        IWidget WidgetMaster { get;}

        /// <summary>
        /// Wraps Master field info. Binded to documentSummary
        /// </summary>
        IWidget WidgetSummary { get; }

        /// <summary>
        /// Datagrid tabloda 
        /// </summary>
        IWidget WidgetItems { get; }
        #endregion

        #region "Standard"

        IJGrid GridItems { get; }

        #endregion

        #region "Templates"

        string TmplMaster { get; }

        string TmplSummary { get; }

        string TmplItems { get; }

        #endregion
    }
}
