/* Stand-in for the COM runtime's activation (ole32.dll's CoCreateInstance) on a Windows machine where the class asked
 * for is not installed (Visio, Excel): a plain stand-in. Mono creates a COM class made from its class id
 * (Activator.CreateInstance(Type.GetTypeFromCLSID(...)), 009 VisioExportingUtil.OpenApplication) through
 * System.__ComObject.CreateIUnknown, which calls ole32.dll's CoCreateInstance and hands its HRESULT to
 * Marshal.ThrowExceptionForHR. No COM class is registered here: every class is answered with REGDB_E_CLASSNOTREG,
 * which Mono turns into the COMException (0x80040154) that the callers catch.
 * Built by web/start.sh: gcc -shared -fPIC -o stubs/ole32/bin/libole32.so stubs/ole32/ole32.c */
#include <stdint.h>

#define REGDB_E_CLASSNOTREG ((int32_t)0x80040154)

int32_t CoCreateInstance(const void *rclsid, void *pUnkOuter, uint32_t dwClsContext, const void *riid, void **ppv)
{
    if (ppv)
        *ppv = 0;
    return REGDB_E_CLASSNOTREG;
}
