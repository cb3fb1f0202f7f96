// Stand-in for the Access database engine behind System.Data.OleDb, which Mono does not
// implement. Compiled into the program, so it takes precedence over System.Data's classes.
// Only the members DalnoLio uses. It hands the program's Access SQL on to SQLite through
// Mono.Data.Sqlite: the file named by "Data Source" in the connection string is a SQLite
// database; ? markers are bound by position; #...# date literals (month first; a two-digit
// year 00-29 is 20xx, 30-99 is 19xx) become the stored date text 'yyyy-MM-dd HH:mm:ss'; and
// Format(date,'DD/MM/YYYY') is evaluated with strftime.
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        internal SqliteConnection sqlite;

        public string ConnectionString { get; set; } = "";

        public void Open()
        {
            Match source = Regex.Match(ConnectionString, @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase);
            if (!source.Success)
                throw new InvalidOperationException("The connection string names no Data Source.");
            sqlite = new SqliteConnection("Data Source=" + source.Groups[1].Value.Trim());
            sqlite.Open();
        }
    }

    public sealed class OleDbParameter
    {
        public OleDbParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter(parameterName, value);
            Add(parameter);
            return parameter;
        }
    }

    public sealed class OleDbCommand
    {
        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        private static readonly Regex DateLiteral = new Regex(@"#(\d{1,2})/(\d{1,2})/(\d{1,4})(?:\s+(\d{1,2}):(\d{1,2})(?::(\d{1,2}))?)?#");
        private static readonly Regex FormatCall = new Regex(@"Format\(\s*([A-Za-z_][A-Za-z0-9_]*)\s*,\s*'([^']*)'\s*\)", RegexOptions.IgnoreCase);

        /// <summary>Turns the Access SQL into SQLite SQL.</summary>
        internal static string ToSqlite(string sql)
        {
            sql = DateLiteral.Replace(sql, m =>
            {
                int year = int.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture);
                if (m.Groups[3].Value.Length <= 2)
                    year += year < 30 ? 2000 : 1900;
                DateTime value = new DateTime(year, int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value),
                    m.Groups[4].Success ? int.Parse(m.Groups[4].Value) : 0,
                    m.Groups[5].Success ? int.Parse(m.Groups[5].Value) : 0,
                    m.Groups[6].Success ? int.Parse(m.Groups[6].Value) : 0);
                return "'" + value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            });
            return FormatCall.Replace(sql, m =>
            {
                string pattern = m.Groups[2].Value.ToUpperInvariant().Replace("YYYY", "%Y").Replace("MM", "%m").Replace("DD", "%d");
                return "strftime('" + pattern + "', " + m.Groups[1].Value + ")";
            });
        }
    }

    public sealed class OleDbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        /// <summary>Runs the query on the connection, which the program opens when it loads.</summary>
        public int Fill(DataSet dataSet)
        {
            using (SqliteCommand command = new SqliteCommand(OleDbCommand.ToSqlite(SelectCommand.CommandText), SelectCommand.Connection.sqlite))
            {
                foreach (OleDbParameter parameter in SelectCommand.Parameters)
                    command.Parameters.Add(new SqliteParameter { Value = parameter.Value });
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
                    return adapter.Fill(dataSet);
            }
        }
    }
}
