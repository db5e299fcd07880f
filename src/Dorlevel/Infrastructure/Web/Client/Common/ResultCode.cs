namespace Dorlevel.Infrastructure.Web.Client.Common
{
    /// <summary>
    /// 0 is success and makes DorlevelException.Message omit the code. Failure codes start at 1000.
    /// </summary>
    enum ResultCode
    {
        OK = 0,
        COULD_NOT_LOAD_NATIVE_ASSEMBLY = 1000,
        COULD_NOT_LOAD_NATIVE_ASSEMBLY_METHOD = 1001,
        COULD_NOT_INITIALIZE_LICENSE_DLL = 1002,
        COULD_NOT_GET_LICENSE = 1003,
        COULD_NOT_SAVE_LICENSE = 1004
    }
}
