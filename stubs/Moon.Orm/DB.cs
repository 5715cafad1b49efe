// Stand-in for Moon.Orm's DB: runs SQL on a MySQL or MariaDB server through MySqlConnector.
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace Moon.Orm
{
	public class DB
	{
		readonly string _connectionString;

		public DB(string connectionString)
		{
			this._connectionString = connectionString;
		}

		/// <summary>
		/// Runs the query and returns its live reader; closing the reader closes its connection.
		/// </summary>
		public DbDataReader GetDbDataReader(string sql)
		{
			MySqlConnection connection = new MySqlConnection(this._connectionString);
			connection.Open();
			try {
				return new MySqlCommand(sql, connection).ExecuteReader(CommandBehavior.CloseConnection);
			} catch {
				connection.Dispose();
				throw;
			}
		}
	}
}
