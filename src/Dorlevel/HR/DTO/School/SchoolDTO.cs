using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.School
{
    /// <summary>
    /// Code/name lookup types. Names are capped at 100 characters, and Code is a plain int.
    /// </summary>
    [Serializable]
    public class HighSchoolTypeDTO : IHRDTO
    {
        [HRDisplayName(LangEmployee.L10048)]
        public int Code
        {
            get; set;
        }

        [HRDisplayName(LangEmployee.L10344)]
        [NStringLength(100)]
        public string Name
        {
            get; set;
        }
    }

    [Serializable]
    public class UniversityDTO : IHRDTO
    {
        [HRDisplayName(LangEmployee.L10048)]
        public int Code
        {
            get; set;
        }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.L10261)]
        public string Name
        {
            get; set;
        }
    }

    /// <summary>
    /// Shares its Name display name with UniversityInstituteDTO.
    /// </summary>
    [Serializable]
    public class UniversityEducationTypeDTO : IHRDTO
    {
        [HRDisplayName(LangEmployee.L10048)]
        public int Code
        {
            get; set;
        }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.L10897)]
        public string Name
        {
            get; set;
        }
    }

    [Serializable]
    public class UniversityFacultyDTO : IHRDTO
    {
        [HRDisplayName(LangEmployee.L10048)]
        public int Code
        {
            get; set;
        }

        [HRDisplayName(LangEmployee.L10346)]
        [NStringLength(100)]
        public string Name
        {
            get; set;
        }
    }

    [Serializable]
    public class UniversityInstituteDTO : IHRDTO
    {
        [HRDisplayName(LangEmployee.L10048)]
        public int Code
        {
            get; set;
        }

        [HRDisplayName(LangEmployee.L10897)]
        [NStringLength(100)]
        public string Name
        {
            get; set;
        }
    }
}
