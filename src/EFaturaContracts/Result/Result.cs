using System;
using System.Runtime.InteropServices;

namespace EFaturaContracts.Result
{
    /// <summary>
    /// EFaturaConsole ile EFatura.dll arasinda (BinaryFormatter + Base64 ile) tasinan sonuclarin ortak kodlari
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public enum ResultCodes
    {
        Success = 0,
        Error = 1
    }

    [Serializable]
    [ComVisible(false)]
    public class BaseResult
    {
        public ResultCodes ResultCode { get; set; }

        public string ResultMessage { get; set; }
    }

    [Serializable]
    [ComVisible(false)]
    public class GetTemelsetInfoResult : BaseResult
    {
        public NRegistryInfo RegistryInfo { get; set; }
    }

    [Serializable]
    [ComVisible(false)]
    public class GetDeviceInfoResult : BaseResult
    {
        public NLibrary Library { get; set; }

        public System.Collections.Generic.List<NSlot> Slots { get; set; }
    }

    [Serializable]
    [ComVisible(false)]
    public class GetSlotInfoResult : BaseResult
    {
        public NSlot Slot { get; set; }
    }

    [Serializable]
    [ComVisible(false)]
    public class SignDataResult : BaseResult
    {
        public byte[] SignedData { get; set; }
    }
}
