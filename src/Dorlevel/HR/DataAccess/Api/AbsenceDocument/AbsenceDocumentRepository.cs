/*
 * Stores an absence's attached file in two steps inside one transaction: first the document row,
 * then a link row carrying the new document id and the absence id. Database errors come back as a
 * returned message rather than an exception. Documents are looked up by that absence id, while
 * deletion removes the document row by its own id.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.TenantSystem;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using System.Data.SqlClient;
using HRUserEntity = Dorlevel.HR.Entity.User.HRUserEntity;
using Dorlevel.HR.Entity.B2E;

namespace Dorlevel.HR.DataAccess.Api.AbsenceDocument
{
    public class AbsenceDocumentRepository : IAbsenceDocumentRepository
    {
        public string AddAbsenceDocument(AbsenteeDocumentEntity absenteeDocumentEntity)
        {
            try
            {
                #region Kaydedelecek belge ayarlanıyor
                absenteeDocumentEntity.Document.InsertDate = DateTime.Now;
                var currentUser = LogonDetail.Current.UserInfo as HRUserPEntity;

                // The logged-in user's account user id is stored as the inserter; only when it is
                // null is the logon user id used instead.
                absenteeDocumentEntity.Document.InsertedBy = currentUser.AccountUserId == null ? LogonDetail.Current.UserId : currentUser.AccountUserId.Value;
                #endregion


                using (var transaction = NTransaction.BeginTransaction())
                {
                    using (var persister = new NPersister())
                    {
                        //Önce DOCUMENT tablosuna kayıt atılıyor
                        persister.Save(absenteeDocumentEntity.Document);
                        // The fresh link entity holds just the two keys, so the document must be
                        // saved first for its generated Id to be available here.
                        var entity = new AbsenteeDocumentEntity();

                        //Daha sonra DocumentAbsence Tablosuna kayıt atılıyor
                        entity.DocumentId = absenteeDocumentEntity.Document.Id;
                        entity.Id = absenteeDocumentEntity.Id;

                        persister.Save(entity);

                        //Document tablosundaki id sini almak için
                        absenteeDocumentEntity.DocumentId = entity.DocumentId;

                        // The persister is committed before the outer transaction; an exception
                        // before this point skips both commits.
                        persister.Commit();
                        transaction.Commit();
                    }
                }
                // An empty string means success; otherwise callers receive the inner database
                // error message.
                return string.Empty;
            }
            catch (NHibernate.Exceptions.GenericADOException ge)
            {
                return ge.InnerException.Message;
            }
        }

        public IList<AbsenteeDocumentEntity>
             GetAbsenceDocumentList(int absenceId)
        {
            // This matches on the link entity's Id, which AddAbsenceDocument fills with the
            // absence id, so it returns the documents linked to that absence.
            return BaseDAO.GetByExpression<AbsenteeDocumentEntity>
                            (i => i.Id == absenceId);
        }


        public void Delete(int id)
        {
            var documentEntity = BaseDAO.Get<DocumentEntity>(id);
            BaseDAO.Delete(documentEntity);
        }
    }
}
