/*
 * Looks up one object type by its code through the inherited GetByCode, which returns an
 * ObjectTypeDTO.
 */
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.Business.Common
{
    public class ObjectTypeBusiness : HrBaseBusiness
    {
        public ObjectTypeDTO GetObjectTypeByCode(string code)
        {
            return GetByCode<ObjectTypeEntity, ObjectTypeDTO>(code);            
        }
    }
}
