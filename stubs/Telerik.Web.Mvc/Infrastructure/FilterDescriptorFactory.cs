// Stand-in for Telerik.Web.Mvc.Infrastructure.FilterDescriptorFactory (not served by NuGet): parses the grid's filter text into descriptors.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Telerik.Web.Mvc.Infrastructure
{
    /// <summary>
    /// Reads the grid's filter text, e.g. <c>Name~contains~'ali'~and~(Age~gt~30~or~Age~lt~20)</c>,
    /// <c>startswith(Code,'A')</c>, <c>BirthDate~ge~datetime'2010-01-01T00:00:00'</c>.
    /// </summary>
    public static class FilterDescriptorFactory
    {
        public static IList<IFilterDescriptor> Create(string input)
        {
            var result = new List<IFilterDescriptor>();
            if (string.IsNullOrWhiteSpace(input)) return result;
            var parser = new Parser(Tokenize(input));
            var node = parser.ParseOr();
            if (!parser.AtEnd) throw new FormatException("Unexpected text in grid filter: " + input);
            // a top-level "and" chain becomes separate descriptors, as the grid sends them
            var composite = node as CompositeFilterDescriptor;
            if (composite != null && composite.LogicalOperator == FilterCompositionLogicalOperator.And)
            {
                foreach (var d in composite.FilterDescriptors) result.Add(d);
            }
            else
            {
                result.Add(node);
            }
            return result;
        }

        private enum Kind { Word, Text, Number, Date, Open, Close, Comma }

        private struct Token
        {
            public Kind Kind;
            public string Value;
        }

        private static List<Token> Tokenize(string s)
        {
            var tokens = new List<Token>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (c == '~' || char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '(') { tokens.Add(new Token { Kind = Kind.Open }); i++; continue; }
                if (c == ')') { tokens.Add(new Token { Kind = Kind.Close }); i++; continue; }
                if (c == ',') { tokens.Add(new Token { Kind = Kind.Comma }); i++; continue; }
                if (c == '\'')
                {
                    tokens.Add(new Token { Kind = Kind.Text, Value = ReadQuoted(s, ref i) });
                    continue;
                }
                int start = i;
                while (i < s.Length && s[i] != '~' && s[i] != '(' && s[i] != ')' && s[i] != ',' && s[i] != '\'' && !char.IsWhiteSpace(s[i])) i++;
                string word = s.Substring(start, i - start);
                if (i < s.Length && s[i] == '\'' && string.Equals(word, "datetime", StringComparison.OrdinalIgnoreCase))
                {
                    tokens.Add(new Token { Kind = Kind.Date, Value = ReadQuoted(s, ref i) });
                    continue;
                }
                bool number = word.Length > 0 && (char.IsDigit(word[0]) || (word[0] == '-' && word.Length > 1 && char.IsDigit(word[1])));
                tokens.Add(new Token { Kind = number ? Kind.Number : Kind.Word, Value = word });
            }
            return tokens;
        }

        private static string ReadQuoted(string s, ref int i)
        {
            var sb = new StringBuilder();
            i++; // opening quote
            while (i < s.Length)
            {
                if (s[i] == '\'')
                {
                    if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                    i++;
                    return sb.ToString();
                }
                sb.Append(s[i++]);
            }
            throw new FormatException("Unterminated text in grid filter.");
        }

        private class Parser
        {
            private readonly List<Token> tokens;
            private int pos;

            public Parser(List<Token> tokens) { this.tokens = tokens; }

            public bool AtEnd { get { return pos >= tokens.Count; } }

            private Token Peek { get { return tokens[pos]; } }

            private bool IsWord(string word)
            {
                return !AtEnd && Peek.Kind == Kind.Word && string.Equals(Peek.Value, word, StringComparison.OrdinalIgnoreCase);
            }

            private Token Next()
            {
                if (AtEnd) throw new FormatException("Grid filter ends too early.");
                return tokens[pos++];
            }

            private void Expect(Kind kind)
            {
                if (Next().Kind != kind) throw new FormatException("Grid filter: expected " + kind + ".");
            }

            public IFilterDescriptor ParseOr()
            {
                var left = ParseAnd();
                if (!IsWord("or")) return left;
                var composite = new CompositeFilterDescriptor { LogicalOperator = FilterCompositionLogicalOperator.Or };
                composite.FilterDescriptors.Add(left);
                while (IsWord("or"))
                {
                    pos++;
                    composite.FilterDescriptors.Add(ParseAnd());
                }
                return composite;
            }

            private IFilterDescriptor ParseAnd()
            {
                var left = ParseTerm();
                if (!IsWord("and")) return left;
                var composite = new CompositeFilterDescriptor { LogicalOperator = FilterCompositionLogicalOperator.And };
                composite.FilterDescriptors.Add(left);
                while (IsWord("and"))
                {
                    pos++;
                    composite.FilterDescriptors.Add(ParseTerm());
                }
                return composite;
            }

            private IFilterDescriptor ParseTerm()
            {
                var token = Next();
                if (token.Kind == Kind.Open)
                {
                    var inner = ParseOr();
                    Expect(Kind.Close);
                    return inner;
                }
                if (token.Kind != Kind.Word) throw new FormatException("Grid filter: expected a field name.");

                if (!AtEnd && Peek.Kind == Kind.Open)
                {
                    // function form: startswith(Member,'x'), endswith(Member,'x'), substringof('x',Member)
                    pos++;
                    var first = Next();
                    Expect(Kind.Comma);
                    var second = Next();
                    Expect(Kind.Close);
                    var op = ToOperator(token.Value);
                    bool valueFirst = first.Kind != Kind.Word;
                    var member = valueFirst ? second : first;
                    var value = valueFirst ? first : second;
                    return new FilterDescriptor(member.Value, op, ToValue(value));
                }

                var opToken = Next();
                var valueToken = Next();
                return new FilterDescriptor(token.Value, ToOperator(opToken.Value), ToValue(valueToken));
            }

            private static object ToValue(Token token)
            {
                switch (token.Kind)
                {
                    case Kind.Text:
                        return token.Value;
                    case Kind.Date:
                        return DateTime.Parse(token.Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                    case Kind.Number:
                        int i;
                        long l;
                        if (int.TryParse(token.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
                        if (long.TryParse(token.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out l)) return l;
                        return decimal.Parse(token.Value, NumberStyles.Float, CultureInfo.InvariantCulture);
                    case Kind.Word:
                        if (string.Equals(token.Value, "true", StringComparison.OrdinalIgnoreCase)) return true;
                        if (string.Equals(token.Value, "false", StringComparison.OrdinalIgnoreCase)) return false;
                        if (string.Equals(token.Value, "null", StringComparison.OrdinalIgnoreCase)) return null;
                        return token.Value;
                    default:
                        throw new FormatException("Grid filter: expected a value.");
                }
            }

            private static FilterOperator ToOperator(string op)
            {
                switch (op.ToLowerInvariant())
                {
                    case "eq": return FilterOperator.IsEqualTo;
                    case "ne": return FilterOperator.IsNotEqualTo;
                    case "lt": return FilterOperator.IsLessThan;
                    case "le": return FilterOperator.IsLessThanOrEqualTo;
                    case "gt": return FilterOperator.IsGreaterThan;
                    case "ge": return FilterOperator.IsGreaterThanOrEqualTo;
                    case "startswith": return FilterOperator.StartsWith;
                    case "endswith": return FilterOperator.EndsWith;
                    case "substringof":
                    case "contains": return FilterOperator.Contains;
                    case "doesnotcontain":
                    case "notsubstringof": return FilterOperator.DoesNotContain;
                    case "in": return FilterOperator.IsContainedIn;
                    default: throw new FormatException("Grid filter: unknown operator '" + op + "'.");
                }
            }
        }
    }
}
