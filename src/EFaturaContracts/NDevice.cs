using System;
using System.Runtime.InteropServices;
using EFaturaContracts.Exceptions;
using EFaturaContracts.Result;

namespace EFaturaContracts
{
    /// <summary>
    /// EFaturaConsole'un imza cihazi (PKCS#11 akilli kart / HSM) komutlari: sonuclari DeviceInfo'dan toplar, hatalari sonuc mesajina cevirir
    /// </summary>
    [ComVisible(false)]
    public static class NDevice
    {
        public static NLibrary GetLibraryInfo(string path)
        {
            return DeviceInfo.GetLibraryInfo(path);
        }

        public static GetDeviceInfoResult GetDeviceInfo(string libraryPath, string password)
        {
            try
            {
                DeviceInfo deviceInfo = new DeviceInfo(libraryPath, password);
                return new GetDeviceInfoResult { ResultCode = ResultCodes.Success, Library = deviceInfo.Library, Slots = deviceInfo.Slots };
            }
            catch (Exception exc)
            {
                return new GetDeviceInfoResult { ResultCode = ResultCodes.Error, ResultMessage = GetMessage(exc) };
            }
        }

        public static GetDeviceInfoResult GetDeviceInfoUsingSignatureSettings(NSignatureSettings signatureSettings)
        {
            if (signatureSettings == null)
                return new GetDeviceInfoResult { ResultCode = ResultCodes.Error, ResultMessage = "Imza ayarlari okunamadi" };

            try
            {
                DeviceInfo deviceInfo = new DeviceInfo(signatureSettings);
                return new GetDeviceInfoResult { ResultCode = ResultCodes.Success, Library = DeviceInfo.GetLibraryInfo(signatureSettings.LibraryPath), Slots = deviceInfo.Slots };
            }
            catch (Exception exc)
            {
                return new GetDeviceInfoResult { ResultCode = ResultCodes.Error, ResultMessage = GetMessage(exc) };
            }
        }

        public static GetSlotInfoResult GetSlotInfo(string libraryPath, string password, int slotId)
        {
            try
            {
                if (!System.IO.File.Exists(libraryPath))
                    throw new ProviderDllNotFoundException();
                return new GetSlotInfoResult { ResultCode = ResultCodes.Success, Slot = DeviceInfo.GetSlotInfo(libraryPath, password, slotId) };
            }
            catch (Exception exc)
            {
                return new GetSlotInfoResult { ResultCode = ResultCodes.Error, ResultMessage = GetMessage(exc) };
            }
        }

        public static SignDataResult SignData(byte[] data, NSignatureSettings signatureSettings)
        {
            if (signatureSettings == null)
                return new SignDataResult { ResultCode = ResultCodes.Error, ResultMessage = "Imza ayarlari okunamadi" };

            try
            {
                if (!System.IO.File.Exists(signatureSettings.LibraryPath))
                    throw new ProviderDllNotFoundException();
                if (Helpers.GetUsableSlot(new Pkcs.NPkcs11(signatureSettings.LibraryPath), (uint)signatureSettings.SlotId) == null)
                    throw new DeviceNotFoundException();
                return new SignDataResult { ResultCode = ResultCodes.Success, SignedData = DeviceInfo.SignDataBytes(data, signatureSettings) };
            }
            catch (Exception exc)
            {
                return new SignDataResult { ResultCode = ResultCodes.Error, ResultMessage = GetMessage(exc) };
            }
        }

        private static string GetMessage(Exception exc)
        {
            Pkcs11Exception pkcs11Exception = exc as Pkcs11Exception;
            if (pkcs11Exception == null)
                return exc.Message;

            switch (pkcs11Exception.RV)
            {
                case Native.CKR.CKR_PIN_INCORRECT:
                    return "Imza cihazi sifresi hatali";
                case Native.CKR.CKR_PIN_INVALID:
                    return "Imza cihazi sifresi gecersiz";
                case Native.CKR.CKR_PIN_LOCKED:
                    return "Imza cihazi sifresi kilitlenmis";
                case Native.CKR.CKR_PIN_EXPIRED:
                    return "Imza cihazi sifresinin suresi dolmus";
                case Native.CKR.CKR_OBJECT_HANDLE_INVALID:
                    return "Imza cihazinda verilen tutucuya (handle) ait nesne yok";
                default:
                    return pkcs11Exception.Message;
            }
        }
    }
}
