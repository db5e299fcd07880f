namespace Dorlevel.Common.Products.Catalogs
{
    public static class GlobalConstants
    {
        public static class NameSpaces
        {
            public const string Base = "http://www.dorlevel.com.tr/";
            /// <summary>
            /// Both values are built on Base, so changing Base changes them too.
            /// </summary>
            public const string NetFlow = Base + "NWF/";
            public const string NDF = Base + "NDF/";
        }
    }
}
