// Stand-in for DevExpress criteria (the criteria language parser): text to CriteriaOperator trees.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public class CriteriaParserException : Exception
    {
        public CriteriaParserException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Grammar, lowest precedence first: or (||), and (&amp;&amp; &amp;), not (!), comparisons (= == &lt;&gt; != &lt; &gt; &lt;= &gt;=,
    /// [not] like, is [not] null), and operands: property names
    /// (dotted, or in [brackets]), numbers, 'strings', #dates#, true, false, null and ? parameters.
    /// </summary>
    internal class CriteriaParser
    {
        private enum Kind
        {
            Name,
            Bracketed,
            Value,
            Parameter,
            Symbol,
            End
        }

        private struct Token
        {
            public Kind Kind;
            public string Text;
            public object Value;
        }

        private readonly string text;
        private readonly object[] parameters;
        private readonly List<Token> tokens = new List<Token>();
        private int position;
        private int parameterIndex;

        public CriteriaParser(string text, object[] parameters)
        {
            this.text = text;
            this.parameters = parameters ?? new object[0];
            Tokenize();
        }

        public CriteriaOperator ParseAll()
        {
            var result = ParseOr();
            if (Peek.Kind != Kind.End)
            {
                throw Error("unexpected '" + Peek.Text + "'");
            }
            return result;
        }

        private CriteriaParserException Error(string message)
        {
            return new CriteriaParserException("Criteria '" + text + "': " + message + ".");
        }

        //
        // Lexer
        //

        private void Tokenize()
        {
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '[')
                {
                    int end = text.IndexOf(']', i);
                    if (end < 0)
                    {
                        throw Error("missing ]");
                    }
                    Add(Kind.Bracketed, text.Substring(i + 1, end - i - 1).Trim());
                    i = end + 1;
                }
                else if (c == '\'')
                {
                    var value = new StringBuilder();
                    for (i++; ; i++)
                    {
                        if (i >= text.Length)
                        {
                            throw Error("unterminated string");
                        }
                        if (text[i] == '\'')
                        {
                            if (i + 1 < text.Length && text[i + 1] == '\'')
                            {
                                value.Append('\'');
                                i++;
                                continue;
                            }
                            break;
                        }
                        value.Append(text[i]);
                    }
                    i++;
                    Add(Kind.Value, value.ToString(), value.ToString());
                }
                else if (c == '#')
                {
                    int end = text.IndexOf('#', i + 1);
                    if (end < 0)
                    {
                        throw Error("unterminated date");
                    }
                    string date = text.Substring(i + 1, end - i - 1);
                    Add(Kind.Value, date, DateTime.Parse(date, CultureInfo.InvariantCulture));
                    i = end + 1;
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < text.Length && char.IsDigit(text[i + 1])))
                {
                    int start = i;
                    while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.'))
                    {
                        i++;
                    }
                    string number = text.Substring(start, i - start);
                    char suffix = i < text.Length ? char.ToLowerInvariant(text[i]) : ' ';
                    object value;
                    if (suffix == 'm' || suffix == 'd' || suffix == 'f' || suffix == 'l')
                    {
                        i++;
                    }
                    if (suffix == 'd' || suffix == 'f')
                    {
                        value = double.Parse(number, CultureInfo.InvariantCulture);
                    }
                    else if (number.Contains(".") || suffix == 'm')
                    {
                        value = decimal.Parse(number, CultureInfo.InvariantCulture);
                    }
                    else if (int.TryParse(number, NumberStyles.None, CultureInfo.InvariantCulture, out int small) && suffix != 'l')
                    {
                        value = small;
                    }
                    else
                    {
                        value = long.Parse(number, CultureInfo.InvariantCulture);
                    }
                    Add(Kind.Value, number, value);
                }
                else if (char.IsLetter(c) || c == '_' || c == '^')
                {
                    int start = i;
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '.' || text[i] == '^'))
                    {
                        i++;
                    }
                    Add(Kind.Name, text.Substring(start, i - start));
                }
                else if (c == '?')
                {
                    Add(Kind.Parameter, "?");
                    i++;
                }
                else
                {
                    string two = i + 1 < text.Length ? text.Substring(i, 2) : null;
                    if (two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "==" || two == "&&" || two == "||")
                    {
                        Add(Kind.Symbol, two);
                        i += 2;
                    }
                    else if ("=<>()!&,".IndexOf(c) >= 0)
                    {
                        Add(Kind.Symbol, c.ToString());
                        i++;
                    }
                    else
                    {
                        // Arithmetic signs such as + - * / end parsing with this error in the
                        // stub. The DevExpress criteria language accepts them, as in "[Cena] *
                        // [Ilosc] > 100".
                        throw Error("unexpected character '" + c + "'");
                    }
                }
            }
            Add(Kind.End, "end");
        }

        private void Add(Kind kind, string tokenText, object value = null)
        {
            tokens.Add(new Token { Kind = kind, Text = tokenText, Value = value });
        }

        private Token Peek => tokens[position];

        private bool IsKeyword(Token token, string keyword)
        {
            return token.Kind == Kind.Name && string.Equals(token.Text, keyword, StringComparison.OrdinalIgnoreCase);
        }

        private bool Accept(params string[] symbolsOrKeywords)
        {
            foreach (string s in symbolsOrKeywords)
            {
                if ((Peek.Kind == Kind.Symbol && Peek.Text == s) || IsKeyword(Peek, s))
                {
                    position++;
                    return true;
                }
            }
            return false;
        }

        private void Expect(string symbolOrKeyword)
        {
            if (!Accept(symbolOrKeyword))
            {
                throw Error("expected '" + symbolOrKeyword + "' at '" + Peek.Text + "'");
            }
        }

        //
        // Parser
        //

        private CriteriaOperator ParseOr()
        {
            var left = ParseAnd();
            while (true)
            {
                if (Accept("or", "||"))
                {
                    left = Group(GroupOperatorType.Or, left, ParseAnd());
                }
                else
                {
                    return left;
                }
            }
        }

        private CriteriaOperator ParseAnd()
        {
            var left = ParseNot();
            while (true)
            {
                if (Accept("and", "&&"))
                {
                    left = Group(GroupOperatorType.And, left, ParseNot());
                }
                else if (Accept("&"))
                {
                    // Logical and between conditions, bitwise and between numbers: "(Flaga & 1) = 0".
                    left = new BinaryOperator(left, ParseNot(), BinaryOperatorType.BitwiseAnd);
                }
                else
                {
                    return left;
                }
            }
        }

        private static CriteriaOperator Group(GroupOperatorType type, CriteriaOperator left, CriteriaOperator right)
        {
            if (left is GroupOperator group && group.OperatorType == type)
            {
                group.Operands.Add(right);
                return group;
            }
            return new GroupOperator(type, left, right);
        }

        private CriteriaOperator ParseNot()
        {
            if (Accept("not", "!"))
            {
                return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            }
            return ParseComparison();
        }

        private CriteriaOperator ParseComparison()
        {
            var left = ParsePrimary();
            string[] symbols = { "=", "==", "<>", "!=", "<", ">", "<=", ">=" };
            BinaryOperatorType[] types =
            {
                BinaryOperatorType.Equal, BinaryOperatorType.Equal, BinaryOperatorType.NotEqual, BinaryOperatorType.NotEqual,
                BinaryOperatorType.Less, BinaryOperatorType.Greater, BinaryOperatorType.LessOrEqual, BinaryOperatorType.GreaterOrEqual
            };
            if (Peek.Kind == Kind.Symbol)
            {
                int index = Array.IndexOf(symbols, Peek.Text);
                if (index >= 0)
                {
                    position++;
                    return new BinaryOperator(left, ParsePrimary(), types[index]);
                }
            }
            if (Accept("is"))
            {
                bool negate = Accept("not");
                Expect("null");
                var isNull = new NullOperator(left);
                return negate ? new UnaryOperator(UnaryOperatorType.Not, isNull) : (CriteriaOperator)isNull;
            }
            bool not = false;
            if (IsKeyword(Peek, "not") && IsKeyword(tokens[position + 1], "like"))
            {
                position++;
                not = true;
            }
            // A following In (...) or Between (...) is not handled here: the left operand comes
            // back, and ParseAll then rejects the keyword. The DevExpress parser accepts both
            // forms.
            if (!Accept("like"))
            {
                return left;
            }
            var like = new BinaryOperator(left, ParsePrimary(), BinaryOperatorType.Like);
            return not ? new UnaryOperator(UnaryOperatorType.Not, like) : (CriteriaOperator)like;
        }

        private CriteriaOperator ParsePrimary()
        {
            Token token = Peek;
            position++;
            switch (token.Kind)
            {
                case Kind.Value:
                    return new OperandValue(token.Value);
                case Kind.Parameter:
                    return new OperandValue(parameterIndex < parameters.Length ? parameters[parameterIndex++] : null);
                case Kind.Bracketed:
                    return new OperandProperty(token.Text);
                case Kind.Name:
                    if (IsKeyword(token, "true") || IsKeyword(token, "false"))
                    {
                        return new OperandValue(IsKeyword(token, "true"));
                    }
                    if (IsKeyword(token, "null"))
                    {
                        return new OperandValue(null);
                    }
                    if (Peek.Kind == Kind.Symbol && Peek.Text == "(")
                    {
                        // Function calls always fail in this stub. The DevExpress criteria
                        // language supports functions such as StartsWith, Contains and Iif.
                        throw Error("functions such as " + token.Text + "() are not supported");
                    }
                    return new OperandProperty(token.Text);
                case Kind.Symbol when token.Text == "(":
                    var inner = ParseOr();
                    Expect(")");
                    return inner;
                default:
                    throw Error("unexpected '" + token.Text + "'");
            }
        }
    }
}
