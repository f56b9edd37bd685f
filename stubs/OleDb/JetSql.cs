// Stand-in for the Jet 4.0 SQL dialect, part of the System.Data.OleDb stand-in: rewrites the Jet SQL
// that HostManager and its callers send into SQLite's. Markers (`?` and Jet's named parameters, which
// are names that match a parameter of the command) become @p0, @p1, ... in order of appearance.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        static readonly Regex Token = new Regex(@"'(?:[^']|'')*'|""(?:[^""]|"""")*""|\[[^\]]*\]|`[^`]*`|@@\w+|[\p{L}_][\p{L}\d_$]*|\d+(?:\.\d+)?|<>|<=|>=|\s+|.", RegexOptions.Singleline);
        static readonly Regex AlterColumn = new Regex(@"^\s*ALTER\s+TABLE\s+(\S+)\s+ALTER\s+COLUMN\s+(.+?);?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex PrimaryKey = new Regex(@"\bPRIMARY\s+KEY\s*\(", RegexOptions.IgnoreCase);
        static readonly Regex Counter = new Regex(@"(?:\[([^\]]+)\]|`([^`]+)`|(\w+))\s+(?:COUNTER|AUTOINCREMENT)\b", RegexOptions.IgnoreCase);
        static readonly Regex TableKey = new Regex(@",\s*(?:CONSTRAINT\s+\S+\s+)?PRIMARY\s+KEY\s*\(\s*[\[`]?([^,()\]`]+)[\]`]?\s*\)", RegexOptions.IgnoreCase);
        // Words after which a Jet type name is a column or table name instead
        static readonly HashSet<string> NameBefore = new HashSet<string> { "(", ",", "TABLE", "COLUMN", "ADD", "CONSTRAINT", "TO" };

        internal static string Translate(string sql, SqliteConnection connection, OleDbParameterCollection parameters, out int markers)
        {
            if (string.IsNullOrEmpty(sql))
                throw new InvalidOperationException("Command text was not set for the command object.");
            Match alter = AlterColumn.Match(sql);
            if (alter.Success)
                sql = Rebuild(connection, alter.Groups[1].Value.Trim('[', ']', '`'), alter.Groups[2].Value);
            // A table key on the AutoNumber column alone is the key that SQLite's AUTOINCREMENT column is already
            Match counter = Counter.Match(sql);
            if (counter.Success)
                sql = TableKey.Replace(sql, m => m.Groups[1].Value.Trim().Equals(counter.Groups[1].Value + counter.Groups[2].Value + counter.Groups[3].Value, StringComparison.OrdinalIgnoreCase) ? "" : m.Value);
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (OleDbParameter parameter in parameters)
                if (!string.IsNullOrEmpty(parameter.ParameterName))
                    names.Add(parameter.ParameterName);
            List<string> tokens = new List<string>();
            foreach (Match m in Token.Matches(sql))
                tokens.Add(m.Value);
            StringBuilder result = new StringBuilder();
            string first = null, limit = null;
            markers = 0;
            for (int i = 0; i < tokens.Count; i++)
            {
                string token = tokens[i], upper = token.ToUpperInvariant(), prev = Prev(tokens, i), next = tokens[Next(tokens, i)];
                if (token.Trim().Length == 0)
                {
                    result.Append(token);
                    continue;
                }
                if (token == ";")
                {
                    result.Append(limit == null ? ";" : " LIMIT " + limit + ";");
                    first = limit = null;
                    continue;
                }
                if (first == null)
                    first = upper;
                string name = token[0] == '[' || token[0] == '`' ? token.Substring(1, token.Length - 2) : token;
                // Only a name equal to one of the command's parameters becomes a marker, while Jet
                // takes any name it cannot resolve as a parameter. Every marker is bound by
                // position, so a column that shares a parameter's name is turned into a marker as
                // well.
                if (token == "?" || token[0] != '\'' && names.Contains(name))
                    result.Append("@p" + markers++);
                else if (upper == "@@IDENTITY")
                    result.Append("last_insert_rowid()");
                else if (upper == "TOP" && (prev == "SELECT" || prev == "DISTINCT"))
                    limit = tokens[i = Next(tokens, i)];
                else if (token == "*" && prev == "DELETE")
                    continue;
                else if (upper == "NOW" && next == "(")
                {
                    // Jet's Now() gives a Date/Time value, but here it becomes SQLite's local date
                    // and time as text.
                    result.Append("(datetime('now','localtime'))");
                    i = Next(tokens, Next(tokens, i));
                }
                else if (token == "&" || token == "+" && (prev.StartsWith("'") || next.StartsWith("'")))
                    result.Append("||");
                else if (token == "'*'")
                    result.Append("'%'");
                else if (token[0] == '"')
                    result.Append("'" + token.Substring(1, token.Length - 2).Replace("\"\"", "\"").Replace("'", "''") + "'");
                else if ((first == "CREATE" || first == "ALTER") && !NameBefore.Contains(prev))
                    result.Append(ColumnType(tokens, ref i, upper, PrimaryKey.IsMatch(sql)));
                else
                    result.Append(token);
            }
            // A TOP with no closing semicolon becomes a LIMIT at the end of the text. Jet's TOP
            // also returns rows tied with the last one, which LIMIT does not.
            if (limit != null)
                result.Append(" LIMIT " + limit);
            return result.ToString();
        }

        /// <summary>A Jet column type as the SQLite type that reads back as the same .NET type, and Jet's behaviour of the column.</summary>
        static string ColumnType(List<string> tokens, ref int i, string upper, bool tablekey)
        {
            int start = i, open = Next(tokens, i);
            string size = "";
            if (tokens[open] == "(")
                for (i = open; tokens[i] != ")"; i++)
                    size += tokens[i].Trim();
            size += size == "" ? "" : ")";
            switch (upper)
            {
                case "COUNTER":
                case "AUTOINCREMENT":
                    // AutoNumber: SQLite numbers an INTEGER PRIMARY KEY column; a key of several columns leaves it a plain INTEGER
                    int key = Next(tokens, i);
                    if (tokens[key].ToUpperInvariant() == "PRIMARY")
                        i = Next(tokens, key);
                    else if (tablekey)
                        return "INTEGER";
                    return "INTEGER PRIMARY KEY AUTOINCREMENT";
                case "YESNO":
                case "BIT":
                case "LOGICAL":
                case "BOOLEAN":
                    // A Yes/No column is never Null: No unless set
                    return "BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0";
                case "TEXT":
                case "CHAR":
                case "VARCHAR":
                case "MEMO":
                case "LONGTEXT":
                    // Jet compares text without regard to case
                    return upper + size + " COLLATE NOCASE";
                case "DOUBLE":
                case "FLOAT":
                    return "DOUBLE";
                case "LONGBINARY":
                case "OLEOBJECT":
                case "BINARY":
                case "VARBINARY":
                    return "BLOB";
                case "SHORT":
                    return "SMALLINT";
                case "DECIMAL":
                case "NUMERIC":
                    return upper + size;
            }
            i = start;
            return tokens[i];
        }

        /// <summary>
        /// Jet's ALTER COLUMN, which SQLite lacks: the table is made anew with the column's new type
        /// and its rows are copied over.
        /// </summary>
        static string Rebuild(SqliteConnection connection, string table, string column)
        {
            string name = Token.Match(column.Trim()).Value.Trim('[', ']', '`');
            List<string> columns = new List<string>(), keys = new List<string>();
            using (SqliteCommand command = new SqliteCommand("SELECT sql LIKE '%AUTOINCREMENT%' FROM sqlite_master WHERE name = @t; SELECT name, type, pk FROM pragma_table_info(@t)", connection))
            {
                command.Parameters.Add(new SqliteParameter("@t", table));
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    bool counter = reader.Read() && Convert.ToBoolean(reader.GetValue(0));
                    reader.NextResult();
                    while (reader.Read())
                    {
                        string current = reader.GetString(0);
                        bool key = Convert.ToInt32(reader.GetValue(2)) > 0;
                        columns.Add(current.Equals(name, StringComparison.OrdinalIgnoreCase) ? column : "[" + current + "] " + (key && counter ? "COUNTER" : reader.GetString(1)));
                        if (key && !counter)
                            keys.Add("[" + current + "]");
                    }
                }
            }
            if (keys.Count > 0)
                columns.Add("PRIMARY KEY(" + string.Join(",", keys) + ")");
            return string.Format("CREATE TABLE [{0}~] ({1});\nINSERT INTO [{0}~] SELECT * FROM [{0}];\nDROP TABLE [{0}];\nALTER TABLE [{0}~] RENAME TO [{0}]", table, string.Join(", ", columns));
        }

        static int Next(List<string> tokens, int i)
        {
            do i++; while (i < tokens.Count && tokens[i].Trim().Length == 0);
            return i < tokens.Count ? i : tokens.Count - 1;
        }

        static string Prev(List<string> tokens, int i)
        {
            do i--; while (i >= 0 && tokens[i].Trim().Length == 0);
            return i >= 0 ? tokens[i].ToUpperInvariant() : "";
        }
    }
}
