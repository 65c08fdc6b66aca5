// Part of the SQL Server Compact stand-in (see SqlServerCe.cs): turns the SQL Server Compact forms
// of the project's SQL into SQLite (TOP, INSERT/DELETE without INTO/FROM, identity reseeds,
// CONVERT/CAST/DATEADD/DATEPART/ISNULL/LEN, string '+', date + days, INFORMATION_SCHEMA, T-SQL
// column types in DDL, dropping or adding an identity column) and puts parameter values and date or
// bit literals into the form their column stores.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace System.Data.SqlServerCe
{
    internal sealed class SqlCeTranslation
    {
        public string Sql = "";
        public List<KeyValuePair<string, object>> Values = new List<KeyValuePair<string, object>>();
        public bool ChangesSchema;
        /// <summary>For each column of the first select list, the type its text tells (null when it tells none).</summary>
        public List<string> Types = new List<string>();
    }

    internal static class SqlCeTranslator
    {
        private enum K { Word, Quoted, Str, Num, Param, Op, Group }

        private sealed class Node
        {
            public K Kind;
            public string Text;
            public List<Node> Items;

            public Node(K kind, string text, List<Node> items = null)
            {
                Kind = kind;
                Text = text;
                Items = items;
            }

            public bool Is(string word)
            {
                return Kind == K.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
            }

            public bool IsOp(string op)
            {
                return Kind == K.Op && Text == op;
            }

            public string Name
            {
                get { return Kind == K.Quoted ? Text.Substring(1, Text.Length - 2) : Text; }
            }
        }

        private static readonly string[] Comparisons = { "=", "<>", "!=", "<", ">", "<=", ">=" };
        private static readonly string[] Compounds = { "UNION", "EXCEPT", "INTERSECT" };

        /// <summary>
        /// These views carry fewer columns than SQL Server Compact's INFORMATION_SCHEMA: TABLE_NAME
        /// and TABLE_TYPE for tables, and TABLE_NAME, COLUMN_NAME, ORDINAL_POSITION, DATA_TYPE,
        /// AUTOINC_INCREMENT and IS_NULLABLE for columns. DATA_TYPE is the SQLite declared type,
        /// lowercased and without its length, so an identity column reports integer where SQL
        /// Server Compact reports int or bigint. AUTOINC_INCREMENT is 1 for any primary key column
        /// of a table whose definition contains AUTOINCREMENT.
        /// </summary>
        private const string InfoSchemaViews =
            "CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_TABLES AS SELECT name AS TABLE_NAME, 'TABLE' AS TABLE_TYPE " +
            "FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%';" +
            "CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_COLUMNS AS SELECT m.name AS TABLE_NAME, p.name AS COLUMN_NAME, " +
            "p.cid + 1 AS ORDINAL_POSITION, lower(trim(replace(CASE WHEN instr(p.type, '(') > 0 THEN substr(p.type, 1, instr(p.type, '(') - 1) " +
            "ELSE p.type END, ' TEXT', ''))) AS DATA_TYPE, CASE WHEN p.pk > 0 AND upper(m.sql) LIKE '%AUTOINCREMENT%' THEN 1 END AS AUTOINC_INCREMENT, " +
            "CASE WHEN p.\"notnull\" THEN 'NO' ELSE 'YES' END AS IS_NULLABLE FROM sqlite_master m JOIN pragma_table_info(m.name) p " +
            "WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite%';";

        internal static SqlCeTranslation Translate(string sql, SqlCeConnection connection, SqlCeParameterCollection parameters)
        {
            var result = new SqlCeTranslation();
            var kinds = new Dictionary<string, ValueKind>(StringComparer.OrdinalIgnoreCase);
            var names = parameters.Cast<SqlCeParameter>().ToDictionary(p => "@" + p.ParameterName.TrimStart('@'), p => p, StringComparer.OrdinalIgnoreCase);
            var output = new List<string>();
            bool infoSchema = false;
            foreach (List<Node> statement in Split(Nest(Tokenize(sql))))
            {
                if (result.Types.Count == 0)
                    result.Types = SelectTypes(statement, connection);
                Functions(statement, ref infoSchema);
                string first = statement[0].Kind == K.Word ? statement[0].Text.ToUpperInvariant() : "";
                bool ddl = first == "CREATE" || first == "ALTER" || first == "DROP";
                result.ChangesSchema |= ddl;
                List<List<Node>> rewritten = Statement(statement, connection);
                foreach (List<Node> s in rewritten)
                {
                    Tops(s, true);
                    Concat(s);
                    DatePlusDays(s, Tables(s), connection);
                    Values(s, s, connection, kinds);
                    if (!ddl)
                        NoCase(s);
                    foreach (Node n in Flatten(s).Where(n => n.Kind == K.Param))
                    {
                        SqlCeParameter p;
                        if (names.TryGetValue(n.Text, out p))
                            n.Text = "@" + p.ParameterName.TrimStart('@');
                    }
                    output.Add(Emit(s));
                }
            }
            result.Sql = (infoSchema ? InfoSchemaViews : "") + string.Join(";\n", output.Where(s => s.Length > 0));
            foreach (SqlCeParameter p in names.Values)
            {
                ValueKind kind;
                kinds.TryGetValue(p.ParameterName.TrimStart('@'), out kind);
                result.Values.Add(new KeyValuePair<string, object>("@" + p.ParameterName.TrimStart('@'), SqlCeValues.Bind(p.Value, kind, p.IsDate)));
            }
            return result;
        }

        #region Tokens

        private static List<Node> Tokenize(string sql)
        {
            var tokens = new List<Node>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n')
                        i++;
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? sql.Length : end + 2;
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\''))
                {
                    if (c != '\'')
                        i++;
                    var text = new StringBuilder();
                    i++;
                    while (i < sql.Length)
                    {
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < sql.Length && sql[i + 1] == '\'')
                            {
                                text.Append('\'');
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        text.Append(sql[i++]);
                    }
                    tokens.Add(new Node(K.Str, text.ToString()));
                }
                else if (c == '[' || c == '"')
                {
                    int end = sql.IndexOf(c == '[' ? ']' : '"', i + 1);
                    end = end < 0 ? sql.Length - 1 : end;
                    tokens.Add(new Node(K.Quoted, "[" + sql.Substring(i + 1, end - i - 1) + "]"));
                    i = end + 1;
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < sql.Length && char.IsDigit(sql[i + 1])))
                {
                    int start = i;
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.'))
                        i++;
                    if (i < sql.Length && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < sql.Length && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < sql.Length && char.IsDigit(sql[i]))
                            i++;
                    }
                    tokens.Add(new Node(K.Num, sql.Substring(start, i - start)));
                }
                else if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    int start = i++;
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$'))
                        i++;
                    string word = sql.Substring(start, i - start);
                    tokens.Add(new Node(c == '@' && !word.StartsWith("@@") ? K.Param : K.Word, word));
                }
                else
                {
                    string two = i + 1 < sql.Length ? sql.Substring(i, 2) : "";
                    bool pair = two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||";
                    tokens.Add(new Node(K.Op, pair ? two : c.ToString()));
                    i += pair ? 2 : 1;
                }
            }
            return tokens;
        }

        private static List<Node> Nest(List<Node> tokens)
        {
            var stack = new Stack<List<Node>>();
            var current = new List<Node>();
            foreach (Node t in tokens)
            {
                if (t.IsOp("("))
                {
                    stack.Push(current);
                    current = new List<Node>();
                }
                else if (t.IsOp(")") && stack.Count > 0)
                {
                    var group = new Node(K.Group, "", current);
                    current = stack.Pop();
                    current.Add(group);
                }
                else
                    current.Add(t);
            }
            while (stack.Count > 0)
            {
                var group = new Node(K.Group, "", current);
                current = stack.Pop();
                current.Add(group);
            }
            return current;
        }

        private static IEnumerable<List<Node>> Split(List<Node> nodes)
        {
            var statement = new List<Node>();
            foreach (Node n in nodes)
            {
                if (n.IsOp(";"))
                {
                    if (statement.Count > 0)
                        yield return statement;
                    statement = new List<Node>();
                }
                else
                    statement.Add(n);
            }
            if (statement.Count > 0)
                yield return statement;
        }

        private static List<List<Node>> SplitCommas(List<Node> nodes)
        {
            var parts = new List<List<Node>> { new List<Node>() };
            foreach (Node n in nodes)
            {
                if (n.IsOp(","))
                    parts.Add(new List<Node>());
                else
                    parts[parts.Count - 1].Add(n);
            }
            return parts;
        }

        private static IEnumerable<Node> Flatten(List<Node> nodes)
        {
            foreach (Node n in nodes)
            {
                yield return n;
                if (n.Kind == K.Group)
                    foreach (Node inner in Flatten(n.Items))
                        yield return inner;
            }
        }

        private static string Emit(List<Node> nodes)
        {
            var sb = new StringBuilder();
            Node previous = null;
            foreach (Node n in nodes)
            {
                if (previous != null && !n.IsOp(".") && !previous.IsOp(".") && !n.IsOp(",") &&
                    !(n.Kind == K.Group && previous.Kind == K.Word && !previous.Is("IN") && !previous.Is("AS")))
                    sb.Append(' ');
                switch (n.Kind)
                {
                    case K.Group: sb.Append('(').Append(Emit(n.Items)).Append(')'); break;
                    case K.Str: sb.Append('\'').Append(n.Text.Replace("'", "''")).Append('\''); break;
                    default: sb.Append(n.Text); break;
                }
                previous = n;
            }
            return sb.ToString();
        }

        #endregion

        #region Rewrites

        /// <summary>
        /// A literal compared with CONVERT's text, as in CONVERT(nvarchar, date, 112) = 'yyyyMMdd',
        /// is text, not a date to put in stored form.
        /// </summary>
        private static bool ComparedWithConvert(List<Node> nodes, int i)
        {
            return (i >= 3 && Comparisons.Any(nodes[i - 1].IsOp) && nodes[i - 2].Kind == K.Group && nodes[i - 3].Is("CONVERT"))
                || (i + 3 < nodes.Count && Comparisons.Any(nodes[i + 1].IsOp) && nodes[i + 2].Is("CONVERT") && nodes[i + 3].Kind == K.Group);
        }

        /// <summary>Function names and arguments SQLite reads otherwise, at every depth.</summary>
        private static void Functions(List<Node> nodes, ref bool infoSchema)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                Node n = nodes[i];
                if (n.Kind == K.Group)
                    Functions(n.Items, ref infoSchema);
                else if (n.Kind == K.Str && !ComparedWithConvert(nodes, i))
                    n.Text = SqlCeValues.StoredLiteral(n.Text) ?? n.Text;
                else if (n.Is("INFORMATION_SCHEMA") && i + 2 < nodes.Count && nodes[i + 1].IsOp("."))
                {
                    n.Text = "INFORMATION_SCHEMA_" + nodes[i + 2].Text.ToUpperInvariant();
                    nodes.RemoveRange(i + 1, 2);
                    infoSchema = true;
                }
                if (n.Kind != K.Word || i + 1 >= nodes.Count || nodes[i + 1].Kind != K.Group)
                    continue;
                List<Node> args = nodes[i + 1].Items;
                string name = n.Text.ToUpperInvariant();
                // LEN becomes SQLite's LENGTH, which counts trailing spaces, whereas SQL Server
                // Compact's LEN leaves them out, so 'ab  ' gives 4 here and 2 there. ISNULL
                // becomes IFNULL.
                if (name == "ISNULL")
                    n.Text = "IFNULL";
                else if (name == "LEN")
                    n.Text = "LENGTH";
                else if ((name == "CONVERT" || name == "DATEADD" || name == "DATEPART") && args.Count > 0)
                {
                    int comma = args.FindIndex(a => a.IsOp(","));
                    if (comma > 0 && args[0].Kind != K.Str)
                    {
                        string part = Emit(args.GetRange(0, comma)).Replace(" ", "");
                        args.RemoveRange(0, comma);
                        args.Insert(0, new Node(K.Str, part));
                    }
                }
                else if (name == "CAST")
                {
                    int asAt = args.FindLastIndex(a => a.Is("AS"));
                    if (asAt > 0)
                    {
                        string type = Emit(args.GetRange(asAt + 1, args.Count - asAt - 1)).Replace(" ", "");
                        List<Node> value = args.GetRange(0, asAt);
                        args.Clear();
                        args.Add(new Node(K.Str, type));
                        args.Add(new Node(K.Op, ","));
                        args.AddRange(value);
                        n.Text = "CONVERT";
                    }
                }
            }
        }

        /// <summary>Statement forms: INSERT/DELETE without INTO/FROM, identity statements, DDL types.</summary>
        private static List<List<Node>> Statement(List<Node> s, SqlCeConnection connection)
        {
            var single = new List<List<Node>> { s };
            // SET IDENTITY_INSERT emits nothing here, so it neither allows nor forbids explicit
            // identity values. SQL Server Compact uses it to switch explicit identity values on or
            // off for the table.
            if (s[0].Is("SET") && s.Count > 1 && s[1].Is("IDENTITY_INSERT"))
                return new List<List<Node>>();
            if (s[0].Is("INSERT") && s.Count > 1 && !s[1].Is("INTO"))
                s.Insert(1, new Node(K.Word, "INTO"));
            if (s[0].Is("DELETE") && s.Count > 1 && !s[1].Is("FROM"))
                s.Insert(1, new Node(K.Word, "FROM"));
            if (s[0].Kind == K.Group && s[0].Items.Count > 0 && s[0].Items[0].Is("SELECT"))
                s.InsertRange(0, Words("SELECT * FROM"));
            if (s[0].Is("CREATE") && s.Count > 3 && s[1].Is("TABLE") && s[3].Kind == K.Group)
            {
                List<List<Node>> columns = SplitCommas(s[3].Items);
                bool identity = false;
                foreach (List<Node> column in columns)
                    identity |= ColumnType(column);
                // When any column is an identity, every table-level PRIMARY KEY constraint is
                // removed and the identity column alone becomes the key. A key declared over
                // several columns, or over a column other than the identity, is therefore not
                // kept, whereas SQL Server Compact keeps it as declared.
                if (identity)
                    columns.RemoveAll(c => c.Any(n => n.Is("PRIMARY")) && (c[0].Is("CONSTRAINT") || c[0].Is("PRIMARY")));
                s[3].Items = Join(columns);
            }
            if (s[0].Is("ALTER") && s.Count > 3 && s[1].Is("TABLE"))
            {
                string table = s[2].Name;
                if (s[3].Is("ALTER"))
                {
                    int identity = s.FindIndex(n => n.Is("IDENTITY"));
                    // An ALTER COLUMN without IDENTITY, such as SET DEFAULT or DROP DEFAULT, emits
                    // nothing here, while SQL Server Compact changes the column's default.
                    if (identity < 0 || identity + 1 >= s.Count || s[identity + 1].Kind != K.Group)
                        return new List<List<Node>>();
                    // Only the seed is read; the increment of IDENTITY(seed, increment) is
                    // dropped. New values still step by one here, while SQL Server Compact steps
                    // by the given increment.
                    long seed = long.Parse(SplitCommas(s[identity + 1].Items)[0][0].Text, CultureInfo.InvariantCulture);
                    var delete = Words("DELETE FROM sqlite_sequence WHERE name =");
                    delete.Add(new Node(K.Str, table));
                    var insert = Words("INSERT INTO sqlite_sequence (name, seq) VALUES");
                    insert.Add(new Node(K.Group, "", new List<Node> { new Node(K.Str, table), new Node(K.Op, ","), new Node(K.Num, (seed - 1).ToString(CultureInfo.InvariantCulture)) }));
                    return new List<List<Node>> { delete, insert };
                }
                if (s[3].Is("DROP") || (s[3].Is("ADD") && s.Any(n => n.Is("IDENTITY"))))
                {
                    int at = s.Count > 4 && s[4].Is("COLUMN") ? 5 : 4;
                    List<List<Node>> rebuilt = Rebuild(connection, table, s[3].Is("DROP") ? s[at].Name : null, s[3].Is("ADD") ? s.GetRange(at, s.Count - at) : null);
                    if (rebuilt != null)
                        return rebuilt;
                }
                if (s[3].Is("ADD"))
                {
                    var added = new List<List<Node>>();
                    foreach (List<Node> column in SplitCommas(s.GetRange(s[4].Is("COLUMN") ? 5 : 4, s.Count - (s[4].Is("COLUMN") ? 5 : 4))))
                    {
                        ColumnType(column);
                        var alter = new List<Node> { s[0], s[1], s[2] };
                        alter.AddRange(Words("ADD COLUMN"));
                        alter.AddRange(column);
                        added.Add(alter);
                    }
                    return added;
                }
            }
            return single;
        }

        /// <summary>
        /// Dropping the identity column or adding an identity column, which SQLite cannot do in place:
        /// the table is made anew from its stored definition and its rows copied over in their order,
        /// so that an added identity numbers them from 1. Null for a drop SQLite does itself.
        /// </summary>
        private static List<List<Node>> Rebuild(SqlCeConnection connection, string table, string dropped, List<Node> added)
        {
            string sql;
            using (var cmd = new Mono.Data.Sqlite.SqliteCommand("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @name COLLATE NOCASE", connection.Inner))
            {
                cmd.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@name", table));
                sql = cmd.ExecuteScalar() as string;
            }
            if (sql == null)
                return null;
            List<List<Node>> columns = SplitCommas(Nest(Tokenize(sql)).Last(n => n.Kind == K.Group).Items);
            Func<List<Node>, bool> isDropped = c => dropped != null && string.Equals(c[0].Name, dropped, StringComparison.OrdinalIgnoreCase);
            if (dropped != null && !columns.Any(c => isDropped(c) && c.Any(n => n.Is("PRIMARY"))))
                return null;
            columns.RemoveAll(c => isDropped(c));
            string kept = string.Join(", ", columns.Select(c => "[" + c[0].Name + "]"));
            if (added != null)
            {
                ColumnType(added);
                columns.Insert(0, added);
            }
            string copy = "[" + table + "__rebuilt]";
            // The old table is dropped and the copy renamed, so indexes and triggers defined on
            // the old table are lost and not remade. SQL Server Compact keeps a table's indexes
            // when a column is added to it.
            return new[]
            {
                "CREATE TABLE " + copy + " (" + string.Join(", ", columns.Select(Emit)) + ")",
                "INSERT INTO " + copy + " (" + kept + ") SELECT " + kept + " FROM [" + table + "] ORDER BY rowid",
                "DROP TABLE [" + table + "]",
                "ALTER TABLE " + copy + " RENAME TO [" + table + "]"
            }.Select(x => Nest(Tokenize(x))).ToList();
        }

        /// <summary>T-SQL column types of one column definition in SQLite; true when it was an identity.</summary>
        private static bool ColumnType(List<Node> column)
        {
            bool identity = false;
            for (int i = 1; i < column.Count; i++)
            {
                Node n = column[i];
                if (n.Is("IDENTITY"))
                {
                    // The IDENTITY arguments are removed and the column becomes INTEGER PRIMARY
                    // KEY AUTOINCREMENT, replacing any declared type such as bigint. The column
                    // counts from 1 by 1 whatever seed and increment were given, whereas SQL
                    // Server Compact starts at the seed and steps by the increment.
                    column.RemoveRange(i, i + 1 < column.Count && column[i + 1].Kind == K.Group ? 2 : 1);
                    column.RemoveAll(c => c.Is("PRIMARY") || c.Is("KEY"));
                    column[1] = new Node(K.Word, "INTEGER PRIMARY KEY AUTOINCREMENT");
                    column.RemoveRange(2, column.Count > 2 && column[2].Kind == K.Group ? 1 : 0);
                    identity = true;
                    i = 1;
                }
                else if ((n.Is("DATETIME") || n.Is("DATE") || n.Is("SMALLDATETIME")) && !(i + 1 < column.Count && column[i + 1].Is("TEXT")))
                    n.Text = "DATETIME TEXT";
                else if ((n.Is("NVARCHAR") || n.Is("VARCHAR") || n.Is("NCHAR") || n.Is("CHAR") || n.Is("NTEXT")) && !column.Any(c => c.Is("COLLATE")))
                {
                    int at = i + 1 < column.Count && column[i + 1].Kind == K.Group ? i + 2 : i + 1;
                    column.InsertRange(at, Words("COLLATE NOCASE"));
                }
            }
            return identity;
        }

        /// <summary>TOP n as LIMIT n, at every depth; a parenthesised member of a compound select is selected from.</summary>
        private static void Tops(List<Node> nodes, bool statement)
        {
            foreach (Node n in nodes.Where(n => n.Kind == K.Group))
                Tops(n.Items, false);
            for (int i = 0; i < nodes.Count; i++)
            {
                if (nodes[i].Kind == K.Group && nodes[i].Items.Count > 0 && nodes[i].Items[0].Is("SELECT") &&
                    ((i > 0 && IsCompound(nodes, i - 1)) || (i + 1 < nodes.Count && IsCompound(nodes, i + 1)) || (i == 0 && statement)))
                {
                    nodes.InsertRange(i, Words("SELECT * FROM"));
                    i += 3;
                }
            }
            bool compound = nodes.Any(n => Compounds.Any(n.Is));
            for (int i = 0; i < nodes.Count; i++)
            {
                if (!nodes[i].Is("SELECT"))
                    continue;
                int top = i + 1 < nodes.Count && (nodes[i + 1].Is("DISTINCT") || nodes[i + 1].Is("ALL")) ? i + 2 : i + 1;
                if (top + 1 >= nodes.Count || !nodes[top].Is("TOP"))
                    continue;
                Node count = nodes[top + 1];
                nodes.RemoveRange(top, 2);
                var limit = new List<Node> { new Node(K.Word, "LIMIT") };
                limit.AddRange(count.Kind == K.Group ? count.Items : new List<Node> { count });
                if (!compound)
                {
                    nodes.AddRange(limit);
                    continue;
                }
                int end = nodes.FindIndex(i + 1, n => Compounds.Any(n.Is));
                if (end < 0)
                    end = nodes.FindIndex(i + 1, n => n.Is("ORDER"));
                if (end < 0)
                    end = nodes.Count;
                List<Node> member = nodes.GetRange(i, end - i);
                member.AddRange(limit);
                nodes.RemoveRange(i, end - i);
                nodes.InsertRange(i, Words("SELECT * FROM"));
                nodes.Insert(i + 3, new Node(K.Group, "", member));
                i += 3;
            }
        }

        /// <summary>Text literals compare without case, as SQL Server Compact compares text.</summary>
        private static void NoCase(List<Node> nodes)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                if (nodes[i].Kind == K.Group)
                    NoCase(nodes[i].Items);
                else if (nodes[i].Kind == K.Str)
                {
                    // SQLite's NOCASE folds only the ASCII letters A to Z, so literals with other
                    // letters, such as accented ones, still compare with case here. SQL Server
                    // Compact's default collation ignores case for those letters too.
                    nodes.InsertRange(i + 1, Words("COLLATE NOCASE"));
                    i += 2;
                }
            }
        }

        private static bool IsCompound(List<Node> nodes, int i)
        {
            return Compounds.Any(nodes[i].Is) || (nodes[i].Is("ALL") && i > 0 && nodes[i - 1].Is("UNION"));
        }

        /// <summary>'+' next to text (a literal, a CONVERT to a character type, or a concatenation) joins strings.</summary>
        private static void Concat(List<Node> nodes)
        {
            foreach (Node n in nodes.Where(n => n.Kind == K.Group))
                Concat(n.Items);
            // Two text columns or parameters joined by '+' are left as '+', which SQLite adds as
            // numbers, whereas SQL Server Compact concatenates them. Only a neighbouring literal,
            // character CONVERT or group holding '||' turns '+' into '||'.
            for (int i = 1; i + 1 < nodes.Count; i++)
                if (nodes[i].IsOp("+") && (IsText(nodes, i - 1, true) || IsText(nodes, i + 1, false)))
                    nodes[i].Text = "||";
        }

        private static List<string> Tables(List<Node> statement)
        {
            var tables = new List<string>();
            for (int i = 0; i + 1 < statement.Count; i++)
                if (statement[i].Is("FROM") || statement[i].Is("JOIN") || statement[i].Is("UPDATE") || statement[i].Is("INTO"))
                    tables.Add(statement[i + 1].Name);
            return tables;
        }

        /// <summary>A date column plus a number adds days, as T-SQL does: DATEADD('day', number, date).</summary>
        private static void DatePlusDays(List<Node> nodes, List<string> tables, SqlCeConnection connection)
        {
            foreach (Node n in nodes.Where(n => n.Kind == K.Group))
                DatePlusDays(n.Items, tables, connection);
            for (int i = 1; i + 1 < nodes.Count; i++)
            {
                if (!nodes[i].IsOp("+") || Column(nodes, i - 1) == null || Kind(connection, tables, nodes[i - 1].Name) != ValueKind.Date)
                    continue;
                int start = i >= 3 && nodes[i - 2].IsOp(".") ? i - 3 : i - 1;
                int end = i + 3 < nodes.Count && nodes[i + 2].IsOp(".") ? i + 3 : i + 1;
                var args = new List<Node> { new Node(K.Str, "day"), new Node(K.Op, ",") };
                args.AddRange(nodes.GetRange(i + 1, end - i));
                args.Add(new Node(K.Op, ","));
                args.AddRange(nodes.GetRange(start, i - start));
                nodes.RemoveRange(start, end - start + 1);
                nodes.Insert(start, new Node(K.Word, "DATEADD"));
                nodes.Insert(start + 1, new Node(K.Group, "", args));
                i = start + 1;
            }
        }

        private static bool IsText(List<Node> nodes, int i, bool left)
        {
            Node n = nodes[i];
            if (n.Kind == K.Str)
                return true;
            Node call = left ? (i > 0 ? nodes[i - 1] : null) : n;
            Node args = left ? n : (i + 1 < nodes.Count ? nodes[i + 1] : null);
            if (call != null && call.Is("CONVERT") && args != null && args.Kind == K.Group && args.Items.Count > 0 &&
                args.Items[0].Kind == K.Str && args.Items[0].Text.ToLowerInvariant().Contains("char"))
                return true;
            return n.Kind == K.Group && n.Items.Any(x => x.IsOp("||"));
        }

        /// <summary>
        /// Finds the column each parameter and literal is set to or compared with, so that dates and
        /// bits are bound in the column's stored form.
        /// </summary>
        private static void Values(List<Node> nodes, List<Node> statement, SqlCeConnection connection, Dictionary<string, ValueKind> kinds)
        {
            var tables = new List<string>();
            for (int i = 0; i + 1 < statement.Count; i++)
                if (statement[i].Is("FROM") || statement[i].Is("JOIN") || statement[i].Is("UPDATE") || statement[i].Is("INTO"))
                    tables.Add(statement[i + 1].Name);
            var slots = new List<KeyValuePair<Node, string>>();
            int values = nodes == statement ? nodes.FindIndex(n => n.Is("VALUES")) : -1;
            if (values > 0 && nodes[values - 1].Kind == K.Group && values + 1 < nodes.Count && nodes[values + 1].Kind == K.Group)
            {
                List<List<Node>> columns = SplitCommas(nodes[values - 1].Items), given = SplitCommas(nodes[values + 1].Items);
                for (int c = 0; c < Math.Min(columns.Count, given.Count); c++)
                    if (given[c].Count == 1 && columns[c].Count == 1)
                        slots.Add(new KeyValuePair<Node, string>(given[c][0], columns[c][0].Name));
            }
            Walk(nodes, slots);
            foreach (var slot in slots)
            {
                ValueKind kind = Kind(connection, tables, slot.Value);
                Node n = slot.Key;
                if (n.Kind == K.Param && !kinds.ContainsKey(n.Text.TrimStart('@')))
                    kinds[n.Text.TrimStart('@')] = kind;
                else if (n.Kind == K.Str && kind == ValueKind.Date)
                {
                    DateTime date;
                    if (SqlCeValues.TryParseDate(n.Text, out date))
                        n.Text = SqlCeValues.ToStored(date);
                }
                else if (n.Kind == K.Str && kind == ValueKind.Bit && SqlCeValues.ToBool(n.Text).HasValue)
                {
                    n.Kind = K.Num;
                    n.Text = SqlCeValues.ToBool(n.Text).Value ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// The column types SQL Server Compact gives select-list expressions that SQLite leaves
        /// untyped: a NULL literal is an int, CAST(x AS t) a t; SUM, AVG, MIN, MAX, ROUND or ABS takes the widest
        /// numeric column it reads (MIN or MAX of one column, that column's type).
        /// </summary>
        private static List<string> SelectTypes(List<Node> s, SqlCeConnection connection)
        {
            var types = new List<string>();
            int start = 1, from = s.FindIndex(n => n.Is("FROM"));
            if (!s[0].Is("SELECT"))
                return types;
            if (start < s.Count && s[start].Is("DISTINCT"))
                start++;
            if (start < s.Count && s[start].Is("TOP"))
                start += 2;
            var tables = new List<string>();
            for (int i = 0; i + 1 < s.Count; i++)
                if (s[i].Is("FROM") || s[i].Is("JOIN"))
                    tables.Add(s[i + 1].Name);
            var numeric = new[] { ValueKind.Int, ValueKind.BigInt, ValueKind.Decimal, ValueKind.Double };
            foreach (List<Node> part in SplitCommas(s.GetRange(start, Math.Max(0, (from < 0 ? s.Count : from) - start))))
            {
                int alias = part.FindIndex(n => n.Is("AS"));
                List<Node> e = alias < 0 ? part : part.GetRange(0, alias);
                string type = null;
                if (e.Count == 1 && e[0].Is("NULL"))
                    type = "INT";
                else if (e.Count == 2 && e[0].Is("CAST") && e[1].Kind == K.Group && e[1].Items.FindIndex(n => n.Is("AS")) > 0)
                    type = Emit(e[1].Items.GetRange(e[1].Items.FindIndex(n => n.Is("AS")) + 1, e[1].Items.Count - e[1].Items.FindIndex(n => n.Is("AS")) - 1));
                else if (e.Count == 2 && new[] { "SUM", "AVG", "MIN", "MAX", "ROUND", "ABS" }.Any(e[0].Is) && e[1].Kind == K.Group)
                {
                    List<string> read = Flatten(e[1].Items).Where(n => n.Kind == K.Word || n.Kind == K.Quoted).Select(n => Declared(connection, tables, n.Name)).Where(t => t != null).ToList();
                    type = read.Count == 1 && (e[0].Is("MIN") || e[0].Is("MAX")) ? read[0]
                        : read.Where(t => numeric.Contains(SqlCeValues.KindOf(t))).OrderBy(t => Array.IndexOf(numeric, SqlCeValues.KindOf(t))).LastOrDefault();
                }
                types.Add(type);
            }
            return types;
        }

        private static void Walk(List<Node> nodes, List<KeyValuePair<Node, string>> slots)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                Node n = nodes[i];
                if (n.Kind == K.Group)
                {
                    Walk(n.Items, slots);
                    continue;
                }
                if (n.Kind != K.Param && n.Kind != K.Str)
                    continue;
                string column = null;
                if (i >= 2 && (Comparisons.Any(nodes[i - 1].IsOp) || nodes[i - 1].Is("LIKE") || nodes[i - 1].Is("BETWEEN")))
                    column = Column(nodes, i - 2);
                else if (i >= 3 && nodes[i - 1].Is("LIKE") && nodes[i - 2].Is("NOT"))
                    column = Column(nodes, i - 3);
                else if (i >= 4 && nodes[i - 1].Is("AND") && nodes[i - 3].Is("BETWEEN"))
                    column = Column(nodes, i - 4);
                else if (i + 2 < nodes.Count && Comparisons.Any(nodes[i + 1].IsOp))
                    column = Column(nodes, i + 2);
                if (column != null)
                    slots.Add(new KeyValuePair<Node, string>(n, column));
            }
        }

        private static string Column(List<Node> nodes, int i)
        {
            return nodes[i].Kind == K.Word || nodes[i].Kind == K.Quoted ? nodes[i].Name : null;
        }

        private static string Declared(SqlCeConnection connection, List<string> tables, string column)
        {
            Dictionary<string, string> columns;
            string declared;
            foreach (string table in tables)
                if (connection.Tables.TryGetValue(table, out columns) && columns.TryGetValue(column, out declared))
                    return declared;
            return null;
        }

        private static ValueKind Kind(SqlCeConnection connection, List<string> tables, string column)
        {
            Dictionary<string, Dictionary<string, string>> all = connection.Tables;
            Dictionary<string, string> columns;
            string declared;
            foreach (string table in tables)
                if (all.TryGetValue(table, out columns) && columns.TryGetValue(column, out declared))
                    return SqlCeValues.KindOf(declared);
            foreach (Dictionary<string, string> other in all.Values)
                if (other.TryGetValue(column, out declared))
                    return SqlCeValues.KindOf(declared);
            return ValueKind.None;
        }

        private static List<Node> Words(string words)
        {
            return Nest(Tokenize(words));
        }

        private static List<Node> Join(List<List<Node>> parts)
        {
            var joined = new List<Node>();
            foreach (List<Node> part in parts)
            {
                if (joined.Count > 0)
                    joined.Add(new Node(K.Op, ","));
                joined.AddRange(part);
            }
            return joined;
        }

        #endregion
    }
}
