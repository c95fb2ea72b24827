// Stand-in for the Microsoft ACE OLEDB provider, which exists only on Windows (Mono's own
// System.Data.OleDb is not implemented). It holds only what DB_CurrentUser calls and hands the
// work on to SQLite through Mono.Data.Sqlite: the file named by "Data Source" is a SQLite database.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { VarWChar }

    public class OleDbParameter
    {
        public OleDbType OleDbType { get; set; }
        public object Value { get; set; }
    }

    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            Sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = (string)builder["Data Source"] }.ConnectionString);
        }

        public void Open() => Sqlite.Open();

        public void Dispose() => Sqlite.Dispose();
    }

    public class OleDbCommand : IDisposable
    {
        private readonly SqliteCommand sqlite;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            sqlite = new SqliteCommand(sql, connection.Sqlite);
        }

        public List<OleDbParameter> Parameters { get; } = new List<OleDbParameter>();

        // The parameters have no names, so SQLite binds them by position to the ? in the SQL.
        public SqliteDataReader ExecuteReader(CommandBehavior behavior)
        {
            foreach (var parameter in Parameters)
            {
                sqlite.Parameters.Add(new SqliteParameter { Value = parameter.Value });
            }
            return sqlite.ExecuteReader(behavior);
        }

        public void Dispose() => sqlite.Dispose();
    }
}
