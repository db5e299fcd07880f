using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DTO.Api.Document;
using Dorlevel.HR.DTO.Api.Leave;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Api.Leave
{
    public class AbsenceDocumentMapper
    {
        /// <summary>
        /// Builds the entity from the generic mapper, then copies the nested document by hand. When
        /// dto.Document is null, entity.Document is left as GetEntity returned it.
        /// </summary>
        public AbsenteeDocumentEntity DtoToEntity(AbsenteeDocumentDTO dto)
        {
            AbsenteeDocumentEntity entity = GenericMapper<AbsenteeDocumentEntity, AbsenteeDocumentDTO>.GetEntity(dto);

            if (dto.Document != null)
            {
                entity.Document = System.Activator.CreateInstance(typeof(DocumentEntity)) as Framework.Entity.NDocumentEntity;
                // The document always gets an empty group, so it is never null even when no group
                // id is given.
                entity.Document.DocumentGroup = System.Activator.CreateInstance(typeof(DocumentGroupEntity)) as Framework.Entity.NDocumentGroupEntity;
                if (entity.Document != null )
                {
                    // Only a positive id loads the stored group. With zero or a negative id, the
                    // empty group created above stays.
                    if (dto.Document.DocumentGroupId > 0)
                    {
                        entity.Document.DocumentGroup = (Framework.Entity.NDocumentGroupEntity)BaseDAO.Get<DocumentGroupEntity>(dto.Document.DocumentGroupId);
                    }
                    
                    // The id is copied as given, even when it is not positive and the group above
                    // was left empty.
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
        /// Mirrors DtoToEntity. A document that is present always yields a DTO with a non-null
        /// DocumentGroup.
        /// </summary>
        public AbsenteeDocumentDTO EntityToDto(AbsenteeDocumentEntity entity)
        {
            AbsenteeDocumentDTO dto = GenericMapper<AbsenteeDocumentEntity, AbsenteeDocumentDTO>.GetDto(entity);

            if (entity.Document != null)
            {
                dto.Document = new Dorlevel.HR.DTO.Announcement.DocumentDTO();
                dto.Document.DocumentGroup = new DocumentGroupDTO();
                if (dto.Document != null && entity.Document != null)
                {
                    // The group is copied only when the id is positive and a group was loaded.
                    // Otherwise the empty DTO group remains.
                    if (entity.Document.DocumentGroupId > 0 && entity.Document.DocumentGroup != null)
                    {
                        dto.Document.DocumentGroup = Injector.InjectFrom<DocumentGroupDTO>(entity.Document.DocumentGroup);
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
                }
            }
            return dto;
        }
    }
}
