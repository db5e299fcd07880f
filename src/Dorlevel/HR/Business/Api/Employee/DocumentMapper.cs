namespace Dorlevel.HR.Business.Api.Employee
{
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Entity;
    using Dorlevel.HR.DTO.Api.Employee;
    using Dorlevel.HR.Entity.Common;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Lib;
    using DocumentDTO = Dorlevel.HR.DTO.Announcement.DocumentDTO;
    using DocumentGroupDTO = Dorlevel.HR.DTO.Api.Document.DocumentGroupDTO;

    /// <summary>
    /// Çalışan dokümanı entity ve DTO dönüşümleri
    /// </summary>
    public class DocumentMapper
    {
        /// <summary>
        /// DTO nesnesini entity nesnesine dönüştürür.
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public EmployeeDocumentEntity DtoToEntity(EmployeeDocumentDTO dto)
        {
            // GetEntity maps the flat fields. The nested Document is then built by hand below, so
            // without a Document only GetEntity's mapping applies.
            var entity = GenericMapper<EmployeeDocumentEntity, EmployeeDocumentDTO>.GetEntity(dto);
            if (dto.Document != null)
            {
                entity.Document = new DocumentEntity();
                // A blank group is set first, so DocumentGroup is never null. It is replaced by
                // the stored entity only when a positive id is given.
                entity.Document.DocumentGroup = new DocumentGroupEntity();
                // ValidityDate is copied here only when a Document is present.
                entity.ValidityDate = dto.ValidityDate;
                if (entity.Document != null)
                {
                    if (dto.Document.DocumentGroupId > 0)
                    {
                        // Ids of zero or below skip the lookup and keep the blank group.
                        entity.Document.DocumentGroup = BaseDAO.Get<DocumentGroupEntity>(dto.Document.DocumentGroupId);
                    }

                    // The id is copied even when it is zero, so the entity carries the DTO's value
                    // whether or not a group was loaded.
                    entity.Document.DocumentGroupId = dto.Document.DocumentGroupId;
                    entity.Document.FileType = dto.Document.FileType;
                    entity.Document.EditPath = dto.Document.EditPath;
                    entity.Document.Path = dto.Document.Path;
                    entity.Document.StorageType = dto.Document.StorageType;
                    entity.Document.ContentLength = dto.Document.ContentLength;
                    entity.Document.Content = dto.Document.Content;
                    entity.Document.Description = dto.Document.Description;
                    entity.Document.FileName = dto.Document.FileName;
                    entity.Document.TableTypeId = dto.Document.TableTypeId;
                    entity.Document.WindowsCode = dto.Document.WindowsCode;
                    entity.Document.Id = dto.Document.Id;
                    entity.Document.DocumentDate = dto.Document.DocumentDate;
                }
            }

            return entity;
        }

        /// <summary>
        /// Entity nesnesini DTO nesnesine dönüştürür.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public EmployeeDocumentDTO EntityToDto(EmployeeDocumentEntity entity)
        {
            var dto = GenericMapper<EmployeeDocumentEntity, EmployeeDocumentDTO>.GetDto(entity);
            if (entity.Document != null)
            {
                dto.Document = new DocumentDTO();
                dto.Document.DocumentGroup = new DocumentGroupDTO();
                dto.ValidityDate = entity.ValidityDate;
                if (dto.Document != null && entity.Document != null)
                {
                    // The group is mapped only when the id is positive and the group is loaded.
                    // Otherwise the blank DocumentGroupDTO set above stays.
                    if (entity.Document.DocumentGroupId > 0 && entity.Document.DocumentGroup != null)
                    {
                        dto.Document.DocumentGroup = entity.Document.DocumentGroup.InjectFrom<DocumentGroupDTO>();
                    }

                    dto.Document.DocumentGroupId = entity.Document.DocumentGroupId;
                    dto.Document.FileType = entity.Document.FileType;
                    dto.Document.EditPath = entity.Document.EditPath;
                    dto.Document.Path = entity.Document.Path;
                    dto.Document.StorageType = entity.Document.StorageType;
                    dto.Document.ContentLength = entity.Document.ContentLength;
                    dto.Document.Content = entity.Document.Content;
                    dto.Document.Description = entity.Document.Description;
                    dto.Document.FileName = entity.Document.FileName;
                    dto.Document.TableTypeId = entity.Document.TableTypeId;
                    dto.Document.WindowsCode = entity.Document.WindowsCode;
                    dto.Document.Id = entity.Document.Id;
                    dto.Document.DocumentDate = entity.Document.DocumentDate;
                    // InsertDate goes only from entity to DTO, because DtoToEntity does not copy
                    // it back.
                    dto.Document.InsertDate = entity.Document.InsertDate;
                }
            }

            return dto;
        }
    }
}
