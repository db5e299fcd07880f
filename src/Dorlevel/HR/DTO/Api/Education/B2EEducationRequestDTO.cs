using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.DTO.Employee;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace Dorlevel.HR.DTO.Api.Education
{
    public class B2EEducationRequestDTO : IHRDTO
    {
        public int TypeId { get; set; }


        public string Code { get; set; }

        /// <summary>
        /// This is empty unless Education has a non-empty name. For example, Code "12", Name "Group
        /// A" and Education.Name "Safety" give "[12](Group A)-Safety". Without Name, the result is
        /// "[12]-Safety". Code is not checked, so a null Code gives "[]".
        /// </summary>
        public string Description
        {
            get
            {
                if (Education != null && !string.IsNullOrEmpty(Education.Name))
                {
                    if (!string.IsNullOrEmpty(Name))
                        return string.Format("[{0}]({1})-{2}", Code, Name, Education.Name);
                    else
                        return string.Format("[{0}]-{1}", Code, Education.Name);
                }

                return string.Empty;
            }
        }

        public virtual DateTime? RequestDate
        {
            get;
            set;
        }
        public virtual string EducationCode
        {
            get;
            set;

        }

        public virtual EducationDefinitionDTO Education { get; set; }


        /// <summary>
        /// This returns the same text as Description, so it is empty whenever Education or its name
        /// is missing.
        /// </summary>
        public virtual string DisplayName
        {
            get
            {

                return Description;
            }
        }

        public string Name { get; set; }
        public virtual string EducationDescription
        {
            get;
            set;
        }
        public virtual string RequestReason
        {
            get;
            set;
        }
        public virtual string NewRequestReason
        {
            get;
            set;
        }
        public virtual DateTime? PlanRequestBegin
        {
            get;
            set;
        }
        public virtual DateTime? PlanRequestEnd
        {
            get;
            set;
        }
        public virtual DateTime? NewPlanRequestBegin
        {
            get;
            set;
        }
        public virtual DateTime? NewPlanRequestEnd
        {
            get;
            set;
        }
        public virtual int? DemandantEmployeeId
        {
            get;
            set;
        }

        public virtual EmployeeSummaryDTO DemandantEmployee
        {
            get;
            set;
        }

        public virtual int? RequestEmployeeId
        {
            get;
            set;
        }
        public virtual EmployeeSummaryDTO RequestEmployee
        {
            get;
            set;
        }
        public virtual string SectionConfirmation
        {
            get;
            set;
        }
        public virtual string SectionRejectionReason
        {
            get;
            set;
        }

        public virtual EmployeeSummaryDTO ConfirmationEmployee
        {
            get;
            set;
        }
        public virtual int? SectionConfirmationId
        {
            get;
            set;
        }

        public virtual int? HrConfirmation
        {
            get;
            set;
        }

        public virtual string HrConfirmationReason
        {
            get;
            set;
        }

        /// <summary>
        /// This maps HrConfirmation 0, 1, 2 and 3 to translated labels. Null or any other value
        /// gives an empty string instead of throwing.
        /// </summary>
        public virtual string HrConfirmationDisplay
        {
            get
            {
                if (HrConfirmation == 0)
                {
                    return NLanguageResource.Translate(Resource.LangEmployee.Request);
                }
                else if (HrConfirmation == 1)
                {
                    return NLanguageResource.Translate(Resource.LangEmployee.Confirmed);
                }
                else if (HrConfirmation == 2)
                {
                    return NLanguageResource.Translate(Resource.LangEmployee.Rejection);
                }
                else if (HrConfirmation == 3)
                {
                    return NLanguageResource.Translate(Resource.LangEmployee.Order);
                }
                return "";
            }
        }

        public virtual string NotJoinReason
        {
            get;
            set;

        }

        #region EDocument
        /// <summary>
        /// EntityId is a non-nullable int, so it is 0 when unset. NoAutoEntityId defaults to false.
        /// </summary>
        public virtual int EntityId
        {
            get;
            set;
        }
        public virtual bool NoAutoEntityId
        {
            get;
            set;
        }
        #endregion
    }
}
