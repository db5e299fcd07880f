namespace Dorlevel.Framework.Utils.Common.Constant
{
    /// <summary>
    /// Kod/ad tanımlarının ortak alan adları (arama, sıralama ve süzme alanları).
    /// </summary>
    public static class CommonPropertyNames
    {
        public const string Code = "Code";
        public const string Name = "Name";
    }
}
