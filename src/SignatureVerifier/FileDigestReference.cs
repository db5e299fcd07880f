using System ;
using System.Collections.Generic ;
using System.IO ;
using System.Security.Principal ;

namespace SignatureVerifier {
[System.Runtime.InteropServices.ComVisible(false)]
public class FileDigestReference {

        public class ProgressEventArgs : EventArgs {
            private double percent;
            public ProgressEventArgs(double percent) {
                this.percent = percent;
            }
        }
        public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);
        public event ProgressEventHandler ProgressEvent;

        public bool found = false;
        public string filePath;
        public string referencePath;
        /// <summary>
        /// Callback arguments in order: this reference, expected digest, its user reference,
        /// whether it matched, and the digest computed from the data.
        /// </summary>
        public Delegates.Proc < FileDigestReference, BaseDigest, object, bool, BaseDigest > callback;
        public int size = -1;
        public List < DigestReference > listDigest = new List < DigestReference > ();
        public class DigestReference {
            public BaseDigest digest;
            public object reference;
            public DigestReference(BaseDigest digest) {
                this.digest = digest;
            }
        }

        public FileDigestReference(string referencePath) {
            this.referencePath = referencePath ;
        }

        public void addDigest(BaseDigest digest, object reference) {
            DigestReference digestReference = new DigestReference(digest);
            digestReference.reference = reference;
            listDigest.Add(digestReference);
        }

        protected virtual void OnProgress(ProgressEventArgs e) {
            if (ProgressEvent != null) ProgressEvent(this, e);
        }

        public bool tryCmsDigest(BaseDigest digest, string file) {
            foreach (var it in listDigest) {
                // This compares DigestAlgorithm references, not OIDs.
                if (it.digest.digestAlg != digest.digestAlg)
                    continue;
                if (it.digest.compare(digest) == false)
                    continue;
                // Stops at the first match, so only one callback fires per call.
                found = true;
                filePath = file;
                callback(this, it.digest, it.reference, true, digest);
                return true;
            }
            return false;
        }
/*busca si un fichero tiene huellas de firma dentro*/
        public void tryFile(string file) {
            tryFile(file, false);
        }
/*buscar si un fichero tiene huellas de firma dentro Forzado*/
        public void tryFile(string file, bool forced) {
            Stream f = null;
            try {
                f = new FileStream(file, System.IO.FileMode.Open, FileAccess.Read);
                // Every expected algorithm is fed from a single read of the file.
                DigestsGroup < DigestReference > dataDigestSearched = new DigestsGroup < DigestReference > ();
                foreach (var it in listDigest) {
                    dataDigestSearched.addDigest(it, it.digest.digestAlg);
                }
                byte[] input = new byte[8192];
                long flen = 0;
                if (f.CanSeek == true) {
                    flen = f.Length;
                }
                long doneBytes = 0;
                int readed1 = 0;
                int readed = 0;
                readed1 = 0;
                if ((f.Length != 0) || (f.CanSeek == false)) {
                    // Progress is raised once every 101 reads of 8192 bytes, about 827,392 bytes.
                    while ((readed = f.Read(input, 0, input.Length)) > 0) {
                        doneBytes += readed;
                        readed1++;
                        if (readed1 > 100) {
                            readed1 = 0;
                            OnProgress(new ProgressEventArgs((doneBytes * 100.0) / flen));
                        }
                        dataDigestSearched.updateBlock(input, 0, readed);
                    }
                } else {
                    // An empty file still gets an empty update, so each algorithm yields the hash
                    // of zero bytes.
                    dataDigestSearched.updateBlock(new byte[] {});
                }
                f.Close();
                // In forced mode the file is recorded even when nothing matched.
                bool add = forced;
                foreach (var it in listDigest) {
                    if (it.digest.compare(dataDigestSearched[it]) == false) {
                        continue;
                    }
                    add = true;
                }
                if (add) {
                    found = true;
                    filePath = file;
                    foreach (var it in listDigest) {
                        // Unforced, only matches are reported; forced, every expected digest is
                        // reported with its actual result.
                        if (forced == false) {
                            if (it.digest.compare(dataDigestSearched[it]) == false) {
                                continue;
                            }
                            callback(this, it.digest, it.reference, true, dataDigestSearched[it]);
                        } else {
                            callback(this, it.digest, it.reference, it.digest.compare(dataDigestSearched[it]), dataDigestSearched[it]);
                        }
                    }
                }
            } catch (Exception e) {}
            // Closes the stream again in case an exception skipped the close above; closing twice
            // is harmless for a FileStream.
            try {
                if (f != null) f.Close();
            } catch (Exception e) {}
        }

} /* class FileDigestReference */
}
