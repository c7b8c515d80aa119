// Stands in for the mail appliance: the archive's query language (FIELD:word, FIELD:"phrase", word*, word~, FIELD:[a TO b], AND/OR/NOT, parentheses).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ApplianceStandIn
{
    /// <summary>
    /// A parsed archive query. Terms are FIELD:value (a bare value searches the text fields);
    /// a value is a word (word* and wo?d are wildcards, word~ is similar), a "phrase", or an
    /// inclusive range [from TO to] ('*' is an open end) on DATE, STORE_STAMP, ARCHIVE_STAMP
    /// (yyyyMMdd[HHmmss]), SIZE, ATTACHMENT_SIZE, ATTACHMENT_COUNT. Terms next to each other are
    /// ANDed; AND, OR, NOT (or a leading '-') and parentheses combine them. Words match whole
    /// words of the field without case.
    /// </summary>
    public abstract class MailQuery
    {
        private static readonly string[] DefaultTextFields = { "SUBJECT", "SENDER", "TO", "CC", "BODY_TEXT", "ATTACHMENT_NAME" };
        private static readonly string[] TextFields = { "SUBJECT", "SENDER", "TO", "CC", "BCC", "BODY_TEXT", "ATTACHMENT_NAME", "ATTACHMENT_TEXT" };
        private static readonly string[] DateFields = { "DATE", "STORE_STAMP", "ARCHIVE_STAMP" };
        private static readonly string[] NumberFields = { "SIZE", "ATTACHMENT_SIZE", "ATTACHMENT_COUNT" };

        public abstract bool Matches(ArchivedMail mail);

        /// <summary>Parses the query; a blank one matches every mail. Throws FormatException.</summary>
        public static MailQuery Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return new AllQuery();
            Parser parser = new Parser(text);
            MailQuery query = parser.ParseOr();
            if (!parser.AtEnd) throw new FormatException("Invalid query near '" + parser.Rest + "'.");
            return query;
        }

        #region Nodes

        private class AllQuery : MailQuery
        {
            public override bool Matches(ArchivedMail mail) { return true; }
        }

        private class AndQuery : MailQuery
        {
            public MailQuery Left, Right;
            public override bool Matches(ArchivedMail mail) { return Left.Matches(mail) && Right.Matches(mail); }
        }

        private class OrQuery : MailQuery
        {
            public MailQuery Left, Right;
            public override bool Matches(ArchivedMail mail) { return Left.Matches(mail) || Right.Matches(mail); }
        }

        private class NotQuery : MailQuery
        {
            public MailQuery Inner;
            public override bool Matches(ArchivedMail mail) { return !Inner.Matches(mail); }
        }

        private class TextQuery : MailQuery
        {
            public string[] Fields;
            public string[] Words;
            public bool Similar;

            public override bool Matches(ArchivedMail mail)
            {
                return Fields.Any(field => mail.TextOf(field).Any(text => Contains(Tokens(text, false), Words, Similar)));
            }
        }

        private class RangeQuery : MailQuery
        {
            public string Field;
            public long From, To;

            public override bool Matches(ArchivedMail mail)
            {
                return mail.NumbersOf(Field).Any(value => value >= From && value <= To);
            }
        }

        #endregion

        #region Matching

        private static string[] Tokens(string text, bool keepWildcards)
        {
            List<string> tokens = new List<string>();
            StringBuilder word = new StringBuilder();
            foreach (char c in (text ?? "") + " ")
            {
                if (char.IsLetterOrDigit(c) || (keepWildcards && (c == '*' || c == '?')))
                {
                    word.Append(char.ToLowerInvariant(c));
                }
                else if (word.Length > 0)
                {
                    tokens.Add(word.ToString());
                    word.Clear();
                }
            }
            return tokens.ToArray();
        }

        /// <summary>Whether the words stand one after the other among the tokens.</summary>
        private static bool Contains(string[] tokens, string[] words, bool similar)
        {
            if (words.Length == 0) return false;
            for (int start = 0; start + words.Length <= tokens.Length; start++)
            {
                bool all = true;
                for (int i = 0; i < words.Length && all; i++)
                {
                    all = WordMatches(tokens[start + i], words[i], similar);
                }
                if (all) return true;
            }
            return false;
        }

        private static bool WordMatches(string token, string word, bool similar)
        {
            if (similar) return Distance(token, word) <= (word.Length <= 4 ? 1 : 2);
            if (word.IndexOf('*') < 0 && word.IndexOf('?') < 0) return token == word;
            string pattern = "^" + Regex.Escape(word).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
            return Regex.IsMatch(token, pattern);
        }

        /// <summary>Levenshtein distance.</summary>
        private static int Distance(string a, string b)
        {
            int[] previous = Enumerable.Range(0, b.Length + 1).ToArray();
            for (int i = 1; i <= a.Length; i++)
            {
                int[] current = new int[b.Length + 1];
                current[0] = i;
                for (int j = 1; j <= b.Length; j++)
                {
                    int cost = a[i - 1] == b[j - 1] ? 0 : 1;
                    current[j] = Math.Min(Math.Min(current[j - 1] + 1, previous[j] + 1), previous[j - 1] + cost);
                }
                previous = current;
            }
            return previous[b.Length];
        }

        #endregion

        #region Terms

        private static MailQuery Term(string field, string value, bool quoted, bool range)
        {
            if (field != null && !TextFields.Contains(field) && !DateFields.Contains(field) && !NumberFields.Contains(field))
            {
                throw new FormatException("Unknown search field " + field + ".");
            }
            bool numeric = field != null && (DateFields.Contains(field) || NumberFields.Contains(field));
            if (range)
            {
                if (!numeric) throw new FormatException("A range needs a date or number field: " + (field ?? value) + ".");
                string[] ends = Regex.Split(value.Trim(), @"\s+TO\s+");
                if (ends.Length != 2) throw new FormatException("Invalid range [" + value + "].");
                bool date = DateFields.Contains(field);
                return new RangeQuery
                {
                    Field = field,
                    From = ends[0] == "*" ? long.MinValue : Bound(ends[0], date, false),
                    To = ends[1] == "*" ? long.MaxValue : Bound(ends[1], date, true)
                };
            }
            if (numeric)
            {
                // A single value is the range it names: a day, a second, a number.
                bool date = DateFields.Contains(field);
                return new RangeQuery { Field = field, From = Bound(value, date, false), To = Bound(value, date, true) };
            }
            bool similar = !quoted && value.EndsWith("~");
            string words = similar ? value.TrimEnd('~') : value;
            return new TextQuery
            {
                Fields = field != null ? new[] { field } : DefaultTextFields,
                Words = Tokens(words, !quoted && !similar),
                Similar = similar
            };
        }

        /// <summary>A date bound as ticks (yyyyMMdd gives the day's first or last tick), or a number.</summary>
        private static long Bound(string text, bool date, bool upper)
        {
            text = text.Trim();
            if (!date)
            {
                long number;
                if (!long.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out number))
                {
                    throw new FormatException("Invalid number " + text + ".");
                }
                return number;
            }
            DateTime value;
            if (DateTime.TryParseExact(text, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
            {
                return upper ? value.AddSeconds(1).Ticks - 1 : value.Ticks;
            }
            if (DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
            {
                return upper ? value.AddDays(1).Ticks - 1 : value.Ticks;
            }
            throw new FormatException("Invalid date " + text + ".");
        }

        #endregion

        private class Parser
        {
            private readonly string text;
            private int pos;

            public Parser(string text)
            {
                this.text = text;
            }

            public bool AtEnd
            {
                get { SkipSpace(); return pos >= text.Length; }
            }

            public string Rest
            {
                get { return text.Substring(pos); }
            }

            private void SkipSpace()
            {
                while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
            }

            /// <summary>The operator word at the position (AND, OR, NOT followed by a break), or null.</summary>
            private string PeekOperator()
            {
                SkipSpace();
                foreach (string op in new[] { "AND", "OR", "NOT" })
                {
                    int end = pos + op.Length;
                    if (string.CompareOrdinal(text, pos, op, 0, op.Length) == 0
                        && (end == text.Length || char.IsWhiteSpace(text[end]) || text[end] == '('))
                    {
                        return op;
                    }
                }
                return null;
            }

            public MailQuery ParseOr()
            {
                MailQuery left = ParseAnd();
                while (PeekOperator() == "OR")
                {
                    pos += 2;
                    left = new OrQuery { Left = left, Right = ParseAnd() };
                }
                return left;
            }

            private MailQuery ParseAnd()
            {
                MailQuery left = ParseUnary();
                while (true)
                {
                    string op = PeekOperator();
                    if (op == "OR" || AtEnd || text[pos] == ')') return left;
                    if (op == "AND") pos += 3;
                    left = new AndQuery { Left = left, Right = ParseUnary() };
                }
            }

            private MailQuery ParseUnary()
            {
                if (PeekOperator() == "NOT")
                {
                    pos += 3;
                    return new NotQuery { Inner = ParseUnary() };
                }
                if (!AtEnd && text[pos] == '-')
                {
                    pos++;
                    return new NotQuery { Inner = ParseUnary() };
                }
                return ParsePrimary();
            }

            private MailQuery ParsePrimary()
            {
                if (AtEnd) throw new FormatException("Incomplete query.");
                if (text[pos] == '(')
                {
                    pos++;
                    MailQuery inner = ParseOr();
                    if (AtEnd || text[pos] != ')') throw new FormatException("Missing ')' in query.");
                    pos++;
                    return inner;
                }
                if (text[pos] == ')') throw new FormatException("Unexpected ')' in query.");

                string field = null;
                Match name = Regex.Match(text.Substring(pos), @"^([A-Za-z_]+):");
                if (name.Success)
                {
                    field = name.Groups[1].Value.ToUpperInvariant();
                    pos += name.Length;
                }
                if (pos < text.Length && text[pos] == '"')
                {
                    int close = text.IndexOf('"', pos + 1);
                    if (close < 0) throw new FormatException("Missing '\"' in query.");
                    string phrase = text.Substring(pos + 1, close - pos - 1);
                    pos = close + 1;
                    return Term(field, phrase, true, false);
                }
                if (pos < text.Length && (text[pos] == '[' || text[pos] == '{'))
                {
                    int close = text.IndexOfAny(new[] { ']', '}' }, pos + 1);
                    if (close < 0) throw new FormatException("Missing ']' in query.");
                    string range = text.Substring(pos + 1, close - pos - 1);
                    pos = close + 1;
                    return Term(field, range, false, true);
                }
                int start = pos;
                while (pos < text.Length && !char.IsWhiteSpace(text[pos]) && text[pos] != ')' && text[pos] != '(') pos++;
                if (pos == start) throw new FormatException("Missing value for " + field + ".");
                return Term(field, text.Substring(start, pos - start), false, false);
            }
        }
    }
}
