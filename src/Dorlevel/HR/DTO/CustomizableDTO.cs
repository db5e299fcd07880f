using System.Linq.Expressions;
using Newtonsoft.Json;
using UIBoilerplate;
using UIBoilerplate.Attributes;

namespace Dorlevel.HR.DTO
{
    /// <summary>
    /// Main Customizable DTO object. Must be entender for customizable DTO objects.
    /// </summary>
    public abstract class CustomizableDTO : IViewModelDTO, IHRDTO, IHaveRenderMode
    {
        /// <summary>
        /// Current render mode
        /// </summary>
        private RenderMode renderMode;

        /// <summary>
        /// Current render mode
        /// </summary>
        [JsonIgnore]
        public virtual RenderMode RenderMode
        {
            // Virtual so derived DTOs can supply their own mode. JsonIgnore keeps it out of
            // Json.NET output and input, so it never arrives from the client.
            get
            {
                return renderMode;
            }

            set
            {
                renderMode = value;
            }
        }
    }
}
