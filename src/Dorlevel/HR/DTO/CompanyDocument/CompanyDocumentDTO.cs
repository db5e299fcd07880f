/*
 * Company document record that wraps a DocumentDTO and adds a label showing whether the document
 * is general. The constructor sets the type to CompanyDocument, so new instances carry that value
 * unless a caller or serializer overwrites it.
 */
using Dorlevel.HR.DTO.Announcement;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using System;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes.EnumAnnotations.Common;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Dorlevel.HR.DTO.CompanyDocument
{
    [Serializable]
    public class CompanyDocumentDTO : IHRDTO
    {
        public CompanyDocumentDTO()
        {
            CompanyDocumentType = CompanyDocumentTypeEnum.CompanyDocument;
        }

        public virtual int Code { get; set; }

        public int Id { get; set; }

        public int DocumentId { get; set; }

        public DocumentDTO Document { get; set; }

        public virtual CompanyDocumentTypeEnum? CompanyDocumentType { get; set; }

        public virtual string IsGeneral
        {
            get
            {
                // An Id of -1 marks a general document and gives "Yes"; any other Id, including 0,
                // gives "No".
                if (Id != -1)
                    return NLanguageResource.Translate(LangHRCommon.No);
                else
                    return NLanguageResource.Translate(LangHRCommon.Yes);
            }
        }

    }
}
