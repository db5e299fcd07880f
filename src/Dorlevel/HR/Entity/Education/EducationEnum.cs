/*
 * Declares seven empty subclasses of the framework's generic NEnumStringType, and each one closes
 * that base over a single enum from the education area: the training and exam cost units, the
 * training type, InternalExternalEnum and ByteInternalExternalEnum, the participant rating method,
 * and the prerequisite criteria and subjects. None of them adds members, so all behaviour comes
 * from the base type. Each class only gives its enum a named, non-generic type that attributes and
 * mappings can point at.
 */
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Education
{
    #region Egitim Maliyet Turu

    /// <summary>
    /// Eğitimi tutan cost alanını dropdown'da ifade ederken kullanıyoruz
    /// </summary>
    public class NEnumEducationCostUnit : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<EducationCostUnitEnum>
    {
    }

    #endregion Egitim Maliyet Turu

    #region Egitim Turu

    public class NEnumEducationType : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<EducationTypeEnum>
    {
    }

    #endregion Egitim Turu

    #region Sinav Maliyet Turu

    public class NEnumExamCostUnit : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<ExamCostUnitEnum>
    {
    }

    #endregion Sinav Maliyet Turu

    #region Kaynak

    public class NEnumInternalExternal : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<InternalExternalEnum>
    {
    }

    #endregion Kaynak

    #region Byte Kaynak

    /// <summary>
    /// This is a separate type from NEnumInternalExternal because it binds
    /// ByteInternalExternalEnum, so swapping one class for the other changes which enum the base
    /// works with.
    /// </summary>
    public class NEnumByteInternalExternal : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<ByteInternalExternalEnum>
    {
    }

    #endregion Byte Kaynak

    #region Egitim Puanlama

    /// <summary>
    /// Egitime katilanlarin puanlama yapilma yontemini belirtir (solo veya grup)
    /// </summary>
    public class NEnumParticipantsRating : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<ParticipantsRatingEnum>
    {
    }

    #endregion Egitim Puanlama

    #region Onkosul Kriter

    public class NEnumPrerequisitCriteria : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<PrerequisitCriteriaEnum>
    {
    }

    #endregion Onkosul Kriter

    #region Onkosul Konu

    public class NEnumPrerequisitSubject : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<PrerequisitSubjectEnum>
    {
    }

    #endregion Onkosul Konu
}
