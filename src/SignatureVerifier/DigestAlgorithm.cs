using Org.BouncyCastle.Asn1 ;
using Org.BouncyCastle.Security ;
using System.Collections.Generic ;

namespace SignatureVerifier {
[System.Runtime.InteropServices.ComVisible(false)]
public class DigestAlgorithm {
    public DerObjectIdentifier id ;
    public object parameters ;
    private static Dictionary < string, string > mapInverse ;

    /// <summary>
    /// Uses ==, which DigestAlgorithm does not overload, so two instances match only when they are
    /// the same object.
    /// </summary>
    public class DirectEqualityComparer : IEqualityComparer < DigestAlgorithm > {
        public bool Equals(DigestAlgorithm x, DigestAlgorithm y) {
            return x == y;
        }

        public int GetHashCode(DigestAlgorithm obj) {
            return obj.GetHashCode();
        }

    }

    public DigestAlgorithm() {
    }
    public DigestAlgorithm(DerObjectIdentifier id) {
        this.id = id;
    }
    public DigestAlgorithm(DerObjectIdentifier id, object parameters) {
        this.id = id;
        this.parameters = parameters;
    }
    public override bool Equals(object obj) {
        // Also reference identity: two instances carrying the same OID are not Equal here.
        if (!(obj is DigestAlgorithm))
            return false;
        else
            return (DigestAlgorithm) obj == this;
    }
    public static DigestAlgorithm FromName(string algName) {
        return new DigestAlgorithm(DigestUtilities.GetObjectIdentifier(algName));
    }
    public override int GetHashCode() {
        // Hashes the OID string; an instance made with the parameterless constructor has a null id
        // and throws here.
        return id.Id.GetHashCode();
    }
    public string GetName() {
        // The local table takes precedence; any OID it lacks falls back to the BouncyCastle name.
        if (MapInverse.ContainsKey(id.Id) == true) {
            string algoritmo = MapInverse[id.Id];
            if (algoritmo != null)
                return algoritmo;
        }
        return DigestUtilities.GetAlgorithmName(id);
    }
    private Dictionary < string, string > MapInverse {
        get {
            // Built once on first use and shared by every instance; it also maps some cipher OIDs,
            // not just digest OIDs.
            if (mapInverse == null) {
                mapInverse = new Dictionary < string, string > {
                    {
                        /*ID_SHA1*/
                        "1.3.14.3.2.26",
                        "SHA1"
                    },
                    {
                        /*ID_SHA256*/
                        "2.16.840.1.101.3.4.2.1",
                        "SHA256"
                    },
                    {
                        /*ID_SHA384*/
                        "2.16.840.1.101.3.4.2.2",
                        "SHA384"
                    },
                    {
                        /*ID_SHA512*/
                        "2.16.840.1.101.3.4.2.3",
                        "SHA512"
                    },
                    {
                        /*ID_RIPEMD160*/
                        "1.3.36.3.2.1",
                        "RIPEMD160"
                    },
                    {
                        /*ID_MD5*/
                        "1.2.840.113549.2.5",
                        "MD5"
                    },
                    {
                        /*Withoud map in BouncyCastle*/
                        "1.2.840.113549.1.9.16.3.6",
                        "TripleDESKeyWrap"
                    },
                    {
                        /*ID_RC2_CBC*/
                        "1.2.840.113549.3.2",
                        "RC2"
                    },
/* Unsafe because is 64-bit*/
                    {
                        "1.3.14.3.2.7",
                        "DES"
                    },
/* Unsafe because is 64-bit*/
                    {
                        /*ID_CA_DES_EDE3_CBC*/
                        "1.2.840.113549.3.7",
                        "TripleDES"
                    }
                } ;
            }
            return mapInverse;
        }
    }
}
}
