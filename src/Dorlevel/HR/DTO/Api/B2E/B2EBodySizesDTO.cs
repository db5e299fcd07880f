using Dorlevel.Framework.DTO;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using System;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// This is Serializable and implements IEmployeeDTO. EmployeeId is marked IgnoreChange, so only
    /// the size fields below carry display names.
    /// </summary>
    [Serializable]
    public class B2EBodySizesDTO : IEmployeeDTO, IHRDTO
    {
        [IgnoreChange]
        public int EmployeeId
        {
            get;
            set;
        }
        /// <summary>
        /// Every size is kept as a string, not a number. Units and format are whatever the caller
        /// stores, and HRCustomStringLength limits the length.
        /// </summary>
        [HRCustomStringLength(50, 11)]
        [HRDisplayName(Resource.LangEmployee.Height)]
        public string Height
        {
            get;
            set;
        }

        [HRCustomStringLength(50, 11)]
        [HRDisplayName(Resource.LangEmployee.Weight)]
        public string Weight
        {
            get;
            set;
        }

        [HRCustomStringLength(30, 11)]
        [HRDisplayName(Resource.LangEmployee.PantsSize)]
        public string PantsSize
        {
            get;
            set;
        }

        [HRCustomStringLength(30, 11)]
        [HRDisplayName(Resource.LangEmployee.ShirtSize)]
        public string ShirtSize
        {
            get;
            set;
        }

        [HRCustomStringLength(50, 11)]
        [HRDisplayName(Resource.LangEmployee.HatSize)]
        public string HatSize
        {
            get;
            set;
        }

        [HRCustomStringLength(50, 11)]
        [HRDisplayName(Resource.LangEmployee.ShoeSize)]
        public string ShoeSize
        {
            get;
            set;
        }
    }
}
