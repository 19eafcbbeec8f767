// Stand-in for the System.Data.OleDb types that the pages call, with only the members that they
// call: neither the Jet OLE DB provider nor a working OleDb exists under Mono. It hands the work to
// SQLite through Mono.Data.Sqlite, opening the file that the connection string's Data Source names
// as a SQLite database. Built into WebDemos.dll with the pages, these types take precedence over
// System.Data's types of the same name (warning CS0436).
namespace System.Data.OleDb
{
	using System.Collections;
	using System.Data.Common;
	using System.Text.RegularExpressions;
	using Mono.Data.Sqlite;

	public class OleDbConnection
	{
		internal readonly SqliteConnection Connection;

		public OleDbConnection(string connectionString)
		{
			DbConnectionStringBuilder oledb = new DbConnectionStringBuilder();
			oledb.ConnectionString = connectionString;
			SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
			sqlite.DataSource = (string)oledb["Data Source"];
			Connection = new SqliteConnection(sqlite.ConnectionString);
		}

		public void Open()
		{
			Connection.Open();
		}

		/// <summary>
		/// A SQLite command for Jet SQL: "Select top n ..." becomes "Select ... limit n".
		/// </summary>
		internal SqliteCommand CreateCommand(string sql)
		{
			Match top = Regex.Match(sql, @"^(\s*select\s+)top\s+(\d+)\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			if (top.Success) sql = top.Groups[1].Value + top.Groups[3].Value + " limit " + top.Groups[2].Value;
			return new SqliteCommand(sql, Connection);
		}
	}

	public class OleDbCommand
	{
		private readonly string commandText;
		private readonly OleDbConnection connection;

		public OleDbCommand(string commandText, OleDbConnection connection)
		{
			this.commandText = commandText;
			this.connection = connection;
		}

		public OleDbDataReader ExecuteReader(CommandBehavior behavior)
		{
			return new OleDbDataReader(connection.CreateCommand(commandText).ExecuteReader(behavior), behavior);
		}
	}

	/// <summary>
	/// A forward-only reader that a list control binds to: enumerating it yields one record a row,
	/// and reaching the end closes it, and with it the connection, where CommandBehavior.CloseConnection
	/// asks for it.
	/// </summary>
	public class OleDbDataReader : IEnumerable
	{
		private readonly IDataReader reader;
		private readonly bool closeConnection;

		internal OleDbDataReader(IDataReader reader, CommandBehavior behavior)
		{
			this.reader = reader;
			closeConnection = (behavior & CommandBehavior.CloseConnection) != 0;
		}

		public IEnumerator GetEnumerator()
		{
			return new DbEnumerator(reader, closeConnection);
		}
	}

	public class OleDbDataAdapter
	{
		private readonly SqliteDataAdapter adapter;

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			adapter = new SqliteDataAdapter(selectConnection.CreateCommand(selectCommandText));
		}

		/// <summary>
		/// Opens the connection where it is closed, fills the first table and closes it again.
		/// </summary>
		public int Fill(DataSet dataSet)
		{
			return adapter.Fill(dataSet);
		}
	}
}
