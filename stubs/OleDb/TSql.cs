// Stands in for System.Data.OleDb, which Mono does not implement; the program's SQL Server
// database is replaced by MariaDB. This file rewrites the T-SQL the program sends into MariaDB SQL.
using System.Collections.Generic;
using System.Text;

namespace System.Data.OleDb
{
    /// <summary>
    /// Rewrites the T-SQL constructs the program uses, and only those, into MariaDB SQL. The text
    /// is split into tokens, string literals whole and parentheses nested as groups, and each level
    /// is rewritten after the groups inside it. Text inside string literals is never changed.
    /// </summary>
    internal static class TSql
    {
        private sealed class Tok
        {
            public string Ws = "";      // whitespace before the token
            public string Text;
            public char Kind;           // w word, n number, s string literal, p punctuation, g group
            public List<Tok> Kids;      // the inside of a group
            public string CloseWs = ""; // whitespace before a group's ")"
            public bool Closed;         // false for a "(" never closed

            public bool Is(string word)
            {
                return Kind == 'w' && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
            }

            public bool IsP(string punct)
            {
                return Kind == 'p' && Text == punct;
            }
        }

        // Words that can't start an operand of "+".
        private static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "from", "where", "and", "or", "not", "as", "on", "in", "is", "like", "between",
            "case", "when", "then", "else", "end", "union", "by", "distinct", "top", "exists", "set", "values",
        };

