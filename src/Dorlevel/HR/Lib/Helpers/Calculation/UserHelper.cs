namespace Dorlevel.HR.Lib.Helpers.Calculation
{
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Entity.Common;
    using Dorlevel.HR.Lib.Authorization.Entity;

    public static class UserHelper
    {
        public static bool CheckUserHasAnyRight(int entityId)
        {
            if (LogonDetail.Current.IsAuthenticated && ((HRUserPEntity)LogonDetail.Current.UserInfo).IsAdmin == YesNoEnum.Yes)
            {
                return true;
            }

            // Otherwise at least one program row must match this user and the entity id plus the
            // fixed suffix.
            return BaseDAO.Count<HRUserProgramPEntity>(x => x.UserId == ((HRUserPEntity)LogonDetail.Current.UserInfo).UserId && x.Company == entityId.ToString() + "RCNIK") > 0;
        }
    }
}
