using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Organization
{
    /// <summary>
    /// Id and the manager ids are non-nullable ints, so a missing manager reads as 0. ChildrenNodes
    /// is null until assigned.
    /// </summary>
    public class OrgSchemaNodeDTO : IHRDTO
    {
        /// <summary>
        /// Local DB'deki OrgHistoryDTO IDsini ifade eder.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Local DB'deki üst amirin OrgHistoryDTO IDsini ifade eder.
        /// </summary>
        public int ManagerId { get; set; }

        /// <summary>
        /// Local DB'deki 2. amirin OrgHistoryDTO IDsini ifade eder.
        /// </summary>
        public int SecondManagerId { get; set; }

        /// <summary>
        /// Mevki Derecesi Sayısal Değeri
        /// </summary>
        public int GradeNumberValue { get; set; }

        /// <summary>
        /// Mevki Derecesi
        /// </summary>
        public string GradeName { get; set; }

        /// <summary>
        /// No format is enforced on HierarchyPath here.
        /// </summary>
        public string HierarchyPath { get; set; }

        /// <summary>
        /// OrgHistoryDTO'nun Node derinliğini ifade eder.
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// Pozisyon Adı
        /// </summary>
        public string PositionName { get; set; }

        /// <summary>
        /// Personel Adı
        /// </summary> 
        public string EmployeeName { get; set; }

        /// <summary>
        /// Sütun Numarası
        /// </summary>
        public int Column { get; set; }

        /// <summary>
        /// Şablonun kaç sütun yayıldığını belirtir
        /// </summary>
        public int Colspan { get; set; }

        /// <summary>
        /// This is the raw flag text; IsAssistant is the only member that interprets it.
        /// </summary>
        public string Assistant { get; set; }

        /// <summary>
        /// Yardımcı olarak mı atandığı
        /// </summary>
        public bool IsAssistant
        {
            get
            {
                // Only "E" in any case counts, e.g. "e" gives true. Null, empty or any other text
                // gives false.
                return this.Assistant != null && this.Assistant.Equals("E", StringComparison.InvariantCultureIgnoreCase);
            }
        }

        /// <summary>
        /// Alt Nodelar
        /// </summary>
        public List<OrgSchemaNodeDTO> ChildrenNodes { get; set; }

    }
}
