using System;

using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Business.Main;
using Dorlevel.HR.DTO.Main;
using Dorlevel.Framework.Types;

using System.Linq.Expressions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Tracing;
using Dorlevel.Framework.Core.Security.Account.Provider;
using Dorlevel.Framework.Entity.AJM.Main;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Account;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Persister.Database;
using NHibernate;
using NHibernate.Transform;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Entity.AJM;

namespace Dorlevel.HR.AJM
{
    /// <summary>
    /// Scheduled job that books annual absence for every employee of one company, for today only.
    /// </summary>
    public class AbsenteeBook : INAjmExecute
    {
        #region Method [Execute]

        public void Execute(NAjmExecArgs args)
        {

            try
            {
                // A missing or non-numeric "CompanyId" throws here and is only traced, so nothing
                // is booked.
                int CompanyId = Convert.ToInt32(args.TaskParams["CompanyId"]);
                int AbsenteeTypeId = 1;
                DateTime BeginDate = System.DateTime.Today;
                // Begin and end are both today, giving a one-day range.
                DateTime EndDate = System.DateTime.Today;

                AbsenceBusiness aBusiness = new AbsenceBusiness();


                aBusiness.GetAnnualAbsenceForAllEmployee(CompanyId,null, AbsenteeTypeId, BeginDate, EndDate, null);
            }
            catch (Exception exc)
            {
                // Errors are traced and swallowed; Execute never throws.
                NTrace.Instance().Error(exc);
            }
        }

        #endregion Method [Execute]

    }
}
