//File:    DesignBgImageEntity.cs
//Date:     15.04.2013
using Dorlevel.Framework.Entity;
using System.Xml.Serialization;
using Dorlevel.Framework.Entity.Attributes;
using System.Web.Script.Serialization;

namespace Dorlevel.HR.Entity.Design
{
    public class DesignBgImageEntity : NEntity 
    {
        public virtual int Code { get; set; }
        /// <summary>
        /// The key is the decimal text of Code, so a new instance with Code 0 gives "0".
        /// </summary>
        public override string EID
        { 
            get { return Code.ToString(); } 
        }

        public virtual byte[] BgImage { get; set; }
    }
}
