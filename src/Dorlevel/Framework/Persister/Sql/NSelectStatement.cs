/*
 * Parses a SQL SELECT string into a token list, splits it into select, from, where, group by,
 * having and order by text, and lets callers rewrite those parts and render them back with
 * ToString. Create runs the constructor, which tokenizes the text, drops top-level AS keywords,
 * collects table names, cuts each clause at the next top-level section keyword, and then splits
 * the select list into SelectField entries. Each parser walks the shared tokens list and uses
 * EvaluateStack to track parentheses, quotes and CASE...END, so keywords inside them are skipped.
 * The mutators change only the stored clause strings, while Tables and SelectFields keep what was
 * parsed.
 */
namespace Dorlevel.Framework.Persister.Sql
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    #endregion

    public sealed class NSelectStatement
    {
        #region Properties

        /// <summary>
        /// Returns the stored array itself, which ParseTableNames fills once during construction.
        /// </summary>
        public string[] Tables
        {
            get { return _tables; }
        }

        public SelectField[] SelectFields
        {
            // ToArray gives a new array on each call, but the SelectField objects in it are the
            // same instances held in the list.
            get { return selectFields.ToArray(); }
        }

        #endregion

        #region Constructors

        private NSelectStatement(string sqlText)
        {
            // Text that does not begin with SELECT after trimming, in any letter case, is rejected
            // before any tokenizing.
            sqlText = sqlText.Trim();
            if (!sqlText.StartsWith("SELECT", StringComparison.InvariantCultureIgnoreCase))
            {
                throw new Exception("Invalid select statement");
            }

            // Padding parentheses and commas with spaces makes each one its own token, and
            // removing square brackets turns [Name] into Name, so later code can match keywords
            // and names by whole-token comparison.
            sqlText = sqlText
                    .Replace("(", " ( ")
                    .Replace(")", " ) ")
                    .Replace(",", " , ")
                    .Replace("[", "")
                    .Replace("]", "")
                    .Replace("\t", " ")
                    .Replace("\r", " ")
                    .Replace("\n", " ");

            tokens = sqlText.Split(' ').ToList();
            // Splitting on single spaces leaves empty strings wherever spaces were doubled;
            // removing them keeps the indexes that FindLocation and ParseSqlPart work with free of
            // gaps.
            tokens.RemoveAll(c => c == " " || c == "");

            // AS must go first, because GetSelectField later treats the last word of a field as
            // its alias and would otherwise find AS inside the expression.
            ClearAs();
            ParseTableNames();
            selectPart = ParseSqlPart(0);
            int fi = FindLocation("FROM");
            // FindLocation returns -1 when the keyword is absent, and index 0 is the SELECT token
            // itself, so only positive values mean the keyword was found.
            if (fi > 0)
            {
                fromPart = ParseSqlPart(fi);
            }

            int wi = FindLocation("WHERE");
            if (wi > 0)
            {
                wherePart = ParseSqlPart(wi);
            }

            int oi = FindLocation("ORDER");
            if (oi > 0)
            {
                // Passing oi + 1 starts the part after the BY token, so orderPart holds only the
                // column list; GROUP BY is handled the same way below.
                orderPart = ParseSqlPart(oi + 1);
            }

            int hi = FindLocation("HAVING");
            if (hi > 0)
            {
                havingPart = ParseSqlPart(hi);
            }
            int gi = FindLocation("GROUP");
            if (gi > 0)
            {
                groupPart = ParseSqlPart(gi + 1);
            }

            // Runs last because it reads selectPart, which must already be cut at FROM.
            ParseSelectColumns();
        }

        #endregion

        #region Fields

        #region Parsers

        /// <summary>
        /// Removes each AS token that is not inside parentheses or between quote tokens; i is
        /// stepped back after a removal so the token that slides into place is still examined.
        /// </summary>
        private void ClearAs()
        {
            Stack<string> stack = new Stack<string>();
            for (int i = 0; i < tokens.Count; i++)
            {
                string token = tokens[i];
                if (stack.Count == 0 && token.Equals("AS", StringComparison.InvariantCultureIgnoreCase))
                {
                    tokens.RemoveAt(i);
                    i--;
                }
                else if (token == "'" || token == "\"" || token == "(" || token == ")")
                {
                    EvaluateStack(stack, token);
                }
            }
        }

        /// <summary>
        /// Returns the index of the first token equal to t, ignoring case, at bracket depth zero,
        /// or -1. For "SELECT ( SELECT x FROM y ) FROM z" it returns the index of the second FROM.
        /// </summary>
        private int FindLocation(string t)
        {
            Stack<string> brackets = new Stack<string>();
            for (int i = 0; i < tokens.Count; i++)
            {
                string token = tokens[i];
                if (token.Equals(t, StringComparison.InvariantCultureIgnoreCase) && brackets.Count == 0)
                {
                    return i;
                }
                if (stackChars.Contains(token, StringComparer.InvariantCultureIgnoreCase))
                {
                    EvaluateStack(brackets, token);
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the tokens after start up to, but not including, the next top-level section
        /// keyword, joined by single spaces. For the tokens SELECT a , b FROM t, start 0 stops at
        /// FROM (index 4), so end is 3 and the three tokens from index 1 give "a , b".
        /// </summary>
        private string ParseSqlPart(int start)
        {
            int end = 0;
            Stack<string> brackets = new Stack<string>();
            for (int i = start + 1; i < tokens.Count; i++)
            {
                string token = tokens[i];
                if (sqlSections.Contains(token, StringComparer.InvariantCultureIgnoreCase) && brackets.Count == 0)
                {
                    end = i - 1;
                    break;
                }
                if (stackChars.Contains(token, StringComparer.InvariantCultureIgnoreCase))
                {
                    EvaluateStack(brackets, token);
                }
            }
            // When no later section keyword exists, the part runs to the last token.
            if (end == 0)
            {
                end = tokens.Count - 1;
            }

            return string.Join(" ", tokens.ToArray(), start + 1, end - start);
        }

        /// <summary>
        /// Closing tokens pop the stack and must match their opener. A quote token closes a
        /// matching quote on top of the stack or otherwise opens one, and any other token passed in
        /// is pushed as an opener.
        /// </summary>
        private void EvaluateStack(Stack<string> stack, string token)
        {
            if (token == ")")
            {
                if (stack.Pop() != "(")
                {
                    throw new Exception("Invalid token");
                }
            }
            else if (token == "]")
            {
                if (stack.Pop() != "[")
                {
                    throw new Exception("Invalid token");
                }
            }
            else if (token.Equals("END", StringComparison.InvariantCultureIgnoreCase))
            {
                if (!stack.Pop().Equals("CASE", StringComparison.InvariantCultureIgnoreCase))
                {
                    throw new Exception("Invalid token");
                }
            }
            else if (token == "'" || token == "\"")
            {
                if (stack.Count > 0 && stack.Peek().Equals(token, StringComparison.InvariantCultureIgnoreCase))
                {
                    stack.Pop();
                }
                else
                {
                    stack.Push(token);
                }
            }
            else
            {
                stack.Push(token);
            }
        }

        /// <summary>
        /// A table name is the token right after FROM, after JOIN, or after a comma while still
        /// inside the FROM list. For a dotted name only the last segment is kept, so "FROM
        /// dbo.Orders o , Items" yields Orders and Items.
        /// </summary>
        private void ParseTableNames()
        {
            bool next = false;
            List<string> lstTables = new List<string>();
            bool fromScope = false;
            foreach (string token in tokens)
            {
                if (next)
                {
                    if (token.Contains("."))
                    {
                        var arrS = token.Split('.');
                        lstTables.Add(arrS[arrS.Length - 1]);
                    }
                    else
                    {
                        lstTables.Add(token);
                    }

                    next = false;
                    fromScope = true;
                }
                else
                {
                    // Any section keyword ends the FROM list, so commas in later clauses are not
                    // taken as table separators.
                    if (sqlSections.Contains(token, StringComparer.InvariantCultureIgnoreCase))
                    {
                        fromScope = false;
                    }
                    if (token.Equals("FROM", StringComparison.InvariantCultureIgnoreCase) ||
                        token.Equals("JOIN", StringComparison.InvariantCultureIgnoreCase) ||
                        (fromScope && token == ","))
                    {
                        next = true;
                    }
                }
            }

            _tables = lstTables.ToArray();
        }

        /// <summary>
        /// Splits selectPart at top-level commas into fields; a "*" or empty select list yields no
        /// fields.
        /// </summary>
        private void ParseSelectColumns()
        {
            selectFields.Clear();

            if (string.IsNullOrWhiteSpace(selectPart) || selectPart == "*")
            {
                return;
            }

            // selectPart was rebuilt from tokens joined with spaces, so this second split recovers
            // the same tokens for comma detection.
            string sqlText = selectPart
                    .Replace("(", " ( ")
                    .Replace(")", " ) ")
                    .Replace(",", " , ")
                    .Replace("[", "")
                    .Replace("\t", " ")
                    .Replace("\r", " ")
                    .Replace("\n", " ");

            var tokens2 = sqlText.Split(' ').ToList();
            tokens2.RemoveAll(c => c == " " || c == "");

            Stack<string> brackets = new Stack<string>();

            string fieldText = "";

            for (int i = 0; i < tokens2.Count; i++)
            {
                string token = tokens2[i];
                // A comma inside parentheses or CASE...END belongs to an expression, such as a
                // function argument list, and does not end the field.
                if (brackets.Count == 0 && token == ",")
                {
                    fieldText = fieldText.Trim();
                    selectFields.Add(GetSelectField(fieldText));
                    fieldText = "";
                }
                else
                {
                    fieldText += " " + token;
                }

                if (stackChars.Contains(token, StringComparer.InvariantCultureIgnoreCase))
                {
                    EvaluateStack(brackets, token);
                }
            }

            // The last field has no trailing comma, so it is added after the loop.
            fieldText = fieldText.Trim();
            if (!string.IsNullOrWhiteSpace(fieldText))
            {
                selectFields.Add(GetSelectField(fieldText));
            }
        }

        /// <summary>
        /// Fields ending in END or ")" are kept as whole expressions with no FieldName. Otherwise
        /// the last space-separated word is the alias, so "t.Name n" gives Field "t.Name" and
        /// FieldName "n". A single dotted token takes its last segment as the name, so "t.Name"
        /// gives "Name", while "t.*" keeps the whole text.
        /// </summary>
        private SelectField GetSelectField(string field)
        {
            if (field.EndsWith("END", StringComparison.InvariantCultureIgnoreCase) || field.EndsWith(")"))
            {
                return new SelectField { Field = field, FieldText = field };
            }
            else
            {
                if (field.Contains(" "))
                {
                    var i1 = field.LastIndexOf(' ');
                    var lastField = field.Substring(i1 + 1);
                    var first = field.Substring(0, i1);
                    return new SelectField { FieldName = lastField, FieldText = field, Field = first };
                }
                else
                {
                    var lastField = field;
                    if (field.Contains(".") && (!field.Contains("*")))
                    {
                        var arrS = field.Split('.');
                        lastField = arrS[arrS.Length - 1];
                    }

                    return new SelectField { Field = field, FieldText = field, FieldName = lastField };
                }
            }
        }

        #endregion
        private List<string> tokens;

        private string selectPart, fromPart, wherePart, orderPart, groupPart, havingPart;

        private readonly string[] sqlSections = { "SELECT", "FROM", "WHERE", "ORDER", "GROUP", "HAVING", "CONNECT" };

        private List<SelectField> selectFields = new List<SelectField>();

        private readonly string[] stackChars = { "'", "\"", "(", ")", "[", "]", "{", "}", "CASE", "END" };

        private readonly CultureInfo culture = CultureInfo.GetCultureInfo("en-US");

        private string[] _tables;

        #endregion

        #region Public Methods

        public class SelectField
        {
            #region Properties
            public string FieldText { get; set; }
            public string FieldName
            {
                get; set;
            }

            public string Field { get; set; }
            #endregion
        }

        public static NSelectStatement Create(string sqlText)
        {
            return new NSelectStatement(sqlText);
        }

        public void ClearWhere()
        {
            wherePart = null;
        }

        public void ClearOrder()
        {
            orderPart = null;
        }

        /// <summary>
        /// Empties the select text only when fields were parsed, so a "*" select stays in place;
        /// the selectFields list is left unchanged for AddSelectField to look up.
        /// </summary>
        public void ClearSelect()
        {
            if (selectFields.Count > 0)
            {
                selectPart = "";
            }
        }

        /// <summary>
        /// Appends the full text of each parsed field whose FieldName equals name, compared
        /// case-sensitively, or name itself when none matches. After ClearSelect,
        /// AddSelectField("n") on "t.Name n" restores "t.Name n". selectFields itself is not
        /// changed.
        /// </summary>
        public void AddSelectField(string name)
        {
            var removeSelectField = selectFields.Where(f => f.FieldName == name).Select(f => f.FieldText).ToList();
            string s = null;
            if (removeSelectField.Count > 0)
            {
                s = string.Join(",", removeSelectField.ToArray());
            }
            else
            {
                s = name;
            }

            if (string.IsNullOrEmpty(selectPart))
            {
                selectPart = s;
            }
            else
            {
                selectPart += "," + s;
            }
        }

        /// <summary>
        /// op joins the new expression to the existing one, so AddWhere("and", "x = 1") on "a = 2"
        /// gives "a = 2 and x = 1"; when the where part is empty, op is ignored.
        /// </summary>
        public void AddWhere(string op, string exp)
        {
            if (string.IsNullOrEmpty(wherePart))
            {
                wherePart = exp;
            }
            else
            {
                wherePart += " " + op + " " + exp;
            }
        }

        public string GetWhere()
        {
            return wherePart;
        }

        public void SetWhere(string exp)
        {
            wherePart = exp;
        }

        /// <summary>
        /// Wrapping the current where text in parentheses before AddWhere keeps its own operators
        /// grouped apart from the new one.
        /// </summary>
        public void GroupWhere()
        {
            if (!string.IsNullOrWhiteSpace(wherePart))
            {
                wherePart = "(" + wherePart + ")";
            }
        }

        /// <summary>
        /// Each call appends "field direction", so with an existing "a asc", AddOrder("desc", "b")
        /// gives "a asc,b desc".
        /// </summary>
        public void AddOrder(string direction, string field)
        {
            if (string.IsNullOrEmpty(orderPart))
            {
                orderPart = field + " " + direction;
            }
            else
            {
                orderPart += "," + field + " " + direction;
            }
        }

        public void SetOrder(string exp)
        {
            orderPart = exp;
        }

        /// <summary>
        /// Clauses are written in select, from, where, group by, having, order by order with
        /// lowercase keywords, and an empty part leaves an empty slot, so the result can carry
        /// extra spaces.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1} {2} {3} {4} {5}",
                    string.IsNullOrEmpty(selectPart) ? "" : "select " + selectPart,
                    string.IsNullOrEmpty(fromPart) ? "" : "from " + fromPart,
                    string.IsNullOrEmpty(wherePart) ? "" : "where " + wherePart,
                    string.IsNullOrEmpty(groupPart) ? "" : "group by " + groupPart,
                    string.IsNullOrEmpty(havingPart) ? "" : "having " + havingPart,
                    string.IsNullOrEmpty(orderPart) ? "" : "order by " + orderPart);
        }

        #endregion
    }
}
