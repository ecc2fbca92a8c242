// Stand-in for the expression evaluator of the ComponentOne report engine: field names, "text" literals, True/False, &, =, OR, iif() and isnull().
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace C1.Win.C1Report
{
    internal class Expression
    {
        private readonly List<string> tokens = new List<string>();
        private readonly Func<string, object> value;
        private int pos;

        private Expression(string text, Func<string, object> value)
        {
            this.value = value;
            Tokenize(text);
        }

        /// <summary>Evaluates the expression; value gives a record's value for a field name.</summary>
        public static object Evaluate(string text, Func<string, object> value)
        {
            var e = new Expression(text ?? "", value);
            if (e.tokens.Count == 0)
                return null;
            var result = e.Or();
            if (e.pos < e.tokens.Count)
                throw new FormatException("Unexpected '" + e.tokens[e.pos] + "' in: " + text);
            return result;
        }

        private void Tokenize(string s)
        {
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                int start = i;
                if (c == '"')
                {
                    var sb = new StringBuilder("\"");
                    i++;
                    while (i < s.Length && (s[i] != '"' || (i + 1 < s.Length && s[i + 1] == '"')))
                    {
                        if (s[i] == '"') i++;
                        sb.Append(s[i++]);
                    }
                    if (i >= s.Length)
                        throw new FormatException("Unterminated text in: " + s);
                    i++;
                    tokens.Add(sb.ToString());
                    continue;
                }
                if (char.IsLetterOrDigit(c) || c == '_')
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_')) i++;
                }
                else
                    i++;
                tokens.Add(s.Substring(start, i - start));
            }
        }

        private bool Accept(string token)
        {
            if (pos < tokens.Count && string.Equals(tokens[pos], token, StringComparison.OrdinalIgnoreCase))
            {
                pos++;
                return true;
            }
            return false;
        }

        private void Expect(string token)
        {
            if (!Accept(token))
                throw new FormatException("Expected '" + token + "'.");
        }

        private object Or()
        {
            var left = Comparison();
            while (Accept("OR"))
            {
                var right = Comparison();
                left = AsBool(left) || AsBool(right);
            }
            return left;
        }

        private object Comparison()
        {
            var left = Concatenation();
            if (Accept("="))
                return AreEqual(left, Concatenation());
            return left;
        }

        private object Concatenation()
        {
            var left = Primary();
            while (Accept("&"))
            {
                var right = Primary();
                left = AsText(left) + AsText(right);
            }
            return left;
        }

        private object Primary()
        {
            if (pos >= tokens.Count)
                throw new FormatException("Unexpected end of expression.");
            string t = tokens[pos++];
            if (t == "(")
            {
                var inner = Or();
                Expect(")");
                return inner;
            }
            if (t.StartsWith("\""))
                return t.Substring(1);
            if (string.Equals(t, "true", StringComparison.OrdinalIgnoreCase))
                return true;
            if (string.Equals(t, "false", StringComparison.OrdinalIgnoreCase))
                return false;
            if (Accept("("))
            {
                var args = new List<object>();
                if (!Accept(")"))
                {
                    do { args.Add(Or()); } while (Accept(","));
                    Expect(")");
                }
                return Call(t, args);
            }
            return value(t);
        }

        /// <summary>
        /// Only iif with three arguments and isnull with one are known here, and any other call
        /// throws, whereas the library's VBScript expressions offer many more functions as well as
        /// operators such as +, &lt;, &gt; and AND.
        /// </summary>
        private static object Call(string name, List<object> args)
        {
            if (string.Equals(name, "iif", StringComparison.OrdinalIgnoreCase) && args.Count == 3)
                return AsBool(args[0]) ? args[1] : args[2];
            if (string.Equals(name, "isnull", StringComparison.OrdinalIgnoreCase) && args.Count == 1)
                return args[0] == null;
            throw new FormatException("Unknown function " + name + " with " + args.Count + " arguments.");
        }

        private static bool AreEqual(object a, object b)
        {
            if (a == null || b == null)
                return false;
            if (a is bool || b is bool)
                return AsBool(a) == AsBool(b);
            if (IsNumber(a) && IsNumber(b))
                return Convert.ToDouble(a) == Convert.ToDouble(b);
            return string.Equals(AsText(a), AsText(b), StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsNumber(object o)
        {
            return o is int || o is long || o is short || o is byte || o is double || o is float || o is decimal;
        }

        internal static bool AsBool(object o)
        {
            if (o == null) return false;
            if (o is bool) return (bool)o;
            if (IsNumber(o)) return Convert.ToDouble(o) != 0;
            var s = o.ToString().Trim();
            return string.Equals(s, "true", StringComparison.OrdinalIgnoreCase) || s == "1" || s == "-1";
        }

        /// <summary>Text of a value; a date without a time of day prints as the date alone.</summary>
        internal static string AsText(object o)
        {
            if (o is DateTime && ((DateTime)o).TimeOfDay == TimeSpan.Zero)
                return ((DateTime)o).ToString("d", CultureInfo.CurrentCulture);
            return o == null ? "" : Convert.ToString(o, CultureInfo.CurrentCulture);
        }
    }
}
