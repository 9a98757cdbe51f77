using System;
using System.Configuration;
using System.IO;
using Core.TelreNex.Server;
using Npgsql;
using Xunit;

namespace ZLGL.Tests
{
	/// <summary>
	/// Loads schema.sql into the test database once and starts the server stand-in in this process on
	/// the port the tests' App.config names.
	/// </summary>
	public class ServerFixture
	{
		private static bool started;

		public ServerFixture()
		{
			lock (typeof(ServerFixture))
			{
				if (started) return;
				Reset();
				ServerProgram.Start(new Uri(ConfigurationManager.AppSettings["ZlOperation"]).Port);
				started = true;
			}
		}

		/// <summary>Drops and recreates every table with its seed.</summary>
		public static void Reset()
		{
			string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
			using (NpgsqlConnection conn = new NpgsqlConnection(Db.ConnectionString))
			{
				conn.Open();
				new NpgsqlCommand(schema, conn).ExecuteNonQuery();
			}
		}
	}

	[CollectionDefinition("server")]
	public class ServerCollection : ICollectionFixture<ServerFixture> { }
}
