using System.Collections.Generic;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.B2E
{
    /// <summary>
    /// Position details: name, code, job description and competences. PositionCompetence is null
    /// until assigned, so check it before iterating.
    /// </summary>
    [System.Serializable]
    public class PositionInformationDTO : IHRDTO
    {
        /// <summary>
        /// Pozisyon Adı
        /// </summary>
        public string PositionName { get; set; }

        /// <summary>
        /// Pozisyon Kodu
        /// </summary>
        public string PositionCode { get; set; }

        /// <summary>
        /// Görev Tanımı
        /// </summary>
        public string JobDescription { get; set; }

        /// <summary>
        /// Pozisyon Yetkinlik
        /// </summary>
        public IList<PositionCompetenceDTO> PositionCompetence { get; set; }

    }
}
