/*
 * Part of the application server's stand-in: the PostgreSQL access its server classes share.
 */
using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace Core.TelreNex.Server
{
	public class Db
	{
		/// <summary>Connection string; App.config's ConnectionString unless set (tests set it).</summary>
		public static string ConnectionString = ConfigurationManager.AppSettings["ConnectionString"];

		private static NpgsqlCommand Command(NpgsqlConnection conn, string sql, object[] args)
		{
			NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
			for (int i = 0; args != null && i < args.Length; i++)
				cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
			return cmd;
		}

		/// <summary>Runs a SELECT (parameters :p0, :p1, ...) and returns its rows with upper-case column names, as the works' database gives them.</summary>
		public static DataSet Query(string sql, params object[] args)
		{
			DataSet ds = new DataSet();
			using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
			{
				new NpgsqlDataAdapter(Command(conn, sql, args)).Fill(ds);
			}
			foreach (DataTable dt in ds.Tables)
				foreach (DataColumn dc in dt.Columns)
					dc.ColumnName = dc.ColumnName.ToUpper();
			return ds;
		}

		/// <summary>Runs an INSERT, UPDATE or DELETE and returns the rows it touched.</summary>
		public static int Execute(string sql, params object[] args)
		{
			using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
			{
				conn.Open();
				return Command(conn, sql, args).ExecuteNonQuery();
			}
		}

		/// <summary>The first column of the first row, or null.</summary>
		public static object Scalar(string sql, params object[] args)
		{
			using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
			{
				conn.Open();
				object o = Command(conn, sql, args).ExecuteScalar();
				return o == DBNull.Value ? null : o;
			}
		}
	}
}
