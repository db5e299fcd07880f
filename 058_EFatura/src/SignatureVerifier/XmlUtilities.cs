namespace SignatureVerifier {
[System.Runtime.InteropServices.ComVisible(false)]
public class XmlUtilities {
/* compara dos arreglos de bytes: iguales si tienen la misma longitud y los mismos bytes */
        public static bool CompareArray(byte[] a, byte[] b) {
            if (a == null || b == null)
                return a == b;
            if (a.Length != b.Length)
                return false;
            for (int i = 0; i < a.Length; i++) {
                if (a[i] != b[i])
                    return false;
            }
            return true;
        }
}
}
