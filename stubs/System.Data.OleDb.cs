// Stand-in for System.Data.OleDb, which Mono does not implement (its constructors throw
// NotImplementedException), with no Jet provider here either. It declares only the members that
// parts 001 and 005 call, and hands the work to Mono.Data.Sqlite on the file that the connection
// string's Data Source names: that db1.mdb is a SQLite file. As with OleDb, `?` parameters bind
// by position.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            var options = new DbConnectionStringBuilder { ConnectionString = connectionString };
            Sqlite = new SqliteConnection("Data Source=" + options["Data Source"]);
        }

        public void Open() => Sqlite.Open();

        public void Close() => Sqlite.Close();

        public void Dispose() => Sqlite.Dispose();
    }

    public class OleDbParameter
    {
        internal readonly object Value;

        public OleDbParameter(string name, object value)
        {
            Value = value;
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value)
        {
            Items.Add(value);
            return value;
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            var command = new SqliteCommand(CommandText, Connection.Sqlite);
            foreach (OleDbParameter parameter in Parameters.Items)
                command.Parameters.Add(new SqliteParameter { Value = parameter.Value });
            return new OleDbDataReader(command.ExecuteReader(behavior));
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read() => reader.Read();

        public object this[string name] => reader[name];
    }

    public class OleDbDataAdapter
    {
        private readonly SqliteDataAdapter adapter;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            adapter = new SqliteDataAdapter(selectCommandText, selectConnection.Sqlite);
        }

        public int Fill(DataSet dataSet, string srcTable) => adapter.Fill(dataSet, srcTable);
    }
}
