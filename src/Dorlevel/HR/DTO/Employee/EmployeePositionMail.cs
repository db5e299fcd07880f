using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;


namespace Dorlevel.HR.DTO.Employee
{
    public class EmployeePositionMailDTO : CodeNameDTO, IHRDTO
    {
        /// <summary>
        /// Code and Name override CodeNameDTO members, and Description is rebuilt from the fields
        /// below.
        /// </summary>
        public override int Code { get; set; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee._Name)]
        public override string Name { get; set; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee._Surname)]
        public virtual string Surname { get; set; }

        [HRDisplayName(LangEmployee._PositionName)]
        public virtual string PositionName { get; set; }

        [HRDisplayName(LangEmployee._EMail)]
        public virtual string WorkMail { get; set; }

        public override string Description
        {
            get
            {
                // Null parts become empty. With no PositionName the result is "Name Surname -  -
                // mail", with the separators still present.
                return Name + " " + Surname + " - " + PositionName + " - " + WorkMail;
            }
        }

    }
}
