using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Npgsql;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The PostgreSQL database of the site. Its connection string is "Welririx" in web.config, unless
	/// the environment variable WELRIRIX_DB gives one (the start script does, for another database).
	/// </summary>
	public static class Database
	{
		private static string m_ConnectionString;

		public static string ConnectionString
		{
			get
			{
				if (m_ConnectionString == null)
				{
					ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["Welririx"];
					m_ConnectionString = System.Environment.GetEnvironmentVariable("WELRIRIX_DB") ?? (settings != null ? settings.ConnectionString : null);
				}
				return m_ConnectionString;
			}
			set { m_ConnectionString = value; }
		}

		private static NpgsqlCommand Command(NpgsqlConnection connection, string sql, IList<object> parameters)
		{
			NpgsqlCommand command = new NpgsqlCommand(sql, connection);
			if (parameters != null)
				for (int i = 0; i < parameters.Count; i++)
					command.Parameters.AddWithValue("p" + i, parameters[i] ?? DBNull.Value);
			return command;
		}

		/// <summary>
		/// Runs a query; parameters are named @p0, @p1, ... in the order given.
		/// </summary>
		public static DataTable Query(string sql, params object[] parameters)
		{
			using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
			{
				connection.Open();
				using (NpgsqlCommand command = Command(connection, sql, parameters))
				using (NpgsqlDataReader reader = command.ExecuteReader())
				{
					DataTable table = new DataTable();
					table.Load(reader);
					return table;
				}
			}
		}

		public static int Execute(string sql, params object[] parameters)
		{
			using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
			{
				connection.Open();
				using (NpgsqlCommand command = Command(connection, sql, parameters))
					return command.ExecuteNonQuery();
			}
		}

		public static object Scalar(string sql, params object[] parameters)
		{
			using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
			{
				connection.Open();
				using (NpgsqlCommand command = Command(connection, sql, parameters))
					return command.ExecuteScalar();
			}
		}
	}
}
