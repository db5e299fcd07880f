using System;
using System.Collections.Generic;
using Dorlevel.Framework.Common;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Persister;
using NHibernate.Criterion;
using NHibernate;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.DataAccess.Employee
{
    public class EmployeeCertificateDAO
    {
        public static bool IsExistCertificate(string keyword, int EmpId, DateTime? beginDate)
        {
            using (NPersister persister = new NPersister())
            {
                // The keyword must be an integer string because it is converted to compare with
                // CertificateCode; a row counts only when code, employee and begin date all match.
                IQueryOver<EmployeeCertificateEntity, EmployeeCertificateEntity> query =
                    persister.QueryOver<EmployeeCertificateEntity>().
                        Where(cer => cer.CertificateCode == Convert.ToInt32(keyword) && cer.EmployeeId==EmpId && cer.BeginDate==beginDate);
                IList<EmployeeCertificateEntity> certificateLst = query.List();
               
                // Any matching row means the certificate already exists.
                return certificateLst.Count > 0 ? true : false;
                
            }
        }
    }
}
