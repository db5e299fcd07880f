using System;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Web.Security.Authorization.Filters;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Web.Mvc;

namespace Dorlevel.HR.Employee.Controllers
{
    public class EmployeeDocumentController : HRDocumentController<EmployeeDocumentEntity, DocumentEntity, DocumentGroupEntity>
    {
        protected override string GetControllerName()
        {
            return "../Employee/EmployeeDocument";
        }

        protected override DocumentInfo GetDocumentInfo(int matchId)
        {
            EmployeeEntity employeeEntity = BaseDAO.Get<EmployeeEntity>(matchId);
            // The storage code joins company and registration number, e.g. company 10 and number
            // 1234 give "10_1234".
            string winCode = string.Format("{0}_{1}", employeeEntity.Company, employeeEntity.RegistrationNumber);
            // Null or empty parts format as empty, so a bare "_" means both are missing and the
            // employee code is used; one missing part still gives e.g. "_1234".
            if (winCode.Trim() == "_") winCode = employeeEntity.EmployeeCode;

            return new DocumentInfo
            {
                StorageInfo = new StorageInfo { StorageType = Framework.Entity.DocStorageTypeEnum.SqlServerWithStream },
                TableTypeId = (Int16)DocumentTableTypeEnum.Employee,
                UserId = LogonDetail.Current.UserId,
                WindowsCode = winCode
            };
        }

        /// <summary>
        /// The id is not read; every match uses the employee table type.
        /// </summary>
        protected override DocumentTableTypeEnum GetDocumentTableType(int matchId)
        {
            return DocumentTableTypeEnum.Employee;
        }
    }
}
