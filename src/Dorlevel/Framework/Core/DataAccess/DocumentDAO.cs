using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Utils.Extensions;
using NHibernate.Criterion;

namespace Dorlevel.Framework.Core.DataAccess
{
    /// <summary>
    /// Documents attached to records (078 DocumentBaseController, 001 HRDocumentController): the uploaded temp files become
    /// documents (TD) matched to the record (T); the content is kept where the record's StorageInfo says: in the database
    /// row, in a file on the server's disk (Path = the file's path, Base64) or on a WebDAV server (Path = the URL, Base64).
    /// </summary>
    public static class DocumentDAO
    {
        /// <summary>
        /// Adds one document per uploaded temp file ({fileName, tempFile} items of the upload page) and matches each to the record.
        /// </summary>
        public static void AddDocument<T, TD>(NDocumentMatchEntity entity, dynamic tempFiles, DocumentInfo documentInfo)
            where T : NDocumentMatchEntity
            where TD : NDocumentEntity
        {
            using (var tx = NTransaction.BeginTransaction())
            {
                using (var p = new NPersister())
                {
                    foreach (var temp in tempFiles)
                    {
                        string tempFile = Path.Combine(Path.GetTempPath(), Path.GetFileName((string)temp["tempFile"]));
                        byte[] content = File.ReadAllBytes(tempFile);

                        var document = (NDocumentEntity)Activator.CreateInstance(typeof(TD));
                        document.WindowsCode = documentInfo.WindowsCode;
                        document.TableTypeId = documentInfo.TableTypeId;
                        document.FileName = (string)temp["fileName"];
                        document.Description = entity.Document.Description;
                        document.FileType = GetFileType(document.FileName);
                        document.DocumentGroupId = GetDocumentGroupId(entity.Document);
                        document.DocumentDate = entity.Document.DocumentDate;
                        document.InsertDate = DateTime.Now;
                        document.InsertedBy = documentInfo.UserId;
                        StoreContent(document, content, documentInfo.StorageInfo);

                        p.Save(document);

                        var match = (NDocumentMatchEntity)Activator.CreateInstance(typeof(T));
                        match.Id = entity.Id;
                        match.DocumentId = document.Id;
                        p.Save(match);

                        entity.DocumentId = document.Id;
                        entity.Document = document;

                        File.Delete(tempFile);
                    }

                    p.Commit();
                }

                tx.Commit();
            }
        }

        /// <summary>
        /// Saves the edited description, group and date of the record's document; an uploaded temp file replaces its content.
        /// </summary>
        public static void EditDocument<TD>(NDocumentMatchEntity entity, dynamic tempFiles, DocumentInfo documentInfo)
            where TD : NDocumentEntity
        {
            using (var tx = NTransaction.BeginTransaction())
            {
                using (var p = new NPersister())
                {
                    var document = p.Get<TD>(entity.DocumentId);
                    document.Description = entity.Document.Description;
                    document.DocumentGroupId = GetDocumentGroupId(entity.Document);
                    document.DocumentDate = entity.Document.DocumentDate;
                    document.UpdateDate = DateTime.Now;
                    document.UpdatedBy = documentInfo.UserId;

                    if (tempFiles != null)
                    {
                        foreach (var temp in tempFiles)
                        {
                            string tempFile = Path.Combine(Path.GetTempPath(), Path.GetFileName((string)temp["tempFile"]));
                            RemoveContent(document);
                            document.FileName = (string)temp["fileName"];
                            document.FileType = GetFileType(document.FileName);
                            StoreContent(document, File.ReadAllBytes(tempFile), documentInfo.StorageInfo);
                            File.Delete(tempFile);
                        }
                    }

                    p.Update(document);
                    p.Commit();
                }

                tx.Commit();
            }
        }

        /// <summary>
        /// Removes the record's match to the document and the document (its file on disk or on the WebDAV server too).
        /// </summary>
        public static void DeleteDocument<T, TD>(int matchId, int documentId, DocumentInfo documentInfo)
            where T : NDocumentMatchEntity
            where TD : NDocumentEntity
        {
            using (var tx = NTransaction.BeginTransaction())
            {
                using (var p = new NPersister())
                {
                    var matches = p.CreateCriteria<T>()
                        .Add(Restrictions.Eq("Id", matchId))
                        .Add(Restrictions.Eq("DocumentId", documentId))
                        .List<T>();
                    foreach (var match in matches)
                    {
                        p.Delete(match);
                    }

                    var document = p.Get<TD>(documentId);
                    if (document.Assigned())
                    {
                        RemoveContent(document);
                        p.Delete(document);
                    }

                    p.Commit();
                }

                tx.Commit();
            }
        }

        /// <summary>
        /// A document's Path back in plain text (paths and URLs are kept Base64-encoded).
        /// </summary>
        public static string DecodeFrom64(string encoded)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(encoded));
        }

        public static string EncodeTo64(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// The content type a download of the given file type (extension without the dot) is sent with.
        /// </summary>
        public static string GetMimeType(string fileType)
        {
            return MimeMapping.GetMimeMapping("document." + (fileType ?? string.Empty));
        }

        private static string GetFileType(string fileName)
        {
            string extension = Path.GetExtension(fileName) ?? string.Empty;
            return extension.StartsWith(".") ? extension.Substring(1) : extension;
        }

        private static int? GetDocumentGroupId(NDocumentEntity document)
        {
            if (document.DocumentGroup.Assigned() && document.DocumentGroup.Code != 0)
            {
                return document.DocumentGroup.Code;
            }

            return null;
        }

        private static void StoreContent(NDocumentEntity document, byte[] content, StorageInfo storageInfo)
        {
            document.StorageType = storageInfo.StorageType;
            document.ContentLength = content.Length;

            switch (storageInfo.StorageType)
            {
                case DocStorageTypeEnum.LOCALDISK:
                case DocStorageTypeEnum.Network:
                    {
                        string folder = storageInfo.NetworkPath.Assigned() ? storageInfo.NetworkPath : Path.Combine(Path.GetTempPath(), "Documents");
                        Directory.CreateDirectory(folder);
                        string file = Path.Combine(folder, Guid.NewGuid().ToString("N") + "_" + Path.GetFileName(document.FileName));
                        File.WriteAllBytes(file, content);
                        document.Path = EncodeTo64(file);
                        document.Content = null;
                        break;
                    }
                case DocStorageTypeEnum.URL:
                    {
                        string url = storageInfo.NetworkPath.TrimEnd('/') + "/" + Guid.NewGuid().ToString("N") + "_" + Uri.EscapeDataString(Path.GetFileName(document.FileName));
                        using (var client = new WebClient { Credentials = new NetworkCredential(storageInfo.UserName, storageInfo.Password) })
                        {
                            client.UploadData(url, "PUT", content);
                        }
                        document.Path = EncodeTo64(url);
                        document.Content = null;
                        break;
                    }
                default:
                    document.Content = content;
                    break;
            }
        }

        private static void RemoveContent(NDocumentEntity document)
        {
            if (document.Path.NotAssigned())
                return;

            if (document.StorageType == DocStorageTypeEnum.LOCALDISK || document.StorageType == DocStorageTypeEnum.Network)
            {
                string file = DecodeFrom64(document.Path);
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
            }

            document.Path = null;
        }
    }
}
