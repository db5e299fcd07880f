using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Document
{
    /// <summary>
    /// One row per file type: a count and its share, stored as a double.
    /// </summary>
    public class DocumentTypeDTO
    {
        public string FileType
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployee.L11787)]
        public int TotalCount
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployee.L11789)]
        public double TotalPercentage
        {
            get;
            set;
        }
    }

}
