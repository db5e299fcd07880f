using System.Collections.Generic ;
using System.Collections ;
using Org.BouncyCastle.Asn1 ;

namespace SignatureVerifier {
/**
 * Un grupo de huellas son necesarias para comparar con todos los valores
 * extraídos de las firmas en un fichero que podrian ser las mismas
 */
[System.Runtime.InteropServices.ComVisible(false)]
public class DigestsGroup < DigestLinkType > : IEnumerable < KeyValuePair < DigestLinkType, BaseDigest >> {
/*grupo de Digest*/
        private List < BaseDigest > listDigests ;
        private Dictionary < DigestLinkType, BaseDigest > dic ;
        public BaseDigest this [DigestLinkType index] {
            get {
                if (dic.ContainsKey(index) == false) {
                    return null;
                } else return dic[index];
            }
        }
/*
 * Agrega un slot de huellas al grupo de huellas de firma de un fichero
 */
        public void addDigest(DigestLinkType reference, DerObjectIdentifier algorithm) {
            addDigest(reference, new DigestAlgorithm(algorithm));
        }
/*
 * Agrega un slot de huellas al grupo de huellas de firma de un fichero
 */
        public void addDigest(DigestLinkType reference, DigestAlgorithm algorithm) {

            BaseDigest digest = getDigest(algorithm);
            if (digest == null) {
                digest = new Digest(algorithm);
                listDigests.Add(digest);
            }
            addDigestFinale(reference, digest);
        }
        public void addDigest(DigestLinkType reference, BaseDigest digest) {
            if (getDigest(digest.digestAlg) == null || !listDigests.Contains(digest)) {
                listDigests.Add(digest);
            }
            addDigestFinale(reference, digest);
        }
        private void addDigestFinale(DigestLinkType reference, BaseDigest digest) {
            if (dic == null) {
                dic = new Dictionary < DigestLinkType, BaseDigest > ();
            }
            if (dic.ContainsKey(reference)) {
                return;
            }
            dic.Add(reference, digest);
        }
        private BaseDigest getDigest(DigestAlgorithm digest) {
            if (listDigests == null) {
                listDigests = new List < BaseDigest > ();
            }
            foreach (var it in listDigests) {
                if (it.digestAlg.id.Id != digest.id.Id) {
                    continue;
                }
                return it;
            }
            return null;
        }
        public IEnumerator < KeyValuePair < DigestLinkType, BaseDigest >> GetEnumerator() {
            foreach (var kv in dic) {
                yield return kv;
            }
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
/*
 * Actualiza las huellas extraibles con los datos
 */
        public void updateBlock(byte[] data) {
            foreach (var it in listDigests) {
                it.updateBlock(data);
            }
        }
/*
 * Actualiza las huellas extraibles con los datos
 */
        public void updateBlock(byte[] data, int pos, int len) {
            foreach (var it in listDigests) {
                it.updateBlock(data, pos, len);
            }
        }
    }
}
