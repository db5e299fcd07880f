/// <summary>
/// Three enums without explicit values; each member's number is its position from zero, so
/// reordering members changes their numbers.
/// </summary>
public enum UserModelDetailActionTypEnum
{
    /// <summary>
    /// Value 0, so default-initialized fields of this enum hold unknown.
    /// </summary>
    unknown,
    newGroup,
    renameGroup,
    renameModel,
    saveAsModel,
}

public enum ParentErpTypeEnum
{
    parentErpTypeLogo,
    parentErpTypeDorlevel,
    parentErpTypeGrup,
    parentErpTypeOkt,
    parentErpTypeWinLogoIO,
    parentErpTypeDorlevelStok,
    parentErpTypeIntlogoCari,
}

public enum LngEnum
{
    lngTurkish,
    lngEnglish,
    lngPersian,
    lngArabic,
    lngRussian,
    lngAzerbaijani,
}
