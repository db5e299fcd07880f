namespace EFaturaConsole
{
    using System;
    using EFaturaContracts;

    /// <summary>
    /// Every command writes one line to standard output: the Base64 of the serialized result
    /// object, which the caller decodes.
    /// </summary>
    public static class DeviceProvider
    {        
        public static void GetDeviceInfo(string registryKey)
        {
            // registryKey is Base64 of a serialized NSignatureSettings. Invalid Base64 throws
            // FormatException. A payload of another type makes the 'as' cast yield null, and that
            // null is passed on.
            NSignatureSettings signatureSettings = Helpers.ByteArrayToObject(Convert.FromBase64String(registryKey)) as NSignatureSettings;

            EFaturaContracts.Result.GetDeviceInfoResult result = NDevice.GetDeviceInfoUsingSignatureSettings(signatureSettings);

            Console.WriteLine(Convert.ToBase64String(Helpers.ObjectToByteArray(result)));
        }

        public static void SignData(string data, string registryKey)
        {
            // The payload to sign arrives Base64-encoded and is signed as the decoded bytes.
            byte[] dataBytes = Convert.FromBase64String(data);

            NSignatureSettings signatureSettings = Helpers.ByteArrayToObject(Convert.FromBase64String(registryKey)) as NSignatureSettings;

            EFaturaContracts.Result.SignDataResult result = NDevice.SignData(dataBytes, signatureSettings);

            Console.WriteLine(Convert.ToBase64String(Helpers.ObjectToByteArray(result)));
        }

        public static void GetLibraryInfo(string path)
        {
            EFaturaContracts.NLibrary result = NDevice.GetLibraryInfo(path);
            Console.WriteLine(Convert.ToBase64String(Helpers.ObjectToByteArray(result)));
        }

        public static void GetDeviceInfoByPassword(string path, string password)
        {
            EFaturaContracts.Result.GetDeviceInfoResult result = NDevice.GetDeviceInfo(path, password);
            Console.WriteLine(Convert.ToBase64String(Helpers.ObjectToByteArray(result)));
        }
        
        public static void GetSlotInfo(string path, string password, int slotId)
        {
            EFaturaContracts.Result.GetSlotInfoResult result = NDevice.GetSlotInfo(path, password, slotId);
            Console.WriteLine(Convert.ToBase64String(Helpers.ObjectToByteArray(result)));
        }
    }
}
