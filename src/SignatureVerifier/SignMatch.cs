using Org.BouncyCastle.X509 ;

namespace SignatureVerifier {
[System.Runtime.InteropServices.ComVisible(false)]
public class SignMatch {
        public enum Error {
            /// <summary>
            /// NONE is 0, so a newly created SignMatch reports no error until one is set.
            /// </summary>
            NONE = 0,
            CERTIFICATE_NOT_FOUND = 1,
            ERROR_DECRYPTING = 2,
            NO_MESSAGEDIGEST = 3,
            CORRUPT_MESSAGEDIGEST = 4
        }

        private bool _matchAttributes;
        private bool _matchData;
        private bool _matchCounterSign;
        public Error error;
        public X509Certificate signerCert;
        public BaseDigest dataDigest;
        public BaseDigest dataDigestCMP;
        /// <summary>
        /// The match flags default to false; they are virtual so subclasses can compute them
        /// instead of storing them.
        /// </summary>
        public virtual bool matchAttributes
{
get{ return _matchAttributes;}
set {_matchAttributes = value;}
}
public virtual bool matchCounterSign
{
get{ return _matchCounterSign;}
set {_matchCounterSign = value;}
}
public virtual bool matchData
{
get{ return _matchData;}
set {_matchData = value;}
}
}
}
