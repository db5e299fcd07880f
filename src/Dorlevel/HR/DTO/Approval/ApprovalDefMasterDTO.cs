using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.Approval
{
    /// <summary>
    /// Onay akışı TANIM ekranındaki master bilgisini getirir.
    /// </summary>
    public class ApprovalDefMasterDTO : Framework.DTO.IdCodeNameDTO, IHRDTO
    {
        /// <summary>
        /// Işlem tipi Id'si
        /// </summary>
        public override int Id { get; set; }
        /// <summary>
        /// Onay modülünde onay süreç akışı yapmak isteyen her yerin (Maaş değişikliği,Herhangi bir EK Modülü,v.b.) belirli bir Enum türü var (Bkz.ApprovalObjectDefinition.cs)
        /// </summary>
        [NRequired]
        [HRDisplayName(LangHRCommon.Code)]
        public override string Code { get; set; }
        /// <summary>
        /// Onay modülünde onay süreç akışı yapmak isteyen her yerin (Maaş değişikliği,Herhangi bir EK Modülü,v.b.) belirli bir Enum türü var (Bkz.ApprovalObjectDefinition.cs)
        /// </summary>
        [NRequired]
        [HRDisplayName(LangHRCommon.Name)]
        public override string Name { get; set; }

        #region virtual Properties
        /// <summary>
        /// Onay akışı süreç adımlarını getirir.
        /// </summary>
        public List<ApprovalDefStepsDTO> Steps { get; set; }
        #endregion
    }
}
