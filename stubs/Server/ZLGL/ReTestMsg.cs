/*
 * Part of the application server's stand-in (a small working replacement written for this project from
 * the client's calls): the retest notices sent to the sample room and their confirmation.
 */
using System.Data;

namespace Core.TelreNex.Server.ZLGL
{
	public class ReTestMsg
	{
		/// <summary>Retest notices matching the client's where text (" where ..."), latest first.</summary>
		public DataSet getReTestMsg(string where)
		{
			DataSet ds = Db.Query("select pkey, ori_cbid, messagecontent, sender, sendtime, affirmer, affirmtime, plid from lh_retest_msg" + where + " order by sendtime desc, pkey desc");
			ds.Tables[0].TableName = "dtBYTZ";
			return ds;
		}

		/// <summary>The user confirms notice id now; returns the rows changed.</summary>
		public int MsgAffirm(string id, string user)
		{
			return Db.Execute("update lh_retest_msg set affirmer = :p1, affirmtime = now() where pkey = :p0", int.Parse(id), user);
		}
	}
}
