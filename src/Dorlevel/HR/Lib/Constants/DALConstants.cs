namespace Dorlevel.HR.Lib.Constants
{
    public class DALConstants
    {
        public DALConstants()
        { }

        /// <summary>
        /// Name of the connection string entry used for the main database. Any change must match
        /// the name in configuration.
        /// </summary>
        public static readonly string DORLEVEL_CONNECTION_STRING_NAME = "dorlevel";
    }
}
