/*
 * Builds a count query and a page query from its public fields. Each call to QueryDataTable
 * updates TotalCount, so read it afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky.MyControl
{
	/// <summary>
	/// 分页查询：读取TableName中满足QueryCondition的第PageIndex页，TotalCount为满足条件的总行数
	/// </summary>
	public class PageData
	{
		public string TableName = "";
		public string PrimaryKey = "";
		public string OrderStr = "";
		public string QueryCondition = "";
		public string QueryFieldName = "*";
		public int PageIndex = 1;
		public int PageSize = 20;
		public int SortType = 1;
		public int TotalCount = 0;

		public DataSet QueryDataTable()
		{
			string where = QueryCondition == null ? "" : QueryCondition.Trim();
			// Conditions such as FindreasFrm's start with "and ", so 1=1 is put in front to make a
			// valid where clause.
			if (where.StartsWith("and ", StringComparison.OrdinalIgnoreCase))
				where = "1=1 " + where;
			if (where.Length > 0)
				where = " where " + where;
			// Without OrderStr, the page is sorted by PrimaryKey, descending only when SortType is
			// 2.
			string order = !string.IsNullOrEmpty(OrderStr) && OrderStr.Trim().Length > 0 ? OrderStr
				: PrimaryKey + (SortType == 2 ? " desc" : " asc");
			// A PageIndex below 1 is treated as page 1. For example, page 3 with PageSize 20 skips
			// 40 rows.
			int page = PageIndex < 1 ? 1 : PageIndex;
			TotalCount = Convert.ToInt32(SqlHelper.DB_Select("select count(*) from " + TableName + where).Rows[0][0]);
			DataSet ds = new DataSet();
			ds.Tables.Add(SqlHelper.DB_Select("select " + QueryFieldName + " from " + TableName + where + " order by " + order
				+ " limit @size offset @skip", new SqlParameter("@size", PageSize), new SqlParameter("@skip", (page - 1) * PageSize)));
			return ds;
		}
	}
}
