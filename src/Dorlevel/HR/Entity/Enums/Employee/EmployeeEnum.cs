using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity;


namespace Dorlevel.HR.Entity.Enums.Employee
{
    #region Genel

    
    /// <summary>
    /// Izin devamsızlık tipini tutan enum
    /// </summary>
    public class NEnumAbsenteeUserType : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<AbsenteeUserTypeEnum>
    {
    }

    #endregion Genel

}
