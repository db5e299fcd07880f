using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.HRExporting;

namespace Dorlevel.HR.DTO.HRExporting
{
    /// <summary>
    /// Retrieve a html from db for pdf  export
    /// </summary>
    public class HtmlParemetersDTO : IdCodeNameParametersDTO
    {
        /// <summary>
        /// Header Content of html 
        /// </summary>
        public virtual string Header { get; set; }

        /// <summary>
        /// Body Content of html 
        /// </summary>
        public virtual string Body { get; set; }

        /// <summary>
        /// Style Content of html 
        /// </summary>
        public virtual string Style { get; set; }

        /// <summary>
        /// Script Content of html 
        /// </summary>
        public virtual string Script { get; set; }
    }
}
