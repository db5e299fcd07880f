namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// The enum and its one member share a name, so references read NDF.NDF.
    /// </summary>
    public enum NDF 
    {
        NDF = 1,
      
    }
}
