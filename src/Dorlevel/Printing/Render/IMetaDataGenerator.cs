namespace Dorlevel.Printing.Render
{
    /// <summary>
    /// Gives the print designer the metadata of a voucher type's data and the user parameters of a saved design
    /// (PrintingMetaDataGeneratorFactory creates the one of a voucher type).
    /// </summary>
    public interface IMetaDataGenerator
    {
        string GenerateDesignMetaData();

        string[] GetUserParameters(long designId);
    }
}
