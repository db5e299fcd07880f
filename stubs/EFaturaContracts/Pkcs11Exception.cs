// Stand-in for EFaturaContracts.Exceptions.Pkcs11Exception (the error of a PKCS#11 call of the device wrapper): the Cryptoki function and its return value.
using System;
using EFaturaContracts.Native;

namespace EFaturaContracts.Exceptions
{
    [Serializable]
    public class Pkcs11Exception : Exception
    {
        public Pkcs11Exception(string method, CKR rv)
            : base(string.Format("Method {0} returned {1}", method, rv))
        {
            Method = method;
            RV = rv;
        }

        public string Method { get; private set; }

        public CKR RV { get; private set; }
    }
}
