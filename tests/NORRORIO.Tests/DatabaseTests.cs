/*
 * Runs SQL Server style text through DataBaseConn against MariaDB and checks the first cell or the
 * row count that comes back. Values are bound by position with ? markers or written into the text
 * directly. Facts that write rows use a tick-based name so runs do not collide, then look the rows
 * up again to prove what the batch kept or undid.
 */
using System;
using System.Data;
using NORRORIO.API;
using Xunit;

namespace NORRORIO.Tests
{
    /// <summary>
    /// The program's T-SQL, run through DataBaseConn and the OleDb replacement on MariaDB, gives
    /// back what SQL Server would.
    /// </summary>
    public class DatabaseTests
    {
        private readonly DataBaseConn con = new DataBaseConn();

        /// <summary>
        /// Reads the first column of the first row as text; a query that returns no rows makes
        /// Rows[0] throw, so each caller must expect at least one row.
        /// </summary>
        private string Value(string sql, params object[] values)
        {
            return con.getDT(sql, values).Rows[0][0].ToString();
        }

        [Fact]
        public void PlusJoinsTextAndStaysArithmeticOnNumbers()
        {
            Assert.Equal("2024-01-05 10:30", Value("select '2024-01-05'+' '+'10:30' as t"));
            // The cast yields "-800"; REPLACE only removes a doubled minus, so a single sign
            // survives and the text stays "-800".
            Assert.Equal("-800", Value("select REPLACE(CAST('-'+ '800' AS varchar(50)),'--','') as m"));
            Assert.Equal("7", Value("select 3+4 as n"));
        }

        [Fact]
        public void TopBecomesALimit()
        {
            DataTable dt = con.getDT("select top 2 network_id from p_network order by network_id desc");
            Assert.Equal(2, dt.Rows.Count);
        }

        [Fact]
        public void GoodsNamesComeBackThroughFStrAndSumsThroughConvert()
        {
            string code = "T" + DateTime.Now.Ticks;
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_pack,item_amount) values(?,?,?,?)", code, "苹果", "箱", "2");
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_pack,item_amount) values(?,?,?,?)", code, "梨", "袋", "3");
            // The code is written straight into the text, which only works because it is
            // tick-built with no quotes. The two functions must join the names and packs of both
            // rows with commas in insert order. The amounts 2 and 3, summed as decimal(18,2), read
            // "5.00".
            DataTable dt = con.getDT("select (select top 1 item_name = dbo.f_str('" + code + "')) as pro_name,"
                + "(select top 1 item_pack = dbo.f_packstr('" + code + "')) as pro_pack,"
                + "(select convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem where item_chitty='" + code + "') as pro_amount");
            Assert.Equal("苹果,梨", dt.Rows[0]["pro_name"].ToString());
            Assert.Equal("箱,袋", dt.Rows[0]["pro_pack"].ToString());
            Assert.Equal("5.00", dt.Rows[0]["pro_amount"].ToString());
        }

        [Fact]
        public void DateDiffCountsDaysFromTheFirstDateToTheSecond()
        {
            // 1 January to 11 January gives 10; with the dates swapped the count would be -10.
            Assert.Equal("10", Value("select datediff(day, '2024-01-01', '2024-01-11') as d"));
        }

        [Fact]
        public void SqlServerFunctionsHaveTheirMariaDbCounterparts()
        {
            Assert.Equal("x", Value("select isnull(null,'x') as v"));
            // len counts characters, not bytes, so the two Chinese characters give 2 however they
            // are encoded.
            Assert.Equal("2", Value("select len('中文') as v"));
            // ",2," is found in ",1,2," starting at its third character, and positions count from
            // 1, so 3.
            Assert.Equal("3", Value("select charindex(',2,', ','+'1,2,'+',') as v"));
        }

        [Fact]
        public void ParametersBindByPositionAndKeepTheirText()
        {
            // A backslash and a single quote must reach the database and come back unchanged
            // through the bound value.
            Assert.Equal(@"a\b'c", Value("select ? as v", @"a\b'c"));
            Assert.Equal("2", Value("select network_id from p_network where network_name=? and network_id=?", "白云网点", 2));
        }

        [Fact]
        public void GetExecSRollsBackEveryStatementWhenOneFails()
        {
            string name = "rollback" + DateTime.Now.Ticks;
            // The empty strings fill the remaining statement slots. The second statement names a
            // missing table, so the batch must throw and the first insert must be undone, as the
            // lookup below checks.
            Assert.ThrowsAny<Exception>(() => con.getExecS(
                "insert into p_area(area_name) values('" + name + "')",
                "insert into p_no_such_table(x) values(1)", "", "", "", "", "", "", "", "", "", ""));
            Assert.Equal(0, con.getDT("select area_id from p_area where area_name=?", name).Rows.Count);
        }

        [Fact]
        public void IfExistsInsertsOnlyOnceAndStatementsRunWithoutASeparator()
        {
            string name = "once" + DateTime.Now.Ticks;
            // On the first run the else branch inserts; on the second the row exists, so only the
            // date is selected and exactly one row remains.
            string sql = "if  exists(select area_id from p_area where area_name='" + name + "') begin select getdate();end else begin  insert into p_area(area_name) values('" + name + "')end";
            con.getExec(sql);
            con.getExec(sql);
            Assert.Equal(1, con.getDT("select area_id from p_area where area_name=?", name).Rows.Count);
            // Statements one after the other without a separator, and delete without from.
            con.getExec("update p_area set area_name='" + name + "x' where area_name='" + name + "'delete p_area where area_name='" + name + "x'");
            Assert.Equal(0, con.getDT("select area_id from p_area where area_name like ?", name + "%").Rows.Count);
        }
    }
}
