using System.Web;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Common;

using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity.School;
using UIBoilerplate.Attributes;


namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Implements IHRDTO directly instead of deriving from CustomizableDTO like the other CV
    /// sections here.
    /// </summary>
    public class CvProfilePhotoDTO : IHRDTO
    {
        public int CvId { get; set; }



        /// <summary>
        /// Raw image bytes; no size or format limit is declared on the property.
        /// </summary>
        public byte[] ProfilePhoto { get; set; }
    }
}
