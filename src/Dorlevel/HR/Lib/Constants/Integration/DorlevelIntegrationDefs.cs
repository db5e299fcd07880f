namespace Dorlevel.HR.Lib.Constants.Integration
{
    public class DorlevelIntegrationDefs
    {
        /// <summary>
        /// Fixed at -1. Static readonly, so callers read it at run time instead of inlining it.
        /// </summary>
        public static readonly int Turkish_Lira = -1;
    }
}
