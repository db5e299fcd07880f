using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.NDS;
using System.Web.Routing;


namespace Dorlevel.Framework.Web.Cache
{
    public class PropertyMetaData
    {
        /// <summary>
        /// Visible defaults to true, so properties without NVisible are shown. Required and
        /// SkipValidation default to false.
        /// </summary>
        public PropertyMetaData()
        {
            NDSType = null;
            Visible = true;
        }
        public bool Required { get; set; }
        /// <summary>
        /// Null means the property carries no NStringLength attribute.
        /// </summary>
        public int? MaxLength { get; set; }

        public int? MinLength { get; set; }

        public int? FixedLength { get; set; }

        public NDSType? NDSType { get; set; }
        
        public DataType? DataType { get; set; }
        
        public LookUpDefinition LookUp { get; set; }
        
        public PageLinkDefinition PageLink { get; set; }

        public bool Visible { get; set; }

        public bool SkipValidation { get; set; }

        public String DisplayName { get; set; }
    }
}
