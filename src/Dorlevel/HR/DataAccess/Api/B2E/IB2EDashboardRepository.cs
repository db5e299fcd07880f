using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Common;
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.B2E
{
    public interface IB2EDashboardRepository : IBaseRepository
    {
        /// <summary>
        /// relativeType is optional and defaults to null, so callers may pass only the day type.
        /// </summary>
        IList<HappyDaysEntity> GetHappyDayListByType(string dayType, string relativeType = null);

        IList<B2EEmployeeAbsenteeEntity> GetAbsentEmployeeListByType(DateTime beginDate, DateTime endDate);
        IList<DocumentEntity> GetPhotoList();

        byte[] GetB2ELogo();
    }
}
