/*
 * Part of the application server's stand-in (a small working replacement written for this project from
 * the client's calls): base codes and the operation history.
 */
using System.Data;

namespace Core.TelreNex.Server.ZLGL
{
	public class GongYiFuZhu_Base_Info
	{
		/// <summary>The given columns of the base codes matching the given condition (both SQL text from the screen).</summary>
		public DataSet Select_Sort(string columns, string where)
		{
			return Db.Query("select " + columns + " from scm_base_info where " + where + " order by id_");
		}

		/// <summary>The judge catalogs of a wire-rod line (ID_, NAME_).</summary>
		public DataSet Select_Sort_GXsteelname(string plid)
		{
			return Db.Query("select distinct j.catalogid id_, coalesce(b.name_, j.catalogid) name_ from pl_judgesteel j"
				+ " left join scm_base_info b on b.id_ = j.catalogid where j.plid = :p0 order by 1", plid);
		}

		/// <summary>Stores one operation history record; returns the rows written.</summary>
		public int AddOperateHistoryRec(string login, string ip, string action, string table, string keys, string memo)
		{
			return Db.Execute("insert into sys_operatehistory (loginname, ip, action, tablename, pkvals, memo) values (:p0, :p1, :p2, :p3, :p4, :p5)",
				login, ip, action, table, keys, memo);
		}
	}
}
