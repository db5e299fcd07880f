namespace Dorlevel.HR.Lib.Constants
{
    public sealed class CustomPrintDesignConsts
    {
        /// <summary>
        /// The type id is a string, not a number, so compare it as text.
        /// </summary>
        public const string CUSTOM_DESIGN_TYPE_ID = "99";
    }
}
