// Stand-in for iText 5's PdfTextExtractor (iText 5 is not served): the text of a page from the string operands of the
// text-showing operators (Tj, TJ, ', ") of its content stream, read with the LGPL iTextSharp's PdfReader; a line break
// where the content moves to a new line (T*, Td, TD, ET). Strings of simple (single-byte) fonts only.
using System.Text;
using iTextSharp.text.pdf;

namespace iTextSharp.text.pdf.parser
{
    public static class PdfTextExtractor
    {
        public static string GetTextFromPage(PdfReader reader, int pageNumber)
        {
            var content = reader.GetPageContent(pageNumber) ?? new byte[0];
            var text = new StringBuilder();
            var line = new StringBuilder();
            var i = 0;
            while (i < content.Length)
            {
                var c = (char)content[i];
                if (c == '(')
                {
                    i = ReadString(content, i + 1, line);
                    continue;
                }
                if (c == '%')
                {
                    while (i < content.Length && content[i] != '\n' && content[i] != '\r') i++;
                    continue;
                }
                if (char.IsLetter(c) || c == '*' || c == '\'' || c == '"')
                {
                    var start = i;
                    while (i < content.Length && (char.IsLetter((char)content[i]) || content[i] == '*' || content[i] == '\'' || content[i] == '"')) i++;
                    var op = Encoding.ASCII.GetString(content, start, i - start);
                    if (op == "T*" || op == "Td" || op == "TD" || op == "ET" || op == "'" || op == "\"")
                        FlushLine(text, line);
                    continue;
                }
                i++;
            }
            FlushLine(text, line);
            return text.ToString().TrimEnd('\n');
        }

        private static void FlushLine(StringBuilder text, StringBuilder line)
        {
            if (line.Length == 0)
                return;
            text.Append(line).Append('\n');
            line.Clear();
        }

        private static int ReadString(byte[] content, int i, StringBuilder line)
        {
            var depth = 1;
            while (i < content.Length)
            {
                var c = (char)content[i++];
                if (c == '\\' && i < content.Length)
                {
                    var e = (char)content[i++];
                    switch (e)
                    {
                        case 'n': line.Append('\n'); break;
                        case 'r': line.Append('\r'); break;
                        case 't': line.Append('\t'); break;
                        case 'b': line.Append('\b'); break;
                        case 'f': line.Append('\f'); break;
                        case '\r': if (i < content.Length && content[i] == '\n') i++; break;
                        case '\n': break;
                        default:
                            if (e >= '0' && e <= '7')
                            {
                                var code = e - '0';
                                for (var k = 0; k < 2 && i < content.Length && content[i] >= '0' && content[i] <= '7'; k++)
                                    code = code * 8 + (content[i++] - '0');
                                line.Append((char)code);
                            }
                            else
                                line.Append(e);
                            break;
                    }
                    continue;
                }
                if (c == '(') depth++;
                if (c == ')' && --depth == 0)
                    break;
                line.Append(c);
            }
            return i;
        }
    }
}
