using System ;
using Org.BouncyCastle.Asn1 ;
using Org.BouncyCastle.Asn1.X509 ;
using Org.BouncyCastle.Security ;
using Org.BouncyCastle.Crypto ;
using Org.BouncyCastle.Crypto.Parameters ;

namespace SignatureVerifier {
/*
Huella cifrada
*/
[System.Runtime.InteropServices.ComVisible(false)]
public class EncryptedDigest : BaseDigest {

        private AsymmetricKeyParameter key ;
        private byte[] encryptedData ;
        public override DigestAlgorithm digestAlg {
            get {
                return algorithm;
            }
        }

/* retorna si el algorithmo hash es extraible (usar cuando no se conoce como la huella del certificado)*/
        public override bool isExtractable {
            get {
                return extractState;
            }
        }

        /// <summary>
        /// Starts extractable; only a non-RSA key in CreateFromEncrypted clears it.
        /// </summary>
        private bool extractState = true;
        public EncryptedDigest(DerObjectIdentifier idAlgorithm) {
            this.algorithm = new DigestAlgorithm(idAlgorithm);
        }
/*
* Compara un hash extraible con otro
*/
        public override bool compare(BaseDigest digest) {

            if (digest.isExtractable == false) {
                // At least one side must expose its hash, so two non-extractable digests throw
                // instead of returning false.
                if (isExtractable == false) {
                    throw new Exception("No se pueden comparar dos hash inextraibles");
                }
                return digest.compare(this);
            }

            if (algorithm.id.Id != digest.digestAlg.id.Id) {
                return false;
            } else {
                // An extractable digest holds the recovered hash and compares bytes directly.
                if (isExtractable == true) {
                    byte[] tmp1 = getHash();
                    if (tmp1 == null) {
                        return false;
                    }
                    byte[] tmp2 = digest.getHash();
                    if (tmp2 == null) {
                        return false;
                    }
                    return XmlUtilities.CompareArray(tmp1, tmp2);
                } else {

                    // Without an extractable hash, only DSA keys are handled: the other side's raw
                    // hash is checked against the stored signature.
                    if (!(key is DsaKeyParameters)) {
                        throw new Exception("Unknown Key type");
                    }

                    // NONEwithDSA signs the input as given, so hash must already be the digest,
                    // not the original data.
                    ISigner sig = SignerUtilities.GetSigner("NONEwithDSA");
                    byte[] hash = digest.getHash();
                    sig.Init(false, key);
                    sig.BlockUpdate(hash, 0, hash.Length);
                    return sig.VerifySignature(encryptedData);
                }
            }
        }

/*
Crea las huellas de datos
*/
        public static EncryptedDigest CreateFromEncrypted(DerObjectIdentifier digestAlgorithm, AsymmetricKeyParameter key, byte[] encryptedData) {
            EncryptedDigest enc = new EncryptedDigest(digestAlgorithm);

            // RSA signatures can be decrypted to recover the hash; other key types keep the key
            // and signature for verification inside compare.
            if (!(key is RsaKeyParameters)) {
                enc.extractState = false;
                enc.key = key;
                enc.encryptedData = encryptedData;
                return enc;
            } else {
                // PKCS#1 v1.5 decryption with the public key yields the DER DigestInfo.
                IBufferedCipher c = CipherUtilities.GetCipher("RSA//PKCS1Padding");
                c.Init(false, key);
                byte[] pkcs1 = c.DoFinal(encryptedData);
                DigestInfo d = DigestInfo.GetInstance(Asn1Object.FromByteArray(pkcs1));
                // Re-encoding must give the same length as the decrypted block, so trailing bytes
                // after the DigestInfo make the signature malformed.
                if (d.GetEncoded().Length != pkcs1.Length)
                    throw new Exception("malformed RSA signature");
                if (enc.algorithm == null) {
                    enc.algorithm.id = d.AlgorithmID.ObjectID;
                } else if (enc.algorithm.id.Id != d.AlgorithmID.ObjectID.Id) {
                    throw new Exception("malformed RSA signature");
                }
                enc.result = d.GetDigest();
                return enc;
            }
        }
        public override byte[] getHash() {
            if (this.result == null && this.digestTool != null) {
                result = new byte[this.digestTool.GetDigestSize()];
                digestTool.DoFinal(result, 0);
            }
            return this.result;
        }
        public override void resetCalculation() {
            base.resetCalculation();
            // A reset digest is treated as extractable again; key and encryptedData are left as
            // they are.
            extractState = true;
        }
}
}