        // Words that end a select list.
        private static readonly HashSet<string> ListEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "from", "where", "group", "order", "having", "into",
        };

        /// <summary>
        /// Returns the MariaDB text for a T-SQL command text. The "?" markers stay; they bind by
        /// position.
        /// </summary>
        public static string Translate(string sql)
        {
            int pos = 0;
            Tok top = new Tok { Kind = 'g' };
            top.Kids = Parse(sql ?? "", ref pos, false, top);
            return Batch(top.Kids);
        }

        private static List<Tok> Parse(string s, ref int i, bool inGroup, Tok owner)
        {
            List<Tok> list = new List<Tok>();
            while (true)
            {
                int ws = i;
                while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                string w = s.Substring(ws, i - ws);
                if (i >= s.Length || (s[i] == ')' && inGroup))
                {
                    owner.CloseWs = w;
                    owner.Closed = i < s.Length;
                    if (owner.Closed) i++;
                    return list;
                }
                Tok t = new Tok { Ws = w };
                int start = i;
                char c = s[i];
                if (c == '(')
                {
                    i++;
                    t.Kind = 'g';
                    t.Text = "(";
                    t.Kids = Parse(s, ref i, true, t);
                    list.Add(t);
                    continue;
                }
                if (c == '\'')
                {
                    // '' inside a literal is an escaped quote
                    for (i++; i < s.Length; i++)
                    {
                        if (s[i] != '\'') continue;
                        if (i + 1 < s.Length && s[i + 1] == '\'') i++;
                        else { i++; break; }
                    }
                    t.Kind = 's';
                }
                else if (char.IsDigit(c))
                {
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    t.Kind = 'n';
                }
                else if (IsWordChar(c))
                {
                    while (i < s.Length && IsWordChar(s[i])) i++;
                    t.Kind = 'w';
                }
                else
                {
                    // != <> <= >= are one token, so a lone "=" is always "="
                    i += i + 1 < s.Length && "!<>".IndexOf(c) >= 0 && "=>".IndexOf(s[i + 1]) >= 0 ? 2 : 1;
                    t.Kind = 'p';
                }
                t.Text = s.Substring(start, i - start);
                list.Add(t);
            }
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$' || c > 127;
        }

        private static string Emit(List<Tok> toks)
        {
            StringBuilder sb = new StringBuilder();
            Emit(toks, sb);
            return sb.ToString();
        }

        private static void Emit(List<Tok> toks, StringBuilder sb)
        {
            foreach (Tok t in toks)
            {
                sb.Append(t.Ws);
                if (t.Kind != 'g') { sb.Append(t.Text); continue; }
                sb.Append('(');
                Emit(t.Kids, sb);
                sb.Append(t.CloseWs);
                if (t.Closed) sb.Append(')');
            }
        }

        private static Tok Word(string text)
        {
            return new Tok { Ws = " ", Kind = 'w', Text = text };
        }

        private static Tok Group(List<Tok> kids, string ws)
        {
            return new Tok { Ws = ws, Kind = 'g', Text = "(", Kids = kids, Closed = true };
        }

        /// <summary>
        /// Statements separated by ";" (a ";" inside BEGIN..END stays in its block), or written one
        /// after the other without a separator, as T-SQL allows: an insert, update or delete after
        /// the start of a statement begins the next one.
        /// </summary>
        private static string Batch(List<Tok> toks)
        {
            List<string> done = new List<string>();
            List<Tok> cur = new List<Tok>();
            int depth = 0;
            foreach (Tok t in toks)
            {
                if (t.Is("begin") || t.Is("case")) depth++;
                else if (t.Is("end") && depth > 0) depth--;
                if (depth == 0 && t.IsP(";"))
                {
                    done.Add(Statement(cur));
                    cur = new List<Tok>();
                    continue;
                }
                if (depth == 0 && cur.Count > 0 && !cur[0].Is("if") && (t.Is("insert") || t.Is("update") || t.Is("delete")))
                {
                    done.Add(Statement(cur));
                    cur = new List<Tok>();
                }
                cur.Add(t);
            }
            done.Add(Statement(cur));
            done.RemoveAll(string.IsNullOrWhiteSpace);
            return string.Join(";", done);
        }

        private static string Statement(List<Tok> s)
        {
            if (s.Count == 0 || s[0].Is("declare")) return null; // user variables need no declaration
            if (s[0].Is("if")) return If(s);
            // delete t where ... -> delete from t where ...
            if (s[0].Is("delete") && s.Count > 2 && s[1].Kind == 'w' && !s[1].Is("from") && s[2].Is("where"))
                s.Insert(1, Word("from"));
            Rewrite(s);
            return Emit(s);
        }

        /// <summary>
        /// if cond begin ... end [else begin ... end]
        /// -> BEGIN NOT ATOMIC IF cond THEN ...; [ELSE ...;] END IF; END
        /// </summary>
        private static string If(List<Tok> s)
        {
            int b = s.FindIndex(t => t.Is("begin"));
            int e = b < 0 ? -1 : End(s, b);
            if (e < 0)
            {
                Rewrite(s);
                return Emit(s);
            }
            List<Tok> cond = s.GetRange(1, b - 1);
            Rewrite(cond);
            StringBuilder sb = new StringBuilder(s[0].Ws + "BEGIN NOT ATOMIC IF");
            sb.Append(Emit(cond)).Append(" THEN ").Append(Batch(s.GetRange(b + 1, e - b - 1))).Append(';');
            int k = e + 1;
            int e2 = k + 1 < s.Count && s[k].Is("else") && s[k + 1].Is("begin") ? End(s, k + 1) : -1;
            if (e2 >= 0)
                sb.Append(" ELSE ").Append(Batch(s.GetRange(k + 2, e2 - k - 2))).Append(';');
            sb.Append(" END IF; END");
            return sb.ToString();
        }

        // Index of the "end" closing the "begin" at b, or -1.
        private static int End(List<Tok> s, int b)
        {
            int depth = 0;
            for (int i = b; i < s.Count; i++)
            {
                if (s[i].Is("begin") || s[i].Is("case")) depth++;
                else if (s[i].Is("end") && --depth == 0) return i;
            }
            return -1;
        }

        /// <summary>Rewrites one level, after the groups inside it.</summary>
        private static void Rewrite(List<Tok> t)
        {
            foreach (Tok g in t)
                if (g.Kind == 'g') Rewrite(g.Kids);
            Functions(t);
            Concat(t);
            if (t.Count > 0 && t[0].Is("select")) Query(t);
        }

        private static void Functions(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                // dbo.f_str -> f_str
                if (t[i].Is("dbo") && i + 2 < t.Count && t[i + 1].IsP(".") && t[i + 2].Kind == 'w')
                {
                    t[i + 2].Ws = t[i].Ws;
                    t.RemoveRange(i, 2);
                }
                if (t[i].Kind != 'w' || i + 1 >= t.Count || t[i + 1].Kind != 'g') continue;
                Tok args = t[i + 1];
                switch (t[i].Text.ToLowerInvariant())
                {
                    case "isnull": t[i].Text = "ifnull"; break;
                    case "getdate": t[i].Text = "now"; break;
                    case "len": t[i].Text = "char_length"; break;
                    case "charindex": t[i].Text = "locate"; break;
                    case "datediff":
                        {
                            // datediff(day, a, b) is b - a in days; MariaDB's datediff(x, y) is x - y
                            List<List<Tok>> a = Split(args.Kids);
                            if (a.Count == 3 && a[0].Count == 1 && a[0][0].Is("day"))
                                args.Kids = Join(new List<List<Tok>> { a[2], a[1] });
                            break;
                        }
                    case "convert":
                        {
                            // convert(type, x) -> cast(x as type)
                            List<List<Tok>> a = Split(args.Kids);
                            if (a.Count != 2 || a[0].Count == 0 || a[1].Count == 0) break;
                            t[i].Text = "cast";
                            a[1][0].Ws = "";
                            a[0][0].Ws = " ";
                            CharType(a[0][0]);
                            args.Kids = a[1];
                            args.Kids.Add(Word("as"));
                            args.Kids.AddRange(a[0]);
                            break;
                        }
                    case "cast":
                        {
                            // cast(x as varchar(n)) -> cast(x as char(n))
                            int k = args.Kids.FindLastIndex(x => x.Is("as"));
                            if (k >= 0 && k + 1 < args.Kids.Count) CharType(args.Kids[k + 1]);
                            break;
                        }
                }
            }
        }

        // MariaDB's CAST takes CHAR, not VARCHAR.
        private static void CharType(Tok type)
        {
            if (type.Is("varchar") || type.Is("nvarchar")) type.Text = "char";
        }

        private static List<List<Tok>> Split(List<Tok> t)
        {
            List<List<Tok>> parts = new List<List<Tok>> { new List<Tok>() };
            foreach (Tok k in t)
            {
                if (k.IsP(",")) parts.Add(new List<Tok>());
                else parts[parts.Count - 1].Add(k);
            }
            return parts;
        }

        private static List<Tok> Join(List<List<Tok>> parts)
        {
            List<Tok> t = new List<Tok>();
            for (int i = 0; i < parts.Count; i++)
            {
                if (i > 0) t.Add(new Tok { Kind = 'p', Text = "," });
                if (parts[i].Count > 0) parts[i][0].Ws = i > 0 ? " " : "";
                t.AddRange(parts[i]);
            }
            return t;
        }

        /// <summary>
        /// A chain a + b + ... with a string literal, a cast to char or a concat among its operands
        /// joins text: MariaDB's "+" would add the operands as numbers, so it becomes concat(a, b, ...).
        /// </summary>
        private static void Concat(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                int j = Operand(t, i);
                if (j < 0) continue;
                List<List<Tok>> ops = new List<List<Tok>> { t.GetRange(i, j - i) };
                while (j < t.Count && t[j].IsP("+"))
                {
                    int e = Operand(t, j + 1);
                    if (e < 0) break;
                    ops.Add(t.GetRange(j + 1, e - j - 1));
                    j = e;
                }
                if (ops.Count < 2 || !ops.Exists(IsText))
                {
                    i = j - 1;
                    continue;
                }
                Tok f = new Tok { Ws = t[i].Ws, Kind = 'w', Text = "concat" };
                t.RemoveRange(i, j - i);
                t.Insert(i, Group(Join(ops), ""));
                t.Insert(i, f);
                i++;
            }
        }

        // End of the operand starting at i (literal, number, group, name, a.b or f(..)), or -1.
        private static int Operand(List<Tok> t, int i)
        {
            if (i >= t.Count) return -1;
            Tok k = t[i];
            if (k.Kind == 's' || k.Kind == 'n' || k.Kind == 'g') return i + 1;
            if (k.Kind != 'w' || Keywords.Contains(k.Text)) return -1;
            for (i++; i + 1 < t.Count && t[i].IsP(".") && t[i + 1].Kind == 'w'; i += 2) { }
            if (i < t.Count && t[i].Kind == 'g') i++;
            return i;
        }

        private static bool IsText(List<Tok> op)
        {
            if (op.Count == 1 && op[0].Kind == 's') return true;
            if (op.Count == 2 && op[0].Is("concat")) return true;
            return op.Count == 2 && op[0].Is("cast") && op[1].Kids.Exists(x => x.Is("char"));
        }

        /// <summary>
        /// A select (or a union of selects): "alias = expr" items become "expr as alias", and
        /// "top n" becomes "limit n". In a union the branch with top is put in parentheses with its
        /// limit, and the union's closing "order by" loses its "a." qualifiers.
        /// </summary>
        private static void Query(List<Tok> t)
        {
            List<List<Tok>> branches = new List<List<Tok>> { new List<Tok>() };
            List<List<Tok>> unions = new List<List<Tok>>();
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Is("union"))
                {
                    List<Tok> u = new List<Tok> { t[i] };
                    if (i + 1 < t.Count && t[i + 1].Is("all")) u.Add(t[++i]);
                    unions.Add(u);
                    branches.Add(new List<Tok>());
                }
                else branches[branches.Count - 1].Add(t[i]);
            }
            List<string> tops = branches.ConvertAll(Select);
            t.Clear();
            if (branches.Count == 1)
            {
                t.AddRange(branches[0]);
                if (tops[0] != null) t.AddRange(new[] { Word("limit"), Word(tops[0]) });
                return;
            }
            List<Tok> last = branches[branches.Count - 1];
            List<Tok> order = new List<Tok>();
            int o = last.FindIndex(x => x.Is("order"));
            if (o > 0 && o + 1 < last.Count && last[o + 1].Is("by"))
            {
                order = last.GetRange(o, last.Count - o);
                last.RemoveRange(o, last.Count - o);
                for (int i = 0; i + 2 < order.Count; i++)
                {
                    if (order[i].Kind == 'w' && order[i + 1].IsP(".") && order[i + 2].Kind == 'w')
                    {
                        order[i + 2].Ws = order[i].Ws;
                        order.RemoveRange(i, 2);
                    }
                }
            }
            for (int i = 0; i < branches.Count; i++)
            {
                if (i > 0) t.AddRange(unions[i - 1]);
                List<Tok> b = branches[i];
                if (b.Count == 0) continue;
                string ws = b[0].Ws;
                b[0].Ws = "";
                if (tops[i] != null) b.AddRange(new[] { Word("limit"), Word(tops[i]) });
                t.Add(Group(b, ws));
            }
            t.AddRange(order);
        }

        // Rewrites one select's list and removes its "top n", which it returns (or null).
        private static string Select(List<Tok> b)
        {
            if (b.Count == 0 || !b[0].Is("select")) return null;
            string top = null;
            int i = 1;
            if (i < b.Count && b[i].Is("distinct")) i++;
            if (i + 1 < b.Count && b[i].Is("top") && b[i + 1].Kind == 'n')
            {
                top = b[i + 1].Text;
                b.RemoveRange(i, 2);
            }
            for (int start = i; i <= b.Count; i++)
            {
                bool end = i == b.Count || (b[i].Kind == 'w' && ListEnd.Contains(b[i].Text));
                if (!end && !b[i].IsP(",")) continue;
                // alias = expr -> expr as alias
                if (i - start > 2 && b[start].Kind == 'w' && b[start + 1].IsP("="))
                {
                    Tok alias = b[start];
                    b.RemoveRange(start, 2);
                    b[start].Ws = alias.Ws;
                    alias.Ws = " ";
                    b.InsertRange(i - 2, new[] { Word("as"), alias });
                }
                if (end) break;
                start = i + 1;
            }
            return top;
        }
    }
}
