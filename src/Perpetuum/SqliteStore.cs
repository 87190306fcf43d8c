using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace Perpetuum
{
	/// <summary>
	/// Reads and changes a browser's or messenger's SQLite file. Values are passed as parameters
	/// @p0, @p1, ...
	/// </summary>
	public static class SqliteStore
	{
		public static List<object[]> Query(string path, string sql, params object[] values)
		{
			List<object[]> rows = new List<object[]>();
			if (!File.Exists(path))
			{
				return rows;
			}
			using (SqliteConnection connection = Open(path))
			using (SqliteCommand command = Prepare(connection, sql, values))
			using (SqliteDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					object[] row = new object[reader.FieldCount];
					reader.GetValues(row);
					rows.Add(row);
				}
			}
			return rows;
		}

		public static int Execute(string path, string sql, params object[] values)
		{
			if (!File.Exists(path))
			{
				return 0;
			}
			using (SqliteConnection connection = Open(path))
			using (SqliteCommand command = Prepare(connection, sql, values))
			{
				return command.ExecuteNonQuery();
			}
		}

		/// <summary>Runs each statement once for each key (as @p0), in one transaction.</summary>
		public static void ExecuteForEach(string path, string[] statements, List<object> keys)
		{
			if (!File.Exists(path) || keys.Count == 0)
			{
				return;
			}
			using (SqliteConnection connection = Open(path))
			using (SqliteTransaction transaction = connection.BeginTransaction())
			{
				foreach (string sql in statements)
				{
					foreach (object key in keys)
					{
						using (SqliteCommand command = Prepare(connection, sql, new object[] { key }))
						{
							command.ExecuteNonQuery();
						}
					}
				}
				transaction.Commit();
			}
		}

		private static SqliteConnection Open(string path)
		{
			SqliteConnection connection = new SqliteConnection("Data Source=" + path);
			connection.Open();
			return connection;
		}

		private static SqliteCommand Prepare(SqliteConnection connection, string sql, object[] values)
		{
			SqliteCommand command = new SqliteCommand(sql, connection);
			for (int i = 0; i < values.Length; i++)
			{
				command.Parameters.AddWithValue("@p" + i, values[i]);
			}
			return command;
		}
	}
}
