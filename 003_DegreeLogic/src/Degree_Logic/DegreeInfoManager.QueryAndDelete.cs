/*
 * Builds SQL text for paged, filtered and key-based reads and for deletes on the degree tables,
 * then hands it to helper to run. GetDegreeaData turns an academic-year string into a
 * September-to-August date range and picks either the base table or a "storage"-prefixed one. On
 * page 0 it also sets SelectCount and pageCount. String values pass through EscapeSql, and table
 * or column names pass through QuoteIdentifier, before being concatenated into the query text.
 */
using System;
using System.Data;

namespace Degree_Logic
{
    /// <summary>
    /// 学位数据信息类
    /// </summary>
    public partial class DegreeInfoManager
    {
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="index"></param>
        /// <param name="selectData"></param>
        /// <param name="degreeIndex"></param>
        /// <returns></returns>
        public DataTable GetDegreeaData(int index, string selectData, int degreeIndex)
        {
            // index arrives as a page number and becomes a row offset. For example, if PageRow
            // were 20, page 3 gives offset 60 for the LIMIT clause.
            index = index * Currency.PageRow;

            // selectData must hold a year at positions 0–3 and another at 5–8. For example,
            // "2019-2020" yields start "2019-9-1" and end "2020-8-31". A shorter string makes
            // Substring throw ArgumentOutOfRangeException.
            string start = selectData.Substring(0, 4).Trim() + "-9-1";
            string end = selectData.Substring(5, 4).Trim() + "-8-31";

            string tname=Currency.tableName[degreeIndex];
            //当日期不为表查询的表日期时，要重构字符串
            if (selectData.Substring(0, 4).Trim() != Currency.StartDate.Substring(0, 4).Trim())
            {
                // If the first year does not match the start of Currency.StartDate, the query
                // reads from "storage" plus the base table name instead.
                tname = "storage" +Currency.tableName[degreeIndex];
            }

            string q = "select * from " + tname + " where GetDegreeDate between '" + EscapeSql(start)
                + "' AND '" + EscapeSql(end) + "' limit " + index + "," + Currency.PageRow +"";

            if (index == 0)//只有在页面为0时，去计算总记录数及总页数
            {
                // Every "*" becomes " count(*)", so the WHERE and LIMIT clauses are reused. With
                // offset 0, the single count row is returned.
                string count = q.Replace("*", " count(*)");

                SelectCount = Convert.ToInt32(helper.GetSingle(count).ToString());//赋值总记录数
                // Integer division plus one for any remainder rounds up. For example, 45 rows with
                // PageRow 20 gives 2, and the remainder 5 raises it to 3.
                pageCount = SelectCount / Currency.PageRow;
                if (SelectCount % Currency.PageRow > 0)
                {
                    pageCount++;
                }
            }

            return helper.SelectDataBase(q);
        }

        /// <summary>
        /// 从数据表里获取该列信息
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="columnName"></param>
        /// <param name="flag">true模糊查询，false精确查询</param>
        /// <param name="value"></param>
        /// <returns></returns>
        public DataTable GetModelInfo(string tableName, string columnName, string value, bool flag)
        {
            string sql = "";
            if (flag)
            {
                // Any % or _ inside value is not escaped, so it still acts as a LIKE wildcard.
                sql = "select * from " + QuoteIdentifier(tableName) + " where " + QuoteIdentifier(columnName) + " like '%" + EscapeSql(value) + "%'";
            }
            else
            {
                sql = "select * from " + QuoteIdentifier(tableName) + " where " + QuoteIdentifier(columnName) + " ='" + EscapeSql(value) + "'";
            }
            return helper.SelectDataBase(sql);
        }

        /// <summary>
        ///  根据主键查询信息
        /// </summary>
        /// <param name="DegreeType">表的类型0本科生1博士生2工作人员3研究生</param>
        /// <param name="id">主键号</param>
        /// <returns></returns>
        public DataRow QueryDegreeInfo(int DegreeType, int id)
        {
            // DegreeType indexes Currency.tableName directly, with no storage prefix. An index
            // outside the array throws IndexOutOfRangeException.
            string sql = "select * from " + Currency.tableName[DegreeType] + " where ID=" + id + "";
            DataTable dt = helper.SelectDataBase(sql);
            // Returns null both when helper returns no table and when it returns no rows.
            // Otherwise only the first row is returned.
            if (dt == null)
            {
                return null;
            }
            else if (dt.Rows.Count > 0)
            {
                return dt.Rows[0];
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// 不管那张表，先把表名、主键号作为要删除的数据输入
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="id">主键号</param>
        /// <returns></returns>
        public bool DeleteInfo(string tableName, int id)
        {
            // id is an int, so it is concatenated without escaping. The result is whatever
            // ExecDataWork reports.
            string q = "delete from " + QuoteIdentifier(tableName) + " where ID=" + id + "";
            return helper.ExecDataWork(q);
        }

        /// <summary>
        /// 转义字符串中的特殊字符
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                return value;
            }
            // Doubles backslashes and single quotes: O'Brien becomes O''Brien and a\b becomes
            // a\\b. A null value passes through and concatenates as empty text.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 将表名或列名作为标识符引用
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            if (name == null)
            {
                return name;
            }
            // Wraps the name in backticks and doubles any inner backtick, so my`tab becomes
            // `my``tab`.
            return "`" + name.Replace("`", "``") + "`";
        }
    }
}
