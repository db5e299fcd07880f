// Stand-in for the PKCS#11 smart card / HSM access of EFaturaContracts (a device): no token can be reached on this machine, so every call answers "no device".
using System;
using System.IO;
using System.Runtime.InteropServices;
using EFaturaContracts.Result;

namespace EFaturaContracts
{
    [ComVisible(false)]
    public static class NDevice
    {
        private const string ProviderDllNotFound = "Imza kutuphanesi (PKCS#11 DLL) bulunamadi: {0}";
        private const string DeviceNotFound = "Imza cihazi bulunamadi (PKCS#11 slot/kart yok): {0}";

        public static NLibrary GetLibraryInfo(string path)
        {
            // the library cannot be loaded without a device driver; DeviceInfo.GetLibraryInfo answers null in that case
            return null;
        }

        public static GetDeviceInfoResult GetDeviceInfo(string libraryPath, string password)
        {
            return new GetDeviceInfoResult { ResultCode = ResultCodes.Error, ResultMessage = NotReachable(libraryPath) };
        }

        public static GetDeviceInfoResult GetDeviceInfoUsingSignatureSettings(NSignatureSettings signatureSettings)
        {
            if (signatureSettings == null)
                return new GetDeviceInfoResult { ResultCode = ResultCodes.Error, ResultMessage = "Imza ayarlari okunamadi" };
            return new GetDeviceInfoResult { ResultCode = ResultCodes.Error, ResultMessage = NotReachable(signatureSettings.LibraryPath) };
        }

        public static GetSlotInfoResult GetSlotInfo(string libraryPath, string password, int slotId)
        {
            return new GetSlotInfoResult { ResultCode = ResultCodes.Error, ResultMessage = NotReachable(libraryPath) };
        }

        public static SignDataResult SignData(byte[] data, NSignatureSettings signatureSettings)
        {
            if (signatureSettings == null)
                return new SignDataResult { ResultCode = ResultCodes.Error, ResultMessage = "Imza ayarlari okunamadi" };
            return new SignDataResult { ResultCode = ResultCodes.Error, ResultMessage = NotReachable(signatureSettings.LibraryPath) };
        }

        private static string NotReachable(string libraryPath)
        {
            if (string.IsNullOrEmpty(libraryPath) || !File.Exists(libraryPath))
                return string.Format(ProviderDllNotFound, libraryPath);
            return string.Format(DeviceNotFound, libraryPath);
        }
    }
}
