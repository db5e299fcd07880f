using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Recruit
{
    /// <summary>
    /// The CVs of the career site's candidates (HomeUIBController: the signed-in candidate's active CV).
    /// </summary>
    public class CvBusiness : HrBaseBusiness, ICvBusiness
    {
        public CvDTO GetActiveCV(int accountUserId)
        {
            var cv = BaseDAO.GetByExpression<CvEntity>(t => t.AccountId == accountUserId && t.Active == YesNoEnum.Yes).FirstOrDefault();
            if (cv.NotAssigned())
                return null;

            return Injector.InjectFrom<CvDTO>(cv);
        }
    }
}
