using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.Printing
{
    /// <summary>
    /// Print design entry. Company is a plain string and DesignType a bare int here.
    /// </summary>
    public class CustomPrintDesignDTO: IdCodeNameDTO, IHRDTO
    {
        public virtual string Company { get; set; }

        public virtual int DesignType { get; set; }

        public virtual string DesignFileName { get; set; }
    }
}
