/*
 * Builds one result page of lookup DTOs covering all users. It loads every lookup entity, maps
 * each through UserMapper with the given detail flag, and wraps the list in a paging result.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Personnel;
using Dorlevel.HR.DTO.User;
using Dorlevel.HR.Entity.Personnel;
using Dorlevel.HR.Entity.User;
using Dorlevel.HR.Lib;
using System.Collections.Generic;

namespace Dorlevel.HR.Business.User
{
    public class UserBusiness : HrBaseBusiness
    {
        public PageOf<UserLookUpDTO> GetUsersForLookUp(bool withDetails)
        {
            var users = BaseDAO.GetAll<HRUserLookUpEntity>();

            List<UserLookUpDTO> userLookUpDtoList = new List<UserLookUpDTO>();

            foreach (var item in users)
            {
                userLookUpDtoList.Add(UserMapper.LookUpEntityToDto(item, withDetails));
            }

            // The page holds every loaded user whatever PageSize says, and Total is the list
            // count. For example, 25 users give 25 results and Total 25, with PageSize still 10.
            PageOf<UserLookUpDTO> result = new PageOf<UserLookUpDTO>()
            {
                PageNumber = 1,
                PageOfResults = userLookUpDtoList,
                PageSize = 10,
                Total = userLookUpDtoList.Count
            };

            return result;
        }
    }
}
