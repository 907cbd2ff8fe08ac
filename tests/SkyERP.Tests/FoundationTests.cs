/*
 * Exercises the shared data layer against a live database: the currency model's add, update and
 * delete with the log rows they write, the Pager driving PageData through its paging event, SQL
 * Server-style query text the helper must run, and the INI read and write helpers. The constructor
 * empties the currency, log and tax tables, and xUnit builds a new instance for every Fact, so
 * each test counts rows from zero. The "db" collection keeps these tests from running in parallel
 * with other tests that share the same tables.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using cn.tordelix.sky;
using cn.tordelix.sky.MyControl;
using Xunit;

namespace SkyERP.Tests
{
    [Collection("db")]
    public class FoundationTests
    {
        public FoundationTests()
        {
            Db.Clean("trd_currency", "trd_log", "trd_tax");
        }

        /// <summary>
        /// Every text column is filled from the code passed in, so "USD" gives currencyname "名USD"
        /// and englishname "EUSD". Only currencyNo tells the two currencies in the first test
        /// apart.
        /// </summary>
        private static trd_currency Currency(string no)
        {
            return new trd_currency { currencyNo = no, currencyname = "名" + no, englishname = "E" + no, currencySymbol = "$" };
        }

        [Fact]
        public void ModelAddUpdateDeleteLogsWithIdentity()
        {
            UserManage user = Db.User();
            // Add returns the affected row count, not the new key, so the id has to be read back
            // from the table below.
            Assert.Equal(1, Currency("USD").Add(user));
            DataTable dt = SqlHelper.DB_Select("select * from trd_currency");
            Assert.Single(dt.Rows);
            long id = Convert.ToInt64(dt.Rows[0]["id"]);
            string log = SqlHelper.DB_Select("select content from trd_log").Rows[0][0].ToString();
            // The log text must carry the identity the insert just assigned, so the log row is
            // written after the currency row exists.
            Assert.Contains("添加货币资料ID为：" + id, log);
            // addtime is checked only by its shape, yyyy-MM-dd HH:mm:ss, because its value depends
            // on the clock.
            Assert.Matches(new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$"), Db.Scalar("select addtime from trd_log").ToString());

            trd_currency c = Currency("EUR");
            // Update finds its row by id, so the fresh EUR object takes the inserted id and
            // overwrites the other fields.
            c.id = id;
            Assert.Equal(1, c.Update(user));
            Assert.Equal("EUR", Db.Scalar("select currencyNo from trd_currency where id=" + id));

            Assert.Equal(1, c.Delete(new[] { id.ToString() }, user));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("select count(*) from trd_currency")));
            // Three log rows remain, one each for the add, the update and the delete, even though
            // the currency row is gone.
            Assert.Equal(3, Convert.ToInt32(Db.Scalar("select count(*) from trd_log")));
        }

        [Fact]
        public void PagerBindsPagesThroughPageData()
        {
            UserManage user = Db.User();
            // The two-digit format gives C00 to C24, so descending id order starts at C24.
            for (int i = 0; i < 25; i++)
                SqlHelper.ExecuteNonQuery("insert into trd_currency(currencyNo,currencyname,englishname,currencySymbol) values('C" + i.ToString("00") + "','n','e','s')");
            Pager pager = new Pager();
            PageData last = null;
            // The handler loads the grid source and returns TotalCount, which the pager turns into
            // NMax and PageCount.
            pager.EventPaging += delegate (EventPagingArg e)
            {
                // PageIndex is read from pager.PageCurrent when the event fires, so setting
                // PageCurrent before Bind selects the page.
                last = new PageData { TableName = "trd_currency", PrimaryKey = "id", OrderStr = " id desc ", PageIndex = pager.PageCurrent, PageSize = 10, QueryCondition = " 1=1 and currencyNo like 'C%'", QueryFieldName = "*", SortType = 2 };
                pager.bindingSource.DataSource = last.QueryDataTable().Tables[0];
                pager.PageSize = last.PageSize;
                return last.TotalCount;
            };
            // With id desc and 10 rows a page, page 1 is C24 to C15, page 2 is C14 to C05 and page
            // 3 is C04 to C00, which gives the 5 rows checked below.
            pager.PageCurrent = 3;
            pager.Bind();
            Assert.Equal(25, pager.NMax);
            Assert.Equal(3, pager.PageCount);
            DataTable page = (DataTable)pager.bindingSource.DataSource;
            Assert.Equal(5, page.Rows.Count);
            Assert.Equal("C04", page.Rows[0]["currencyNo"]);
        }

        [Fact]
        public void TsqlRewritesRunAgainstRows()
        {
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            // Only the second rate row ends after today, so the TOP 1 subquery divides 700 by 100
            // and gives 7. The first row is too old to match.
            SqlHelper.ExecuteNonQuery("insert into trd_tax(oldcurrency,sucurrency,basecount,tax,startdate,enddate) values('USD','RMB','100','650','2000-01-01','2000-12-31'),('USD','RMB','100','700','2001-01-01','2099-12-31')");
            // the rate query of the charge forms: TOP in a subquery with ORDER BY, CONVERT to decimal
            DataTable dt = SqlHelper.DB_Select("select case when (select count(*) from trd_tax where oldcurrency='USD' and sucurrency='RMB' and '" + today + "'<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount)  from trd_tax where oldcurrency='USD' and sucurrency='RMB' and '" + today + "'<=enddate order by enddate desc) else 1 end");
            Assert.Equal(7m, Convert.ToDecimal(dt.Rows[0][0]));
            // the date window of the operation lists
            Assert.Equal("2099-12-31", Db.Scalar("select enddate from trd_tax where 1=1 and (DATEADD(d, -3,'" + today + "') <=enddate) "));
            // 2000-12-01 plus 30 days is 2000-12-31, so equality matches only the first row.
            Assert.Equal("2000-12-31", Db.Scalar("select enddate from trd_tax where 1=1 and (DATEADD(d, 30,'2000-12-01')=enddate) "));
        }

        [Fact]
        public void IniRoundTrip()
        {
            // The value has commas, a trailing comma and non-ASCII text, which must all come back
            // unchanged.
            Generic.WriteIni("Login", "User", "张三,admin,");
            Assert.Equal("张三,admin,", Generic.ReadIni("Login", "User"));
            // Connection settings use their own ReadConnIni and WriteConnIni pair, separate from
            // ReadIni and WriteIni.
            Generic.WriteConnIni("Conn", "server", "127.0.0.1");
            Assert.Equal("127.0.0.1", Generic.ReadConnIni("Conn", "server"));
        }
    }
}
