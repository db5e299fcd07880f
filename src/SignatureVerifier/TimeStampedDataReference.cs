using Org.BouncyCastle.Asn1.Cms ;
using Org.BouncyCastle.Asn1 ;
using Org.BouncyCastle.Asn1.Tsp ;
using Org.BouncyCastle.Cms ;


namespace SignatureVerifier {
[System.Runtime.InteropServices.ComVisible(false)]
public class TimeStampedDataReference {
        private SignerInformation info;
        private byte[] data;

        public TimeStampedDataReference(SignerInformation info) {
            this.info = info;
        }
        public TimeStampedDataReference(byte[] data) {
            this.data = data;
        }
        public byte[] getData() {
            // Signer information takes precedence and yields its signature value; null when
            // neither source was given.
            if (info != null) {
                return info.GetSignature();
            } else if (data != null) {
                return data;
            } else {
                return null;
            }
        }
}
}
