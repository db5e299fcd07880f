/*
 * Defines two data shapes for absentee documents: one links a record to a stored document by id
 * and reference, the other carries raw file bytes, content type, one header name-value pair and an
 * error.
 */
using Dorlevel.HR.DTO.Announcement;
using Dorlevel.HR.Entity.Leave;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Api.Leave
{
    public class AbsenteeDocumentDTO : IHRDTO
    {
        public int Id { get; set; }
        public int DocumentId { get; set; }
        public DocumentDTO Document { get; set; } 
    }
    public class AbsenteeDocumentFormDTO : IHRDTO
    {
        public byte[] Content { get; set; }
        public string ContentType { get; set; }
        public string HeaderName { get; set; }
        public string HeaderValue { get; set; }
        /// <summary>
        /// Typed as object, so any error value fits here.
        /// </summary>
        public object Error { get; set; }
    }
}
