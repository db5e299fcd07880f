using Dorlevel.Framework;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Exceptions;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.Web.Mvc;
using System.Web.Routing;
namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Seven members, A to G, valued 0 to 6, each labelled by the matching Date_Q0 to Date_Q6
    /// resource. A member's value and its label index always match.
    /// </summary>
    public enum FakeEnum
    {
        [HRDisplayName(LangEmployee.Date_Q0)]
        A = 0,
        [HRDisplayName(LangEmployee.Date_Q1)]
        B = 1,
        [HRDisplayName(LangEmployee.Date_Q2)]
        C = 2,
        [HRDisplayName(LangEmployee.Date_Q3)]
        D = 3,
        [HRDisplayName(LangEmployee.Date_Q4)]
        E = 4,
        [HRDisplayName(LangEmployee.Date_Q5)]
        F = 5,
        [HRDisplayName(LangEmployee.Date_Q6)]
        G = 6
    }
}
