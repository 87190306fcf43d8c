using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;
using Setup;

namespace Util.Browser
{
	/// <summary>
	/// Reads and changes a browser's SQLite file. The values of a statement go in as @p0, @p1, ...
	/// </summary>
	public static class BrowserDatabase
	{
		/// <summary>
		/// Returns every row of the query, or no rows when the file does not exist.
		/// </summary>
		public static List<object[]> Read(string path, string sql, params object[] args)
		{
			List<object[]> rows = new List<object[]>();
			if (!File.Exists(path))
			{
				return rows;
			}
			using (SqliteConnection connection = Open(path))
			using (SqliteCommand command = CreateCommand(connection, sql, args))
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

		public static int Execute(string path, string sql, params object[] args)
		{
			return ExecuteEach(path, sql, new List<object[]> { args });
		}

		/// <summary>
		/// Runs the statement once for each set of values, all in one transaction, and returns the
		/// number of rows changed.
		/// </summary>
		public static int ExecuteEach(string path, string sql, List<object[]> argSets)
		{
			if (!File.Exists(path) || argSets.Count == 0)
			{
				return 0;
			}
			TrialBackupData.Backup(path);
			int changed = 0;
			using (SqliteConnection connection = Open(path))
			using (SqliteTransaction transaction = connection.BeginTransaction())
			{
				foreach (object[] args in argSets)
				{
					using (SqliteCommand command = CreateCommand(connection, sql, args))
					{
						command.Transaction = transaction;
						changed += command.ExecuteNonQuery();
					}
				}
				transaction.Commit();
			}
			return changed;
		}

		/// <summary>
		/// Text of a column value, or "" for NULL.
		/// </summary>
		public static string Text(object value)
		{
			if (value == null || value is System.DBNull)
			{
				return string.Empty;
			}
			byte[] bytes = value as byte[];
			return bytes != null ? System.Text.Encoding.UTF8.GetString(bytes) : value.ToString();
		}

		private static SqliteConnection Open(string path)
		{
			SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";Version=3;Pooling=False;");
			connection.Open();
			using (SqliteCommand command = new SqliteCommand("PRAGMA busy_timeout = 3000", connection))
			{
				command.ExecuteNonQuery();
			}
			return connection;
		}

		private static SqliteCommand CreateCommand(SqliteConnection connection, string sql, object[] args)
		{
			SqliteCommand command = new SqliteCommand(sql, connection);
			for (int i = 0; i < args.Length; i++)
			{
				command.Parameters.AddWithValue("@p" + i, args[i]);
			}
			return command;
		}
	}
}
