using Dorlevel.HR.DTO.Enums;

namespace Dorlevel.HR.DTO.Api.Configuration
{
    /// <summary>
    /// Every flag is a separate bool set by whoever fills this DTO. This class derives none of them
    /// from PayrollIntegrationMode or from each other.
    /// </summary>
    public class WebApiProductConfDTO : IHRDTO
    {
        /// <summary>
        /// This is 0 when it is never set.
        /// </summary>
        public int DefaultEntityId
        {
            get;
            set;
        }

        public string WorkArea
        {
            get;
            set;
        }

        public PayrollModeEnum PayrollIntegrationMode
        {
            get;
            set;
        }




        public bool IsLogo
        {
            get;
            set;
        }





        public bool IsDorlevel
        {
            get;
            set;
        }





        public bool IsPayrollOn
        {
            get;
            set;
        }





        public bool IsNotDorlevelPayroll
        {
            get;
            set;
        }





        public bool IsDorlevelPayroll
        {
            get;
            set;
        }





        public bool UseLatin1Conversion
        {
            get;
            set;
        }





        public bool IsRecruitPortal
        {
            get;
            set;
        }

        public bool IsIKWEBPortal
        {
            get;
            set;
        }


        public string LFlowWas { get; set; }
    }
}
