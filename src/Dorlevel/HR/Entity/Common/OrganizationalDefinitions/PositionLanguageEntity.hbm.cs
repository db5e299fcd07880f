using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Dorlevel.Framework.Dto;
using Dorlevel.Framework.Entity;
using NHibernate;
using Dorlevel.Framework.Entity.QueryModel;
using Dorlevel.HR.Entity.QueryModel;

namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Class mapping for POSITION_LANGUAGE database view
    /// </summary>
    public class PositionLanguageEntity : MultiLanguageEntity
    {

    }
}
