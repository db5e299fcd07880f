using System.Runtime.InteropServices;

namespace DbSetup
{
    sealed class AppManager
    {
        private static GeneratePasswordDelegate _generatePassword;


        /// <summary>
        /// Native stdcall export; sizes and wide-string buffers are passed by reference so the
        /// callee can update them.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int GeneratePasswordDelegate([MarshalAs(UnmanagedType.LPWStr)] string p,
                                                        ref int passBufferSize, [MarshalAs(UnmanagedType.LPWStr)]ref string passBuffer,
                                                        ref int errorMsgBufferSize, [MarshalAs(UnmanagedType.LPWStr)] ref string errorMsgBuffer);
        
    }
}
