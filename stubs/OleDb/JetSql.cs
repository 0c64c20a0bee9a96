// Stands in for the Jet SQL dialect of the Jet/ACE OLE DB provider: turns Jet SQL into SQLite SQL and supplies the Jet functions.
//
// Translation, token by token (string literals and [bracketed] names are left alone):
//   TOP n -> LIMIT n at the end of its SELECT; DELETE * FROM -> DELETE FROM; DISTINCTROW -> DISTINCT;
//   "text" -> 'text'; #date# -> 'yyyy-MM-dd HH:mm:ss' (the text form Microsoft.Data.Sqlite writes for DateTime);
//   True/False -> -1/0 (Jet stores True as -1; bool parameters are bound as -1/0 as well);
//   a & b -> jet_cat(a, b) (NULL as empty); a + b where one side is text -> (a || b);
//   ? and @name markers -> @p1..@pn, bound by position from the Parameters collection (Jet binds by position);
//   (SELECT ..) UNION (SELECT ..) -> SELECT * FROM (SELECT ..) UNION SELECT * FROM (SELECT ..);
//   [C:\dir\file.lib].table -> an ATTACHed database; ALTER TABLE .. ALTER COLUMN -> nothing (SQLite columns have no fixed type);
//   Jet functions (IIf, IsNull, Nz, Val, CStr, CInt, CLng, CDbl, Int, Fix, UCase, LCase, Mid, Left, Right, Len, InStr,
//   Switch, Round) -> jet_* functions registered on every opened connection. Operands of & and + are taken as the nearest
//   name, literal, call or bracketed group (Jet's lower precedence of & is not modelled).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace JetOleDb
{
    internal static class JetSql
    {
        internal sealed class Statement
        {
            public string Sql;
            public int ParamCount;
            public List<KeyValuePair<string, string>> Externals = new List<KeyValuePair<string, string>>();
            // Columns of the outer select list that are a bare literal ("1 AS ItemQty"): Jet types them
            // statically (Long, Double, Text), SQLite only through a first row.
            public Dictionary<string, Type> LiteralTypes = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        }

        private sealed class Tok
        {
            public readonly char K;   // ' ' space, s string, w word, b [name], n number, p parameter, o operator, u built unit
            public readonly string T;
            public Tok(char k, string t) { K = k; T = t; }
        }

        private static readonly HashSet<string> setFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "iif", "isnull", "nz", "val", "cstr", "cint", "clng", "cdbl", "int", "fix", "ucase", "lcase", "mid", "left", "right", "len", "instr", "switch", "round" };
        private static readonly string[] arrTextFunctions = { "jet_cat", "jet_cstr", "jet_ucase", "jet_lcase", "jet_mid", "jet_left", "jet_right" };
        private static readonly Dictionary<string, Statement> dictCache = new Dictionary<string, Statement>();

        internal static Statement Translate(string sSql)
        {
            lock (dictCache)
            {
                if (dictCache.TryGetValue(sSql, out Statement stCached))
                    return stCached;
            }
            Statement st = new Statement();
            if (Regex.IsMatch(sSql, @"^\s*ALTER\s+TABLE\s+\S+\s+ALTER\s+COLUMN\b", RegexOptions.IgnoreCase))
                st.Sql = "";
            else
            {
                List<Tok> lstTok = Tokenize(sSql);
                LiteralColumns(lstTok, st);
                DistinctOrder(lstTok);
                UnionPartOrder(lstTok);
                st.Sql = string.Concat(Concat(Rewrite(lstTok, st)).Select(t => t.T));
                // Jet's Yes/No column never holds Null: one made by CREATE TABLE or ADD COLUMN stores No when left out or given Null.
                if (Regex.IsMatch(sSql, @"^\s*(CREATE|ALTER)\s+TABLE\b", RegexOptions.IgnoreCase))
                    st.Sql = Regex.Replace(st.Sql, @"\b(BIT|YESNO|LOGICAL|BOOLEAN)\b(?=\s*(,|\)|;|$))", "$1 NOT NULL ON CONFLICT REPLACE DEFAULT 0", RegexOptions.IgnoreCase);
            }
            lock (dictCache)
            {
                if (dictCache.Count > 5000)
                    dictCache.Clear();
                dictCache[sSql] = st;
            }
            return st;
        }

        private static List<Tok> Tokenize(string s)
        {
            List<Tok> lst = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int j = i + 1;
                if (char.IsWhiteSpace(c))
                {
                    while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
                    lst.Add(new Tok(' ', s.Substring(i, j - i)));
                }
                else if (c == '\'' || c == '"')
                {
                    StringBuilder sb = new StringBuilder();
                    while (j < s.Length)
                    {
                        if (s[j] == c)
                        {
                            if (j + 1 < s.Length && s[j + 1] == c) { sb.Append(c); j += 2; continue; }
                            j++;
                            break;
                        }
                        sb.Append(s[j++]);
                    }
                    lst.Add(new Tok('s', "'" + sb.ToString().Replace("'", "''") + "'"));
                }
                else if (c == '[')
                {
                    j = s.IndexOf(']', i);
                    j = j < 0 ? s.Length : j + 1;
                    // Jet reads a bracketed "table.column" ([R.Rank]) as the table's column.
                    string sName = s.Substring(i, j - i);
                    lst.Add(new Tok('b', Regex.IsMatch(sName, @"^\[\w+\.\w+\]$") ? sName.Replace(".", "].[") : sName));
                }
                else if (c == '#' && s.IndexOf('#', j) is int k && k > i && TryDate(s.Substring(j, k - j), out string sDate))
                {
                    lst.Add(new Tok('s', sDate));
                    j = k + 1;
                }
                else if (char.IsDigit(c) || (c == '.' && j < s.Length && char.IsDigit(s[j])))
                {
                    while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.' || ((s[j] == 'e' || s[j] == 'E') && j + 1 < s.Length && (char.IsDigit(s[j + 1]) || s[j + 1] == '-' || s[j + 1] == '+'))))
                        j += char.IsDigit(s[j]) || s[j] == '.' ? 1 : 2;
                    lst.Add(new Tok('n', s.Substring(i, j - i)));
                    // Jet ends a number where a letter follows ("= 1OR x"): a space keeps them apart.
                    if (j < s.Length && char.IsLetter(s[j]))
                        lst.Add(new Tok(' ', " "));
                }
                else if (char.IsLetter(c) || c == '_' || c > 127 || (c == '@' && j < s.Length && s[j] == '@'))
                {
                    while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '@' || s[j] > 127)) j++;
                    if (j < s.Length && s[j] == '$') j++;   // Mid$, UCase$, ...
                    lst.Add(new Tok('w', s.Substring(i, j - i)));
                }
                else if (c == '?')
                    lst.Add(new Tok('p', "?"));
                else if (c == '@' && j < s.Length && (char.IsLetter(s[j]) || s[j] == '_'))
                {
                    while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_')) j++;
                    lst.Add(new Tok('p', s.Substring(i, j - i)));
                }
                else if (j < s.Length && new[] { "<>", "<=", ">=", "!=", "||", "==" }.Contains(s.Substring(i, 2)))
                {
                    j++;
                    lst.Add(new Tok('o', s.Substring(i, 2)));
                }
                else
                    lst.Add(new Tok('o', c.ToString()));
                i = j;
            }
            return lst;
        }

        private static void LiteralColumns(List<Tok> lst, Statement st)
        {
            if (lst.Any(x => x.K == 'w' && x.T.Equals("UNION", StringComparison.OrdinalIgnoreCase)))
                return;
            List<Tok> lstItem = new List<Tok>();
            int iDepth = 0;
            bool bInList = false;
            foreach (Tok t in lst.Where(x => x.K != ' '))
            {
                string u = t.T.ToUpperInvariant();
                if (!bInList)
                {
                    bInList = t.K == 'w' && u == "SELECT";
                    continue;
                }
                if (t.T == "(") iDepth++;
                if (t.T == ")") iDepth--;
                bool bEnd = iDepth == 0 && t.K == 'w' && u == "FROM";
                if (bEnd || (iDepth == 0 && t.T == ","))
                {
                    // literal [AS] name
                    int n = lstItem.Count;
                    // The CInt and CLng branch below records both as int. Jet's CInt gives a
                    // 16-bit Integer, which the OLE DB provider hands out as short, so a CInt
                    // column is typed wider here than under Jet.
                    if (n >= 2 && n <= 3 && (lstItem[0].K == 'n' || lstItem[0].K == 's') && (n == 2 || lstItem[1].T.ToUpperInvariant() == "AS") && (lstItem[n - 1].K == 'w' || lstItem[n - 1].K == 'b'))
                        st.LiteralTypes[lstItem[n - 1].T.Trim('[', ']')] = lstItem[0].K == 's' ? typeof(string) : lstItem[0].T.Contains(".") ? typeof(double) : typeof(int);
                    // CInt(...) / CLng(...) [AS] name: a whole number whatever the rows
                    else if (n >= 4 && lstItem[0].K == 'w' && (lstItem[0].T.Equals("CInt", StringComparison.OrdinalIgnoreCase) || lstItem[0].T.Equals("CLng", StringComparison.OrdinalIgnoreCase)) && lstItem[1].T == "(" && lstItem[n - 2].T.ToUpperInvariant() == "AS")
                        st.LiteralTypes[lstItem[n - 1].T.Trim('[', ']')] = typeof(int);
                    lstItem.Clear();
                    if (bEnd) return;
                }
                else if (!(iDepth == 0 && t.K == 'w' && (u == "DISTINCT" || u == "TOP") && lstItem.Count == 0))
                    lstItem.Add(t);
            }
        }

        #region DISTINCT order
        // Jet removes the duplicates of SELECT DISTINCT by sorting, so a DISTINCT query without ORDER BY comes back
        // sorted by its columns, left to right (text without regard to case); SQLite keeps no such order. The outer
        // SELECT DISTINCT with a known column list and no ORDER BY or UNION gets ORDER BY 1, 2, .. n.
        private static void DistinctOrder(List<Tok> lst)
        {
            List<int> lstSig = Enumerable.Range(0, lst.Count).Where(k => lst[k].K != ' ').ToList();
            if (lstSig.Count < 4 || !lst[lstSig[0]].T.Equals("SELECT", StringComparison.OrdinalIgnoreCase)
                || !lst[lstSig[1]].T.StartsWith("DISTINCT", StringComparison.OrdinalIgnoreCase))
                return;
            int iDepth = 0, iColumns = 1, iEnd = lst.Count;
            bool bInList = true;
            for (int j = 2; j < lstSig.Count; j++)
            {
                Tok t = lst[lstSig[j]];
                string u = t.T.ToUpperInvariant();
                if (t.T == "(") iDepth++;
                else if (t.T == ")") iDepth--;
                else if (iDepth == 0 && t.K == 'w' && (u == "UNION" || u == "ORDER"))
                    return;
                else if (iDepth == 0 && t.K == 'w' && u == "FROM")
                    bInList = false;
                else if (bInList && iDepth == 0 && t.T == ",")
                    iColumns++;
                else if (bInList && iDepth == 0 && t.T == "*")
                    return;
                else if (iDepth == 0 && t.T == ";")
                    iEnd = lstSig[j];
            }
            lst.Insert(iEnd, new Tok('o', " ORDER BY " + string.Join(", ", Enumerable.Range(1, iColumns).Select(i => i + " COLLATE NOCASE"))));
        }
        #endregion

        // Jet takes an ORDER BY at the end of a SELECT that a UNION follows (the union is sorted as a whole, by its
        // last ORDER BY); SQLite refuses it there, so such a clause is dropped.
        private static void UnionPartOrder(List<Tok> lst)
        {
            int iDepth = 0, iOrder = -1;
            for (int k = 0; k < lst.Count; k++)
            {
                string u = lst[k].K == 'w' ? lst[k].T.ToUpperInvariant() : "";
                if (lst[k].T == "(") iDepth++;
                else if (lst[k].T == ")") iDepth--;
                else if (iDepth == 0 && u == "ORDER" && NextSig(lst, k) < lst.Count && lst[NextSig(lst, k)].T.Equals("BY", StringComparison.OrdinalIgnoreCase))
                    iOrder = k;
                else if (iDepth == 0 && u == "UNION" && iOrder >= 0)
                {
                    lst.RemoveRange(iOrder, k - iOrder);
                    k = iOrder;
                    iOrder = -1;
                }
            }
        }

        private static bool TryDate(string s, out string sLiteral)
        {
            sLiteral = null;
            if (s.Length == 0 || s.Length > 40 || !char.IsDigit(s.Trim().FirstOrDefault()))
                return false;
            if (!DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out DateTime dt)
                && !DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out dt))
                return false;
            sLiteral = "'" + dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            return true;
        }

        private static int NextSig(List<Tok> a, int k)
        {
            k++;
            while (k < a.Count && a[k].K == ' ') k++;
            return k;
        }

        private static Tok PrevSig(List<Tok> a, int k)
        {
            k--;
            while (k >= 0 && a[k].K == ' ') k--;
            return k >= 0 ? a[k] : null;
        }

        private static bool IsOpen(Tok t) => t.K == 'o' && t.T.EndsWith("(");

        // First pass: per-token rewrites (TOP, True/False, parameters, functions, external files, (SELECT) UNION (SELECT)).
        private static List<Tok> Rewrite(List<Tok> src, Statement st)
        {
            List<Tok> lstOut = new List<Tok>();
            Dictionary<int, string> dictLimit = new Dictionary<int, string>();
            int iDepth = 0;
            void Flush()
            {
                if (dictLimit.TryGetValue(iDepth, out string sLimit))
                {
                    lstOut.Add(new Tok('o', " LIMIT " + sLimit));
                    dictLimit.Remove(iDepth);
                }
            }
            for (int k = 0; k < src.Count; k++)
            {
                Tok t = src[k];
                int n = NextSig(src, k);
                Tok tNext = n < src.Count ? src[n] : null;
                Tok tPrev = PrevSig(src, k);
                string sUp = t.T.ToUpperInvariant();
                string sPrevUp = tPrev?.T.ToUpperInvariant();
                if (t.K == 'w' && tPrev?.T != ".")
                {
                    if ((sUp == "TRUE" || sUp == "FALSE") && tNext?.T != "(")
                    {
                        lstOut.Add(new Tok('n', sUp == "TRUE" ? "-1" : "0"));
                        continue;
                    }
                    // Jet's TOP n also returns every row that ties with the n-th on the ORDER BY
                    // columns, and TOP n PERCENT returns that share of the rows. Here both become
                    // a plain LIMIT n: ties past the n-th row are cut, and PERCENT is skipped, so
                    // TOP 10 PERCENT gives 10 rows.
                    if (sUp == "TOP" && tNext?.K == 'n' && (sPrevUp == "SELECT" || sPrevUp == "DISTINCT" || sPrevUp == "DISTINCTROW"))
                    {
                        dictLimit[iDepth] = tNext.T;
                        k = n;
                        if (NextSig(src, k) < src.Count && src[NextSig(src, k)].T.ToUpperInvariant() == "PERCENT")
                            k = NextSig(src, k);
                        continue;
                    }
                    if (sUp == "DISTINCTROW")
                    {
                        lstOut.Add(new Tok('w', "DISTINCT"));
                        continue;
                    }
                    if (sUp == "DELETE" && tNext?.T == "*")
                    {
                        lstOut.Add(t);
                        k = n;
                        continue;
                    }
                    if (tNext?.T == "(" && setFunctions.Contains(sUp.TrimEnd('$')))
                    {
                        lstOut.Add(new Tok('w', "jet_" + sUp.TrimEnd('$').ToLowerInvariant()));
                        continue;
                    }
                }
                else if (t.K == 'p')
                {
                    st.ParamCount++;
                    lstOut.Add(new Tok('p', "@p" + st.ParamCount));
                    continue;
                }
                else if (t.K == 'b' && n == k + 1 && tNext?.T == "." && (t.T.Contains("\\") || t.T.Contains("/")))
                {
                    string sAlias = "jetext" + st.Externals.Count;
                    st.Externals.Add(new KeyValuePair<string, string>(sAlias, t.T.Substring(1, t.T.Length - 2)));
                    lstOut.Add(new Tok('w', sAlias));
                    continue;
                }
                else if (t.T == "(" && t.K == 'o')
                {
                    iDepth++;
                    if (tNext?.T.ToUpperInvariant() == "SELECT" && (tPrev == null || sPrevUp == "UNION" || sPrevUp == "ALL" || sPrevUp == "EXCEPT" || sPrevUp == "INTERSECT"))
                    {
                        lstOut.Add(new Tok('o', "SELECT * FROM ("));
                        continue;
                    }
                }
                else if (t.T == ")" && t.K == 'o')
                {
                    Flush();
                    iDepth--;
                }
                else if (t.T == ";" && t.K == 'o')
                    Flush();
                lstOut.Add(t);
            }
            Flush();
            return lstOut;
        }

        // Second pass: Jet '&' and text '+' concatenation over the nearest operands.
        private static List<Tok> Concat(List<Tok> a)
        {
            List<Tok> r = new List<Tok>();
            for (int k = 0; k < a.Count; k++)
            {
                Tok t = a[k];
                if (t.K == 'o' && (t.T == "&" || t.T == "+"))
                {
                    int iLeft = UnitStart(r);
                    int iRight = NextSig(a, k);
                    int iEnd = UnitEnd(a, iRight);
                    if (iLeft >= 0 && iEnd > 0)
                    {
                        List<Tok> lstLeft = r.GetRange(iLeft, r.Count - iLeft);
                        List<Tok> lstRight = Concat(a.GetRange(iRight, iEnd - iRight));
                        if (t.T == "&" || IsText(lstLeft) || IsText(lstRight))
                        {
                            string sLeft = string.Concat(lstLeft.Select(x => x.T)).Trim();
                            string sRight = string.Concat(lstRight.Select(x => x.T)).Trim();
                            r.RemoveRange(iLeft, r.Count - iLeft);
                            r.Add(new Tok('u', t.T == "&" ? "jet_cat(" + sLeft + ", " + sRight + ")" : "(" + sLeft + " || " + sRight + ")"));
                            k = iEnd - 1;
                            continue;
                        }
                    }
                }
                r.Add(t);
            }
            return r;
        }

        private static bool IsText(List<Tok> lst)
        {
            List<Tok> lstSig = lst.Where(x => x.K != ' ').ToList();
            if (lstSig.Count == 1 && (lstSig[0].K == 's' || lstSig[0].K == 'u'))
                return true;
            return lstSig.Count > 0 && arrTextFunctions.Contains(lstSig[0].T);
        }

        private static int UnitStart(List<Tok> r)
        {
            int s = r.Count - 1;
            while (s >= 0 && r[s].K == ' ') s--;
            if (s < 0)
                return -1;
            if (r[s].K == 'o' && r[s].T == ")")
            {
                int d = 0;
                for (; s >= 0; s--)
                {
                    if (r[s].K == 'o' && r[s].T == ")") d++;
                    else if (IsOpen(r[s]) && --d == 0) break;
                }
                if (s < 0)
                    return -1;
                if (s > 0 && r[s - 1].K == 'w')
                    s--;
            }
            else if ("wbnspu".IndexOf(r[s].K) < 0)
                return -1;
            while (s >= 2 && r[s - 1].T == "." && (r[s - 2].K == 'w' || r[s - 2].K == 'b'))
                s -= 2;
            return s;
        }

        private static int UnitEnd(List<Tok> a, int e)
        {
            if (e >= a.Count)
                return -1;
            if (a[e].K == 'o' && (a[e].T == "-" || a[e].T == "+"))
                e = NextSig(a, e);
            if (e >= a.Count)
                return -1;
            if (a[e].K == 'w' && e + 1 < a.Count && a[e + 1].T == "(")
                e++;
            if (IsOpen(a[e]))
            {
                int d = 0;
                for (; e < a.Count; e++)
                {
                    if (IsOpen(a[e])) d++;
                    else if (a[e].K == 'o' && a[e].T == ")" && --d == 0) break;
                }
                return e < a.Count ? e + 1 : -1;
            }
            if ("wbnspu".IndexOf(a[e].K) < 0)
                return -1;
            while (e + 2 < a.Count && a[e + 1].T == "." && (a[e + 2].K == 'w' || a[e + 2].K == 'b'))
                e += 2;
            return e + 1;
        }

        #region Jet functions
        private static object N(object o) => o is DBNull ? null : o;

        private static bool Truth(object o)
        {
            o = N(o);
            if (o == null)
                return false;
            if (o is string s)
                return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d != 0 : bool.TryParse(s, out bool b) && b;
            return Convert.ToDouble(o, CultureInfo.InvariantCulture) != 0;
        }

        private static double? Num(object o)
        {
            o = N(o);
            if (o == null)
                return null;
            if (o is string s)
            {
                if (double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out double d)
                    || double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                    return d;
                throw new InvalidCastException("Data type mismatch in criteria expression.");
            }
            return Convert.ToDouble(o, CultureInfo.InvariantCulture);
        }

        internal static string Str(object o)
        {
            o = N(o);
            return o == null ? null : Convert.ToString(o, CultureInfo.CurrentCulture);
        }

        private static object Whole(object o) => Num(o) is double d ? (object)(long)Math.Round(d, MidpointRounding.ToEven) : null;

        private static object Val(object o)
        {
            if (o is long || o is double)
                return Convert.ToDouble(o, CultureInfo.InvariantCulture);
            string s = Str(o);
            if (s == null)
                return null;
            // Jet's Val also reads &H and &O prefixes as hexadecimal and octal. This pattern does
            // not, so Val('&H10') gives 0 here instead of 16.
            Match m = Regex.Match(new string(s.Where(c => c != ' ' && c != '\t' && c != '\n' && c != '\r').ToArray()), @"^[+-]?(\d+\.?\d*|\.\d+)([eEdD][+-]?\d+)?");
            return m.Success ? double.Parse(m.Value.Replace('d', 'e').Replace('D', 'e'), CultureInfo.InvariantCulture) : 0.0;
        }

        private static object Mid(object s, object start, object len)
        {
            string v = Str(s);
            if (v == null)
                return null;
            int i = Math.Min(v.Length, Convert.ToInt32(start) - 1);
            return len == null ? v.Substring(i) : v.Substring(i, Math.Min(Convert.ToInt32(len), v.Length - i));
        }

        private static object InStr(object start, object s1, object s2)
        {
            string a = Str(s1), b = Str(s2);
            if (a == null || b == null)
                return null;
            int i = Convert.ToInt32(start) - 1;
            return i >= a.Length ? 0L : (long)(a.IndexOf(b, i, StringComparison.OrdinalIgnoreCase) + 1);
        }

        internal static void Register(SqliteConnection c)
        {
            c.CreateFunction("jet_iif", (object a, object b, object d) => Truth(a) ? N(b) : N(d), true);
            c.CreateFunction("jet_isnull", (object a) => N(a) == null ? -1L : 0L, true);
            // Nz is an Access function that the Jet OLE DB provider does not know, so a query
            // using it fails there with an undefined-function error. Here it is supplied, and the
            // one-argument form turns Null into an empty string.
            c.CreateFunction("jet_nz", (object a) => N(a) ?? "", true);
            c.CreateFunction("jet_nz", (object a, object b) => N(a) ?? N(b), true);
            c.CreateFunction("jet_val", (object a) => Val(a), true);
            c.CreateFunction("jet_cstr", (object a) => (object)Str(a), true);
            // Jet's CInt gives a 16-bit Integer and CLng a 32-bit Long, and each raises an
            // overflow error out of range. Here both give a 64-bit whole number with no range
            // check, so CInt(40000) yields 40000 instead of failing. Rounding half to even matches
            // Jet, for example CInt(2.5) gives 2.
            c.CreateFunction("jet_cint", (object a) => Whole(a), true);
            c.CreateFunction("jet_clng", (object a) => Whole(a), true);
            c.CreateFunction("jet_cdbl", (object a) => (object)Num(a), true);
            c.CreateFunction("jet_int", (object a) => (object)(Num(a) is double d ? Math.Floor(d) : (double?)null), true);
            c.CreateFunction("jet_fix", (object a) => (object)(Num(a) is double d ? Math.Truncate(d) : (double?)null), true);
            c.CreateFunction("jet_ucase", (object a) => (object)Str(a)?.ToUpper(), true);
            c.CreateFunction("jet_lcase", (object a) => (object)Str(a)?.ToLower(), true);
            c.CreateFunction("jet_mid", (object a, object b) => Mid(a, b, null), true);
            c.CreateFunction("jet_mid", (object a, object b, object d) => Mid(a, b, N(d) ?? int.MaxValue), true);
            c.CreateFunction("jet_left", (object a, object b) => Mid(a, 1, b), true);
            c.CreateFunction("jet_right", (object a, object b) => Str(a) is string s ? (object)s.Substring(Math.Max(0, s.Length - Convert.ToInt32(b))) : null, true);
            c.CreateFunction("jet_len", (object a) => Str(a) is string s ? (object)(long)s.Length : null, true);
            c.CreateFunction("jet_instr", (object a, object b) => InStr(1, a, b), true);
            c.CreateFunction("jet_instr", (object a, object b, object d) => InStr(a, b, d), true);
            c.CreateFunction("jet_round", (object a) => (object)(Num(a) is double d ? Math.Round(d, MidpointRounding.ToEven) : (double?)null), true);
            c.CreateFunction("jet_round", (object a, object b) => (object)(Num(a) is double d ? Math.Round(d, Convert.ToInt32(b), MidpointRounding.ToEven) : (double?)null), true);
            c.CreateFunction("jet_cat", (object a, object b) => (Str(a) ?? "") + (Str(b) ?? ""), true);
            c.CreateFunction("jet_switch", (Func<object[], object>)(args =>
            {
                // Jet's Switch raises an error when its arguments are not in pairs. Here an
                // unpaired last argument is ignored: Switch(False, 1, 2) arrives as (0, 1, 2), the
                // pair at 0 is false, the loop stops at i = 2 because 3 < 3 fails, and the result
                // is Null.
                for (int i = 0; i + 1 < args.Length; i += 2)
                {
                    if (Truth(args[i]))
                        return N(args[i + 1]);
                }
                return null;
            }), true);
        }
        #endregion

        #region Types read back
        // The declared column type (SqliteDataReader.GetDataTypeName) decides the .NET type Fill and the reader hand out,
        // as the Jet provider would; expression columns carry the storage class of their first value, a NULL one gives object.
        internal static Type MapType(string sDecl)
        {
            string u = (sDecl ?? "").ToUpperInvariant();
            if (u == "" || u == "BLOB")
                return typeof(object);
            if (u.Contains("BOOL") || u == "BIT" || u == "YESNO" || u == "LOGICAL")
                return typeof(bool);
            if (u.Contains("CHAR") || u.Contains("TEXT") || u.Contains("CLOB") || u == "STRING" || u == "MEMO")
                return typeof(string);
            if (u.Contains("DATE") || u.Contains("TIME"))
                return typeof(DateTime);
            if (u == "SMALLINT" || u == "SHORT" || u == "INT2" || u == "INTEGER2")
                return typeof(short);
            if (u == "BYTE" || u == "TINYINT" || u == "INTEGER1")
                return typeof(byte);
            if (u == "BIGINT" || u == "INT8")
                return typeof(long);
            if (u.Contains("INT") || u == "LONG" || u == "COUNTER" || u == "AUTOINCREMENT")
                return typeof(int);
            if (u == "SINGLE" || u == "FLOAT4")
                return typeof(float);
            if (u.Contains("CURRENCY") || u.Contains("MONEY") || u.Contains("DEC") || u.Contains("NUMERIC"))
                return typeof(decimal);
            // In Jet DDL, REAL names a 4-byte Single, but the SINGLE/FLOAT4 test above does not
            // catch it, so a REAL column is read as double here.
            if (u.Contains("REAL") || u.Contains("DOUB") || u.Contains("FLOA") || u == "NUMBER")
                return typeof(double);
            if (u.Contains("BINARY") || u.Contains("OLE") || u.Contains("BLOB") || u == "IMAGE")
                return typeof(byte[]);
            // Jet's GUID column type, which the provider reads as Guid, matches none of the tests
            // above and comes back as object here.
            return typeof(object);
        }

        // A stored value that does not convert to its column's type (e.g. '' in an INTEGER column) is read as DBNull.
        internal static object ToType(object v, Type t)
        {
            if (v == null || v is DBNull)
                return DBNull.Value;
            if (t == typeof(object) || t.IsInstanceOfType(v))
                return v;
            try
            {
                if (t == typeof(string))
                    return Str(v);
                if (v is string s)
                {
                    if (s.Trim().Length == 0 || t == typeof(byte[]))
                        return DBNull.Value;
                    if (t == typeof(DateTime))
                        return DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
                    if (t == typeof(bool) && bool.TryParse(s, out bool b))
                        return b;
                    v = t == typeof(decimal) ? (object)decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture) : double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
                }
                if (t == typeof(bool))
                    return Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0;
                if (t == typeof(DateTime))
                    return v is double || v is long ? DateTime.FromOADate(Convert.ToDouble(v)) : Convert.ToDateTime(v, CultureInfo.InvariantCulture);
                if (t == typeof(byte[]))
                    return DBNull.Value;
                return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                return DBNull.Value;
            }
        }
        #endregion
    }
}
