// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) under Mono, where System.Data.OleDb
// is not implemented. Compiled into db_01 only off Windows; it holds just the members that MyDB calls
// and hands the work on to Mono.Data.Sqlite: the "Access database" is an SQLite file under the name
// that Data Source gives.
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
    {
    public class OleDbConnection
        {
        internal SqliteConnection Sqlite;

        public OleDbConnection( string connectionString )
            {
            DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
            jet.ConnectionString = connectionString;
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            sqlite.DataSource = (string)jet["Data Source"];
            // Jet does not create a missing database file, it fails to open it.
            sqlite.FailIfMissing = true;
            Sqlite = new SqliteConnection(sqlite.ConnectionString);
            }
        public void Open()
            {
            Sqlite.Open();
            }
        public void Close()
            {
            Sqlite.Close();
            }
        }

    public class OleDbCommand
        {
        private SqliteCommand Command;

        public OleDbCommand( string cmdText, OleDbConnection connection )
            {
            // Jet's counter column "name AUTOINCREMENT" is SQLite's "name INTEGER PRIMARY KEY AUTOINCREMENT".
            cmdText = Regex.Replace(cmdText, @"\bAUTOINCREMENT\b", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            Command = new SqliteCommand(cmdText, connection.Sqlite);
            }
        public int ExecuteNonQuery()
            {
            return Command.ExecuteNonQuery();
            }
        }

    public class OleDbDataAdapter
        {
        private SqliteDataAdapter Adapter;

        public OleDbDataAdapter( string selectCommandText, OleDbConnection selectConnection )
            {
            Adapter = new SqliteDataAdapter(selectCommandText, selectConnection.Sqlite);
            }
        public int Fill( DataSet dataSet, string srcTable )
            {
            return Adapter.Fill(dataSet, srcTable);
            }
        }
    }
