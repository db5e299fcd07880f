using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Organization
{
    public class OrgSchemaContainerDTO:IHRDTO
    {

        /// <summary>
        /// Node Mevki Derecesi Sayısal Değeri
        /// </summary>
        public int NodeGradeValue { get; set; }

        /// <summary>
        /// Node Mevki Derecesi
        /// </summary>
        public int NodeGradeName { get; set; }

        /// <summary>
        /// The list is null until assigned, so callers must create it before adding nodes.
        /// </summary>
        public List<OrgSchemaNodeDTO> Nodes { get; set; }
    }
}
