using System;
using Dorlevel.HR.DTO.Mail;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.HR.DataAccess.Mail;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Enums;

namespace Dorlevel.HR.Business.Mail
{
    public class CcBccMapper
    {
        public static CcBccInfoDTO GetDto(CcBccInfoEntity entity)
        {
            CcBccInfoDTO dto = GenericMapper<CcBccInfoEntity, CcBccInfoDTO>.GetDto(entity);
            // Descriptions are set after the generic copy, so they overwrite anything it put
            // there; casting to Enum sends each value through Translate's Enum overload.
            dto.RoleDesc = NLanguageResource.Translate((Enum)dto.RoleId);
            dto.CcBccDesc = NLanguageResource.Translate((Enum)dto.CcBcc);
            return dto;
        }
        public static CcBccInfoEntity GetEntity(CcBccInfoDTO dto)
        {
            return GenericMapper<CcBccInfoEntity, CcBccInfoDTO>.GetEntity(dto);
        }
    }
}
