/*
 * Runs SqlHelper's query, command and bean-mapping calls against a TdsServer hosted inside the
 * test process. One server and one connection string are shared by every test, so each test
 * creates tables under its own names. When Submit is given a bean, it takes an operation code (1
 * insert, 2 update, 3 delete, as the asserts show) and a table name. It can also take a list of
 * fields to leave out and a list of fields for the where clause. Errors come back as null, -1 or
 * an empty string rather than as exceptions, which the last test pins down.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using BaseDll.Base.Helper;
using BaseDll.Mode.MarketVoice;
using BaseDll.Mode.SMS;
using BaseDll.Mode.TXL;
using BaseDll.Mode.Voice;
using Stubs.SqlServer;
using Xunit;

namespace BaseDll.Tests
{
    // SqlHelper against the SQL Server stand-in, started in-process on a free port
    public class SqlHelperTests
    {
        /// <summary>
        /// A static readonly initializer runs once for the class, so every test in it uses the same
        /// started server.
        /// </summary>
        private static readonly TdsServer Server = StartServer();
        /// <summary>
        /// Encrypt=false keeps SqlClient from asking for TLS when it connects.
        /// </summary>
        private static readonly string Cs = "Server=127.0.0.1," + Server.Port + ";User Id=sa;Password=any;Encrypt=false";

        private static TdsServer StartServer()
        {
            // The server is made with port 0, and the port it reports afterwards is the one built
            // into the connection string.
            TdsServer server = new TdsServer(0);
            server.Start();
            return server;
        }

        [Fact]
        public void BeanInsertUpdateReadDelete()
        {
            SqlHelper.Submit(Cs, "create table TxlGroup (GroupId int, Account text, GroupName text, Status text, CreateDate datetime)");
            TxlGroupBean bean = new TxlGroupBean { GroupId = 1, Account = "acme", GroupName = "friends", Status = "1", CreateDate = "2026/12/10 8:30" };

            // Operation 1 inserts the bean as one row, so one affected row is returned.
            Assert.Equal(1, SqlHelper.Submit(Cs, bean, 1, "TxlGroup"));
            bean.GroupName = "family";
            // Operation 2 updates the row whose GroupId equals the bean's, changing GroupName to
            // family.
            Assert.Equal(1, SqlHelper.Submit(Cs, bean, 2, "TxlGroup", whereStr: new List<string> { "GroupId" }));
            Assert.Equal(1, SqlHelper.Submit(Cs, new TxlGroupBean { GroupId = 2, GroupName = "skipped" }, 1, "TxlGroup", new List<string> { "GroupName" }));

            List<TxlGroupBean> list = SqlHelper.GetList<TxlGroupBean>(Cs, "select * from TxlGroup order by GroupId", isProperties: false);
            Assert.Equal(2, list.Count);
            Assert.Equal("family", list[0].GroupName);
            // The CreateDate text was stored in a datetime column and comes back into the string
            // property as yyyy-MM-dd HH:mm:ss.
            Assert.Equal("2026-12-10 08:30:00", list[0].CreateDate);
            Assert.Equal("", list[1].GroupName);

            // Operation 3 deletes by GroupId 1, leaving only the row with GroupId 2.
            Assert.Equal(1, SqlHelper.Submit(Cs, bean, 3, "TxlGroup", whereStr: new List<string> { "GroupId" }));
            Assert.Equal(2, SqlHelper.GetList<TxlGroupBean>(Cs, "select * from TxlGroup", isProperties: false).Single().GroupId);
        }

        [Fact]
        public void BeanUpdateAndDeleteWithoutWhereFieldsTakeTheWholeTable()
        {
            SqlHelper.Submit(Cs, "create table TxlGroupAll (GroupId int, Account text, GroupName text, Status text, CreateDate datetime)");
            SqlHelper.Submit(Cs, new TxlGroupBean { GroupId = 1, GroupName = "a" }, 1, "TxlGroupAll");
            SqlHelper.Submit(Cs, new TxlGroupBean { GroupId = 2, GroupName = "b" }, 1, "TxlGroupAll");

            // With no where fields, the update touches every row, so 2 is returned. GroupId is
            // left out, so the bean's empty id is not written over both rows.
            Assert.Equal(2, SqlHelper.Submit(Cs, new TxlGroupBean { GroupName = "x" }, 2, "TxlGroupAll", new List<string> { "GroupId" }));
            Assert.Equal(2, SqlHelper.GetScalar(Cs, "select count(*) from TxlGroupAll where GroupName = 'x'"));
            // a where field with no value: the statement fails and nothing is deleted
            Assert.Equal(-1, SqlHelper.Submit(Cs, new TxlGroupBean(), 3, "TxlGroupAll", whereStr: new List<string> { "Account" }));
            // Both rows are still there after the failed delete.
            Assert.Equal(2, SqlHelper.GetScalar(Cs, "select count(*) from TxlGroupAll"));
            // A delete with no where fields removes the whole table, two rows.
            Assert.Equal(2, SqlHelper.Submit(Cs, new TxlGroupBean(), 3, "TxlGroupAll"));
        }

        [Fact]
        public void BeanValuesKeepTheirTypesUnderAnotherCulture()
        {
            // Two create statements go in one batch, separated by a semicolon.
            SqlHelper.Submit(Cs, "create table VoiceChUser (Name text, IsActive bit, IdelChannelNum int, LastActiveTime datetime); "
                + "create table MarketVoiceChannel (Id int, Channelcode int, Channelfee decimal(10,3), Passthrough int)");
            CultureInfo old = CultureInfo.CurrentCulture;
            // de-DE writes 12.5 as 12,5 and orders date parts differently. If values were turned
            // into SQL text with the current culture, they would be misread or fail under this
            // culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                SqlHelper.Submit(Cs, new VoiceChUserBean { Name = "ch1", IsActive = true, IdelChannelNum = 3, LastActiveTime = new DateTime(2026, 12, 10, 8, 30, 0) }, 1, "VoiceChUser");
                SqlHelper.Submit(Cs, new MarketVoiceChannelBean { Id = 1, Channelfee = 12.5m }, 1, "MarketVoiceChannel");
            }
            finally
            {
                // The culture is restored even when a Submit throws, so other tests run under the
                // original culture.
                CultureInfo.CurrentCulture = old;
            }

            DataRow row = SqlHelper.GetTable(Cs, "select * from VoiceChUser").Rows[0];
            Assert.Equal(new DateTime(2026, 12, 10, 8, 30, 0), row["LastActiveTime"]);
            // The bit column holding true is compared with the int 1.
            Assert.Equal(1, row["IsActive"]);
            // The decimal 12.5 must come back as 12.5, not as 125 or a rounded value.
            Assert.Equal(12.5, SqlHelper.GetScalar(Cs, "select Channelfee from MarketVoiceChannel"));
        }

        [Fact]
        public void ScalarOfACount()
        {
            // All three rows go in through one VALUES list.
            SqlHelper.Submit(Cs, "create table SmsSign (Id int); insert into SmsSign values (1), (2), (3)");
            Assert.Equal(3, SqlHelper.GetScalar(Cs, "select count(*) from SmsSign"));
        }

        [Fact]
        public void TableListAndJsonOfASelect()
        {
            SqlHelper.Submit(Cs, "create table Channel (Id int, ChannelCode text); insert into Channel values (1, 'c1'), (2, 'c2')");

            DataTable dt = SqlHelper.GetTable(Cs, "select Id, ChannelCode from Channel order by Id");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("c2", dt.Rows[1]["ChannelCode"]);

            // GetList maps each column onto the ChannelBean property of the same name.
            List<ChannelBean> list = SqlHelper.GetList<ChannelBean>(Cs, "select * from Channel order by Id");
            Assert.Equal(2, list[1].Id);
            Assert.Equal("c2", list[1].ChannelCode);

            // GetJsonArray gives one JSON string per row, with properties in the order Id,
            // ChannelCode.
            Assert.Equal(new[] { "{\"Id\":1,\"ChannelCode\":\"c1\"}", "{\"Id\":2,\"ChannelCode\":\"c2\"}" },
                SqlHelper.GetJsonArray<ChannelBean>(Cs, "select * from Channel order by Id"));
        }

        [Fact]
        public void StoredProcedureRowsReturnValueAndRowsAffected()
        {
            SqlHelper.Submit(Cs, "create table Route (Id bigint, Tag text); insert into Route values (1, 'a'), (2, 'a'), (3, 'a')");
            // The procedure tags rows with Id at or above @MinId, selects them, and returns the
            // count of rows with that tag plus 100.
            SqlHelper.Submit(Cs, "CREATE PROCEDURE TagRoutes @MinId bigint, @Tag varchar(20) AS "
                + "update Route set Tag = @Tag where Id >= @MinId; select Id, Tag from Route where Id >= @MinId order by Id; "
                + "RETURN (select count(*) from Route where Tag = @Tag) + 100");
            // A new parameter array is built for each call, so no SqlParameter is shared between
            // commands.
            Func<string, SqlParameter[]> parms = tag => new[]
            {
                new SqlParameter("@MinId", SqlDbType.BigInt) { Value = 2L },
                new SqlParameter("@Tag", SqlDbType.VarChar, 20) { Value = tag }
            };

            // With @MinId 2, rows 2 and 3 are updated and selected, so the table has 2 rows tagged
            // b.
            DataTable dt = SqlHelper.GetTable(Cs, "TagRoutes", parms("b"));
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("b", dt.Rows[0]["Tag"]);
            // With true as the fourth argument, the RETURN value comes back. Rows 2 and 3 now
            // carry tag c, so the result is 2 + 100 = 102.
            Assert.Equal(102, SqlHelper.Submit(Cs, "TagRoutes", parms("c"), true));
            // Without the flag, Submit returns the rows the update affected, here 2.
            Assert.Equal(2, SqlHelper.Submit(Cs, "TagRoutes", parms("d")));
        }

        [Fact]
        public void IsConnectOnlyWhereAServerAnswers()
        {
            Assert.True(SqlHelper.IsConnect(Cs));
            // Binding to port 0 gets a port from the OS, and stopping the listener at once leaves
            // nothing listening there.
            System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            int port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // Connect Timeout=3 limits how long IsConnect waits before it reports false.
            Assert.False(SqlHelper.IsConnect("Server=127.0.0.1," + port + ";User Id=sa;Password=any;Encrypt=false;Connect Timeout=3"));
        }

        [Fact]
        public void BadSqlGivesNoTableMinusOneAndAnEmptyScalar()
        {
            // A query on a table that does not exist gives null from each reading call, not an
            // exception.
            Assert.Null(SqlHelper.GetTable(Cs, "select * from NoSuchTable"));
            Assert.Null(SqlHelper.GetList<TxlGroupBean>(Cs, "select * from NoSuchTable"));
            Assert.Null(SqlHelper.GetJsonArray<TxlGroupBean>(Cs, "select * from NoSuchTable"));
            Assert.Equal(-1, SqlHelper.Submit(Cs, "insert into NoSuchTable values (1)"));
            // GetScalar reports failure as an empty string, unlike the null and -1 above.
            Assert.Equal("", SqlHelper.GetScalar(Cs, "select count(*) from NoSuchTable"));
        }
    }
}
