/*
 * Binds three absentee enums (state, type and migration list type) to the generic NEnumStringType
 * through empty subclasses that add no members of their own.
 */
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    #region Devamsizlik uyum

    /// <summary>
    /// Unlike its siblings, this class name keeps the Enum suffix taken from AbsenteeStateEnum, so
    /// any code that refers to it must use this exact name.
    /// </summary>
    public class NEnumAbsenteeStateEnum : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<AbsenteeStateEnum>
    {
    }

    #endregion Devamsizlik uyum

    #region Devamsizliklar

    /// <summary>
    /// İlgili devamsızlığın tipini tutan enum tir.
    /// </summary>
    public class NEnumAbsenteeType : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<AbsenteeTypeEnum>
    {
    }

    #endregion Devamsızlıklar

    #region Devamsizlik / Izin Listesi Disari Aktarma

    /// <summary>
    /// Devamsızlik liste islemlerinin kaynağı tipi
    /// </summary>
    public class NEnumAbsenteeMigrationListType : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<AbsenteeMigrationListTypeEnum>
    {
    } 

    #endregion Devamsizlik / Izin Listesi Disari Aktarma

}
