namespace Dorlevel.Infrastructure.Contracts.Resource
{
    /// <summary>
    /// Messages of the licence infrastructure's result codes (the R&lt;code&gt; strings of CommonResource).
    /// </summary>
    public static class ResourceUtils
    {
        public static string GetMessage(int resultCode)
        {
            return CommonResource.ResourceManager.GetString("R" + resultCode, CommonResource.Culture) ?? resultCode.ToString();
        }
    }
}
