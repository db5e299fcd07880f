#region

using System;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;

#endregion

namespace Dorlevel.HR.Business.B2E
{
    public class PersonalInformationBusiness : HrBaseBusiness
    {

        public int DecryptAndGetEmployeeId(string id)
        {
            try
            {
                return Encryption.GetAes(id, false).ToInt();
            }
            catch (Exception ex)
            {
                // Any decrypt or conversion failure is logged, and the logged-on user's own
                // EmployeeId is returned instead of the requested one.
                ex.LogExceptionToElmah();
                return  ((HRUserGroupBase)((HRUserPEntity)LogonDetail.Current.UserInfo)).EmployeeId.Value;
            }
        }
    }
}
