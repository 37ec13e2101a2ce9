// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0), which does not exist off
// Windows; Mono's own System.Data.OleDb is not implemented. It holds only the members BarCode
// calls and hands the SQL on to SQLite through Mono.Data.Sqlite. The database password in the
// connection string is not checked: SQLite has none.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly SqliteConnection Connection;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            // The program writes StartupPath + @"\db.dat".
            string file = builder["Data Source"].ToString().Replace('\\', '/');
            Connection = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Close()
        {
            Connection.Close();
        }
    }

    public class OleDbParameterCollection
    {
        private readonly SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            this.command = command;
        }

        /// <summary>
        /// OLE DB binds "?" placeholders by position and ignores the name; SQLite binds unnamed
        /// parameters to "?" in order.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            SqliteParameter parameter = new SqliteParameter();
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }
    }

    public class OleDbCommand
    {
        internal readonly SqliteCommand Command;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            Command = new SqliteCommand(cmdText, connection.Connection);
            Parameters = new OleDbParameterCollection(Command);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return Command.ExecuteNonQuery();
        }
    }

    public class OleDbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; private set; }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return new SqliteDataAdapter(SelectCommand.Command).Fill(dataSet, srcTable);
        }
    }
}
