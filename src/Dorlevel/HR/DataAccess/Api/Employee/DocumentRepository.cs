/*
 * Pages an employee's documents and attaches new documents to an employee. AddEmployeeDocument
 * fills in audit fields and a WindowsCode when that is missing. Inside one transaction it then
 * saves the document, saves a link row to it and updates the document's type. Database errors are
 * returned as a message string, and an empty string means success.
 */
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.DTO.General;
using NHibernate;
using System;
using System.Collections.Generic;
using Dorlevel.HR.DataAccess.Filtering;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Common;
namespace Dorlevel.HR.DataAccess.Api.Employee
{
    public class DocumentRepository : IDocumentRepository
    {
        public IPagedResult<Dorlevel.HR.Entity.Employee.EmployeeDocumentEntity> GetDocumentList(int employeeId, FilterDTO filter)
        {
            // On this link entity, Id holds the employee id, so this selects the employee's
            // documents, newest Document.InsertDate first by default.
            filter.Criteria &= new Framework.Core.DataAccess.Criteria.NCriteria("Id", Framework.Core.DataAccess.Criteria.NCrType.Eq, employeeId);
            if (!filter.OrderList.Assigned())
                filter.OrderList = new List<Framework.Core.DataAccess.Criteria.NOrder>()
                {
                    new Framework.Core.DataAccess.Criteria.NOrder("Document.InsertDate", Framework.Core.DataAccess.Criteria.NOrderDir.Desc)
                };
            return FilterDao.GetPageOf<Dorlevel.HR.Entity.Employee.EmployeeDocumentEntity>(filter);
        }

        public string AddEmployeeDocument(EmployeeDocumentEntity employeeDocumentEntity)
        {
            try
            {

                if (string.IsNullOrEmpty(employeeDocumentEntity.Document.WindowsCode))
                {
                    employeeDocumentEntity.Document.WindowsCode = GetDocumentCode(employeeDocumentEntity.Id);
                }

                employeeDocumentEntity.Document.InsertDate = DateTime.Now;
                // InsertedBy takes the account user id from the user info and falls back to UserId
                // when that value is null.
                employeeDocumentEntity.Document.InsertedBy = (LogonDetail.Current.UserInfo as HRUserPEntity).AccountUserId ?? LogonDetail.Current.UserId;
                using (Framework.Persister.Transaction.NTransaction transaction = Framework.Persister.Transaction.NTransaction.BeginTransaction())
                {

                    using (var persister = new NPersister())
                    {
                        // Saved first so that the document's Id can be copied into the link row
                        // below.
                        persister.Save(employeeDocumentEntity.Document);

                        // Builds a fresh link entity instead of saving the passed one, copying
                        // only the employee id, document id and approval status.
                        var examineResultEntity = Activator.CreateInstance(typeof(EmployeeDocumentEntity)) as EmployeeDocumentEntity;
                        if (examineResultEntity != null)
                        {
                            examineResultEntity.DocumentId = employeeDocumentEntity.Document.Id;
                            examineResultEntity.Id = employeeDocumentEntity.Id;
                            examineResultEntity.ApprovalStatus = employeeDocumentEntity.ApprovalStatus; 
                            
                            persister.Save(examineResultEntity);

                            var docEntity = persister.Get<DocumentEntity>(examineResultEntity.DocumentId);
                            // Reloads the document in the same session and sets its DocumentTypeId
                            // to 1 before the commit.
                            docEntity.DocumentTypeId = 1;
                            persister.Update(docEntity);
                            employeeDocumentEntity.DocumentId = examineResultEntity.DocumentId;
                        }
                       
                        persister.Commit();
                        transaction.Commit();
                    }

                }
            }
            catch (NHibernate.Exceptions.GenericADOException ex)
            {
                // Catches only GenericADOException and returns the message of its inner exception;
                // any other exception propagates.
                return ex.InnerException.Message;
            }
            return String.Empty;
        }

        private string GetDocumentCode(int employeeId)
        {
            var employeeEntity = BaseDAO.Get<EmployeeEntity>(employeeId);
            // Builds Company_RegistrationNumber, so company A with number 42 gives A_42. If both
            // are empty the result is just "_", and EmployeeCode is used instead.
            var winCode = string.Format("{0}_{1}", employeeEntity.Company, employeeEntity.RegistrationNumber);
            if (winCode.Trim() == "_")
                winCode = employeeEntity.EmployeeCode;
            return winCode;
        }
    }
}
