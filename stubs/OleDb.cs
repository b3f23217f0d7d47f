// Stand-in for System.Data.OleDb and the Jet engine behind it (Microsoft.Jet.OLEDB.4.0), which
// do not run here: Mono's OleDb throws "OleDb is not implemented". Compiled into Watch_Dog.exe,
// these types take the place of System.Data's (warning CS0436). They hold only the members that
// DB.cs calls and hand every call on to SQLite through Mono.Data.Sqlite: the database is the file
// named by the connection string's Data Source, which is an SQLite file. Jet's #date# literals,
// read as Jet reads them (month first, whatever the culture), become parameters holding the date
// as 'yyyy/MM/dd HH:mm:ss', the form of t_Log.fDate.
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Binary
    }

    public class OleDbConnection
    {
        internal SqliteConnection sqlite = new SqliteConnection();

        public string ConnectionString
        {
            get { return sqlite.ConnectionString; }
            set
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = value;
                sqlite.ConnectionString = "Data Source=" + builder["Data Source"].ToString().Replace('\\', '/') + ";FailIfMissing=True";
            }
        }

        public ConnectionState State
        {
            get { return sqlite.State; }
        }

        public void Open()
        {
            sqlite.Open();
        }

        public void Close()
        {
            sqlite.Close();
        }

        /// <summary>
        /// Makes an SQLite command for Jet SQL: each #date# outside a string literal becomes a
        /// parameter.
        /// </summary>
        internal SqliteCommand CreateCommand(string sql)
        {
            SqliteCommand command = new SqliteCommand(null, sqlite);
            command.CommandText = Regex.Replace(sql, "'(?:[^']|'')*'|#([^#']*)#", delegate(Match m)
            {
                if (!m.Groups[1].Success)
                {
                    return m.Value;
                }
                string name = "@jetdate" + command.Parameters.Count;
                DateTime date = DateTime.Parse(m.Groups[1].Value, Globalization.CultureInfo.InvariantCulture);
                command.Parameters.Add(new SqliteParameter(name, date.ToString("yyyy/MM/dd HH:mm:ss", Globalization.CultureInfo.InvariantCulture)));
                return name;
            });
            return command;
        }
    }

    public class OleDbParameter
    {
        internal string name;
        public object Value;
    }

    /// <summary>
    /// Like OLE DB, parameters are bound by position; the name only finds one here.
    /// </summary>
    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter Add(string name, OleDbType type)
        {
            OleDbParameter parameter = new OleDbParameter { name = name };
            Add(parameter);
            return parameter;
        }

        public OleDbParameter this[string name]
        {
            get { return Find(parameter => parameter.name == name); }
        }
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection;
        public string CommandText;
        public OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Connection.CreateCommand(CommandText))
            {
                foreach (OleDbParameter parameter in Parameters)
                {
                    command.Parameters.Add(new SqliteParameter { Value = parameter.Value });
                }
                return command.ExecuteNonQuery();
            }
        }
    }

    public class OleDbDataAdapter
    {
        private string sql;
        private OleDbConnection connection;

        public OleDbDataAdapter(string sql, OleDbConnection connection)
        {
            this.sql = sql;
            this.connection = connection;
        }

        /// <summary>
        /// Opens a closed connection for the query and closes it again, as the real adapter does.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand command = connection.CreateCommand(sql))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }
    }
}
