using Org.BouncyCastle.Asn1 ;
using Org.BouncyCastle.Asn1.Pkcs ;
using Org.BouncyCastle.Security ;
using Org.BouncyCastle.Crypto ;
using Org.BouncyCastle.Asn1.X509 ;

namespace SignatureVerifier {
[System.Runtime.InteropServices.ComVisible(false)]
public class Digest : BaseDigest {
/*HASH*/
/*algorithm De los datos*/
        public override DigestAlgorithm digestAlg {
            get {
                return algorithm;
            }
        }
/* retorna si el algorithmo hash es extraible */
        public override bool isExtractable {
            get {
                return true;
            }
        }
/* Constructor que carga la extraccion del algoritmo hash a partir de id de algoritmo*/
        public Digest(DerObjectIdentifier idAlgorithm) {
            algorithm = new DigestAlgorithm(idAlgorithm);
        }
/* Constructor que carga la extraccion del algoritmo hash a partir de otro hash*/
        public Digest(DigestAlgorithm algorithm) {
            this.algorithm = new DigestAlgorithm(algorithm.id, algorithm.parameters);
        }
/* Constructor que carga el id de algoritmo Utilizado */
        private Digest(DerObjectIdentifier idAlgorithm, byte[] result) {
            this.algorithm = new DigestAlgorithm(idAlgorithm);
            this.result = result;
        }
/* Constructor que carga el algoritmo hash Utilizado */
        private Digest(DigestAlgorithm algorithm, byte[] result) {
            this.algorithm = new DigestAlgorithm(algorithm.id, algorithm.parameters);
            this.result = result;
        }
/*
* Compara un hash extraible con otro
*/
        public override bool compare(BaseDigest digest) {
            // A non-extractable digest cannot give up its hash, so it does the comparison itself,
            // for example by checking a signature.
            if (digest.isExtractable == false) {
                return digest.compare(this);
            } else {
                // Algorithms match on the OID string only; parameters are ignored.
                if (algorithm.id.Id != digest.digestAlg.id.Id) {
                    return false;
                } else {

                    byte[] tmp1 =getHash();
                    if (tmp1 == null) {
                        return false;
                    }
                    byte[] tmp2 = digest.getHash();
                    if (tmp2 == null) {
                        return false;
                    }
                    // Either side lacking a hash counts as a mismatch rather than an error.
                    return XmlUtilities.CompareArray(tmp1, tmp2);
                }
            }
        }
        public static Digest CreateDigest(string algorithm) {
            // Unknown algorithm names yield no OID, and then null is returned instead of a Digest.
            DerObjectIdentifier objId = DigestUtilities.GetObjectIdentifier(algorithm);
            if (objId == null) {
                return null;
            }
            return new Digest(objId);
        }
        public static Digest FromData(DigestAlgorithm digestAlgorithm, byte[] data) {
            Digest d = new Digest(digestAlgorithm);
            d.updateBlock(data);
            return d;
        }
        public static Digest FromDigestInfo(byte[] resultData) {
            // resultData must be a DER DigestInfo; the OID and hash bytes are taken from it.
            DigestInfo digestInfo = DigestInfo.GetInstance(Asn1Object.FromByteArray(resultData));
            return new Digest(digestInfo.AlgorithmID.ObjectID, digestInfo.GetDigest());
        }
        public static Digest FromPrecalculatedData(DerObjectIdentifier idAlgorithm, byte[] result) {
            return new Digest(idAlgorithm, result);
        }
        public static Digest FromPrecalculatedData(DigestAlgorithm idAlgorithm, byte[] result) {
            return new Digest(idAlgorithm, result);
        }

        public override byte[] getHash() {
            // The first call finalizes the running digest and caches the bytes; later calls, and
            // any later updates, do not change the returned value.
            if (this.result == null && this.digestTool != null) {
                result = new byte[this.digestTool.GetDigestSize()];
                digestTool.DoFinal(result, 0);
            }
            return this.result;
        }
/*Agrega datos para actualizar el hash*/
        public override void updateBlock(byte[] data, int pos, int len) {
            // The tool is prepared before the length check, so a zero-length update still leaves a
            // tool for getHash to finalize.
            prepareDigestTool();
            if (len > 0)
                digestTool.BlockUpdate(data, pos, len);
        }
}
}
