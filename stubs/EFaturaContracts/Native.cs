// Stand-in for EFaturaContracts.Native (the PKCS#11 constants of the device wrapper): the standard Cryptoki values the callers name.
namespace EFaturaContracts.Native
{
    /// <summary>User types (CK_USER_TYPE)</summary>
    public enum CKU : uint
    {
        CKU_SO = 0,
        CKU_USER = 1,
        CKU_CONTEXT_SPECIFIC = 2
    }

    /// <summary>Object classes (CK_OBJECT_CLASS)</summary>
    public enum CKO : uint
    {
        CKO_DATA = 0,
        CKO_CERTIFICATE = 1,
        CKO_PUBLIC_KEY = 2,
        CKO_PRIVATE_KEY = 3,
        CKO_SECRET_KEY = 4
    }

    /// <summary>Key types (CK_KEY_TYPE)</summary>
    public enum CKK : uint
    {
        CKK_RSA = 0
    }

    /// <summary>Attribute types (CK_ATTRIBUTE_TYPE)</summary>
    public enum CKA : uint
    {
        CKA_CLASS = 0x00000000,
        CKA_TOKEN = 0x00000001,
        CKA_PRIVATE = 0x00000002,
        CKA_LABEL = 0x00000003,
        CKA_VALUE = 0x00000011,
        CKA_CERTIFICATE_TYPE = 0x00000080,
        CKA_ISSUER = 0x00000081,
        CKA_SERIAL_NUMBER = 0x00000082,
        CKA_KEY_TYPE = 0x00000100,
        CKA_SUBJECT = 0x00000101,
        CKA_ID = 0x00000102,
        CKA_SIGN = 0x00000108,
        CKA_VERIFY = 0x0000010A,
        CKA_MODULUS = 0x00000120,
        CKA_MODULUS_BITS = 0x00000121,
        CKA_PUBLIC_EXPONENT = 0x00000122
    }

    /// <summary>Mechanism types (CK_MECHANISM_TYPE)</summary>
    public enum CKM : uint
    {
        CKM_RSA_PKCS = 0x00000001,
        CKM_SHA1_RSA_PKCS = 0x00000006,
        CKM_SHA256_RSA_PKCS = 0x00000040
    }

    /// <summary>Return values (CK_RV)</summary>
    public enum CKR : uint
    {
        CKR_OK = 0x00000000,
        CKR_SLOT_ID_INVALID = 0x00000003,
        CKR_GENERAL_ERROR = 0x00000005,
        CKR_FUNCTION_FAILED = 0x00000006,
        CKR_ARGUMENTS_BAD = 0x00000007,
        CKR_ATTRIBUTE_TYPE_INVALID = 0x00000012,
        CKR_DEVICE_ERROR = 0x00000030,
        CKR_DEVICE_REMOVED = 0x00000032,
        CKR_KEY_HANDLE_INVALID = 0x00000060,
        CKR_KEY_TYPE_INCONSISTENT = 0x00000063,
        CKR_MECHANISM_INVALID = 0x00000070,
        CKR_OBJECT_HANDLE_INVALID = 0x00000082,
        CKR_PIN_INCORRECT = 0x000000A0,
        CKR_PIN_INVALID = 0x000000A1,
        CKR_PIN_EXPIRED = 0x000000A3,
        CKR_PIN_LOCKED = 0x000000A4,
        CKR_SESSION_CLOSED = 0x000000B0,
        CKR_SESSION_HANDLE_INVALID = 0x000000B3,
        CKR_TOKEN_NOT_PRESENT = 0x000000E0,
        CKR_USER_ALREADY_LOGGED_IN = 0x00000100,
        CKR_USER_NOT_LOGGED_IN = 0x00000101,
        CKR_USER_TYPE_INVALID = 0x00000103,
        CKR_CRYPTOKI_NOT_INITIALIZED = 0x00000190
    }
}
