/*
 * Calls the server's FillCombox through the client's remoting helper and checks both outcomes: a
 * valid select returns a DataSet, and a failing query returns null with the database's message in
 * err.
 */
using System.Data;
using Core.Mes.ClientFrameWork;
using Xunit;

namespace ZLGL.Tests
{
	/// <summary>
	/// Tests in the server collection share one fixture, which loads the schema and starts the
	/// server once before any of them run.
	/// </summary>
	[Collection("server")]
	public class RemotingTests
	{
		[Fact]
		public void FillComboxRunsTheScreensSelectOnTheServer()
		{
			string err = "";
			DataSet ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH",
				"FillCombox", new object[] { "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='3003' order by ID_" }, ref err);
			Assert.Equal("", err);
			Assert.True(ds.Tables[0].Rows.Count > 0);
			Assert.Equal("ID_", ds.Tables[0].Columns[0].ColumnName);
		}

		[Fact]
		public void BadSqlComesBackInErrWithNoResult()
		{
			string err = "";
			object result = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH",
				"FillCombox", new object[] { "select * from no_such_table" }, ref err);
			Assert.Null(result);
			Assert.Contains("no_such_table", err);
		}
	}
}
