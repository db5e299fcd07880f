using System ;
using System.Collections.Generic ;
using System.IO ;
using System.Text ;
using System.Text.RegularExpressions ;
using Org.BouncyCastle.Security ;

namespace SignatureVerifier {
[System.Runtime.InteropServices.ComVisible(false)]
public class Utils {

        /// <summary>
        /// These nested delegates are separate types from those in Delegates, so they cannot be
        /// assigned to each other.
        /// </summary>
        public delegate X Func<X>();
        public delegate X Func<X, A>(A a);
        public delegate X Func<X, A, B>(A a, B b);
        public delegate X Func<X, A, B, C>(A a, B b, C c);
        public delegate X Func<X, A, B, C, D>(A a, B b, C c, D d);
        public delegate X Func<X, A, B, C, D, E>(A a, B b, C c, D d, E e);
        public delegate X Func<X, A, B, C, D, E, F>(A a, B b, C c, D d, E e, F f);

        public delegate void Proc();
        public delegate void Proc<A>(A a);
        public delegate void Proc<A, B>(A a, B b);
        public delegate void Proc<A, B, C>(A a, B b, C c);
        public delegate void Proc<A, B, C, D>(A a, B b, C c, D d);
        public delegate void Proc<A, B, C, D, E>(A a, B b, C c, D d, E e);
        public delegate void Proc<A, B, C, D, E, F>(A a, B b, C c, D d, E e, F f);

        public Utils() {
        }
        /// <summary>
        /// Both streams are closed here, including the caller's input stream.
        /// </summary>
        public static void CopyBytes(string pdfPath, Stream s) {
            Stream outS = new FileStream(pdfPath, FileMode.Create, FileAccess.Write);
            byte[] input = new byte[0x10000];
            int readed;
            while ((readed = s.Read(input, 0, input.Length)) > 0)
                outS.Write(input, 0, readed);
            s.Close();
            outS.Close();
            outS.Dispose();
            s.Dispose();
        }
        /// <summary>
        /// Also closes inStream, which the caller cannot reuse afterward.
        /// </summary>
        public static void CopyStream(string docPath, Stream inStream) {

/*salva el documento*/
            Stream outStream = new FileStream(docPath, FileMode.Create, FileAccess.Write);
            byte[] buffer = new byte[8192];
            while (true) {
                int length = inStream.Read(buffer, 0, buffer.Length);
                if (length == 0)
                    break;
                outStream.Write(buffer, 0, length);
            }
            inStream.Close();
            outStream.Close();
        }
/*
 * Trauncar una cadena agregarle puntos suspensivos
 */
        public static string cortaCad(string cadena, int max_size, int point_size) {
            List < char > vec = new List < char > ();
            int size_max = max_size;
            int size_punt = point_size;
            int cont1 = 0;
            char[] auxCadena = cadena.ToCharArray();
            foreach (var aux in auxCadena) {
                // With max_size 10 and point_size 3, a 20-char input gives its first 8 chars then
                // 3 dots, 11 in all; up to 8 chars come back unchanged.
                if (cont1 > size_max) {
                    break;
                }
                if (cont1 <= size_max - size_punt) {
                    vec.Add(aux);
                    cont1 = cont1 + 1;
                } else {
                    vec.Add('.');
                    cont1 = cont1 + 1;
                }
            }
            StringBuilder buffer = new StringBuilder();
            int cont = 0;
            foreach (char valor in vec) {
                buffer.Append(valor);
                cont = cont + 1;
            }
            return buffer.ToString();
        }
        public static string GetWithPathSeparator(string directory) {
            // An empty directory throws here, because Substring gets a negative start.
            if (directory.Substring(directory.Length - 1) == "\\") {
                return directory;
            }
            return directory + "\\";
        }
        public static bool IsBase64String(string s) {
            s = s.Trim();
            // Base64 text comes in groups of four; the check allows up to three trailing '='. An
            // empty or all-blank string passes.
            if (s.Length % 4 != 0) {
                return false;
            }
            return Regex.IsMatch(s, @"^[a-zA-Z0-9\+/]*={0,3}$", RegexOptions.None);
        }
        public static bool IsHexString(string s) {
            // Requires at least one hex digit; \Z still accepts one trailing newline.
            return Regex.IsMatch(s, @"\A\b[0-9a-fA-F]+\b\Z");
        }
        public static bool isEmpty(string cad) {
            if (cad == null)
                return true;
            if (cad.Equals(""))
                return true;
            return false;
        }
        public static string makeValidName(string name) {
            StringBuilder buf = new StringBuilder();
            for (int i = 0; i < name.Length; i++) {
                // Spaces become underscores; Windows-reserved filename characters are dropped.
                if (name[i] == ' ') {
                    buf.Append('_');
                    continue;
                }
                if ("\\/:*?\"<>|".Contains(name[i].ToString()) == false) {
                    buf.Append(name[i]);
                }
            }
            return buf.ToString();
        }
        public static void tryClose(Stream f) {
            if (f == null) return;
            try {
                // Close failures are ignored, so this can sit in cleanup paths.
                f.Close();
            } catch (Exception e) {}
        }
/*
 * Guarda cualquier vector de byte en cadena hexadecimal.
 */
        public static string ToHex(byte[] bytes) {
            StringBuilder hexStr = new StringBuilder(bytes.Length);
            for (int i = 0; i < bytes.Length; i++) {
                // Two uppercase digits per byte: {0x0A, 0xFF} gives "0AFF".
                hexStr.Append(bytes[i].ToString("X2"));
            }
            return hexStr.ToString();
        }

}
}
