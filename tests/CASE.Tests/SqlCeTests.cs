/*
 * Runs SQL Server Compact-style queries and writes through Datas against a signed-in test
 * company's data file, covering navigation lookups, TOP and UNION forms, ExecuteIM inserts,
 * updates and deletes, identity reseeding, server functions, date literals and case-insensitive
 * text. xUnit builds a fresh instance for each test, so the constructor signs in, reads the local
 * connection string from TELRIBEX and inserts the same three voucher rows every time, and Dispose
 * releases the company. The rows get InvID 1 to 3 in insertion order: two SAL vouchers on
 * consecutive days at midnight, then one PUR voucher on the second day in the evening. The date
 * assertions depend on those times.
 */
using System;
using System.Data;
using System.Linq;
using CASE;
using Xunit;

namespace CASE.Tests
{
    /// <summary>
    /// The SQL Server Compact forms the program's SQL uses, run through Datas on a company's data
    /// file (the SQL Server Compact stand-in over SQLite).
    /// </summary>
    public class SqlCeTests : IDisposable
    {
        private readonly TestCompany company = new TestCompany();
        private readonly string conn;

        public SqlCeTests()
        {
            // Signing in must come first, because it sets the TELRIBEX connection string and
            // server type that every Datas call below reads.
            company.SignIn(TestCompany.UserPassword);
            conn = TELRIBEX.ConnStrLOC;
            // Row 1 is at midnight, so both a '<=' of its own day and an '=' on that day match it.
            Insert("SAL", "S", 1, new DateTime(2027, 3, 14, 0, 0, 0), "100.50", "Both");
            Insert("SAL", "S", 2, new DateTime(2027, 3, 15, 0, 0, 0), "200", "Both");
            // This row's evening time keeps it inside the whole-day range for its day but above
            // the midday cutoff used in the date test.
            Insert("PUR", "P", 1, new DateTime(2027, 3, 15, 18, 30, 0), "50.25", "None");
        }

        public void Dispose()
        {
            company.Dispose();
        }

        /// <summary>
        /// Builds the FnV name/value table that ExecuteIM takes and inserts it in mode "A". The
        /// assertion expects "1", so a failed insert stops the test here rather than later.
        /// </summary>
        private void Insert(string type, string code, int no, DateTime date, string amount, string affected)
        {
            DataTable fields = new DataTable("FnV");
            fields.Columns.Add("FldName", typeof(string));
            fields.Columns.Add("FldVal", typeof(string));
            fields.Rows.Add(Datas.ReturnDataRow(fields, "InvoiceType", type));
            fields.Rows.Add(Datas.ReturnDataRow(fields, "InvoiceCode", code));
            fields.Rows.Add(Datas.ReturnDataRow(fields, "InvoiceNo", no.ToString()));
            // The date goes in as the current culture's DateTime.ToString text, so the store has
            // to parse that form back.
            fields.Rows.Add(Datas.ReturnDataRow(fields, "InvoiceDate", date.ToString()));
            fields.Rows.Add(Datas.ReturnDataRow(fields, "NetAmount", amount));
            fields.Rows.Add(Datas.ReturnDataRow(fields, "AcctStockAffected", affected));
            fields.Rows.Add(Datas.ReturnDataRow(fields, "IsLocked", "False"));
            Assert.Equal("1", Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchM", ref fields, conn, "A"));
        }

        /// <summary>
        /// An empty navigation mode and key column make GetDataTable run the given SQL as it
        /// stands.
        /// </summary>
        private DataTable Query(string sql)
        {
            return Datas.GetDataTable(TELRIBEX.SERVERTYPE, sql, "", "tblVouchM", "", conn);
        }

        [Fact]
        public void TopAndTheNavigationQueriesReturnOneRowInOrder()
        {
            // FIRST and LAST order by InvID, so with rows 1 to 3 they return 1 and 3.
            Assert.Equal(1, (int)Datas.GetDataTable(TELRIBEX.SERVERTYPE, "", "FIRST", "tblVouchM", "InvID", conn).Rows[0]["InvID"]);
            Assert.Equal(3, (int)Datas.GetDataTable(TELRIBEX.SERVERTYPE, "", "LAST", "tblVouchM", "InvID", conn).Rows[0]["InvID"]);
            // NEXT takes the key column and a current value: from InvID 2 the next row is 3.
            Assert.Equal(3, (int)Datas.GetDataTable(TELRIBEX.SERVERTYPE, "", "NEXT", "tblVouchM", "InvID", conn, "InvID", "2").Rows[0]["InvID"]);
            // The extra filter limits PREV to SAL rows: from InvID 2 the previous SAL row is 1.
            Assert.Equal(1, (int)Datas.GetDataTable(TELRIBEX.SERVERTYPE, "", "PREV", "tblVouchM", "InvID", conn, "InvID", "2", "InvoiceType = 'SAL'").Rows[0]["InvID"]);
            // At the last row NEXT returns an empty table rather than wrapping around.
            Assert.Empty(Datas.GetDataTable(TELRIBEX.SERVERTYPE, "", "NEXT", "tblVouchM", "InvID", conn, "InvID", "3").Rows);

            // The only P/PUR voucher is number 1, so the next number handed out is "2".
            Assert.Equal("2", MyLocal.GetNewInvoiceNo(conn, "P", "PUR"));
            Assert.Single(Query("Select TOP 1 InvoiceNo from tblVouchM order by InvoiceNo desc").Rows);
            // Each half yields one row: MAX(InvID) is 3 and MAX(InvoiceNo) is 2. Ordering by
            // tblName puts "No" before "tblVouchM".
            DataTable union = Query("(Select top(1) Convert(Nvarchar,MAX(InvID)) as ID,'tblVouchM' as tblName from tblVouchM Union ALL " +
                                    "Select top(1) Convert(Nvarchar,MAX(InvoiceNo)) as ID,'No' as tblName from tblVouchM ) order by tblName");
            Assert.Equal(new[] { "No:2", "tblVouchM:3" }, union.Rows.Cast<DataRow>().Select(r => r["tblName"] + ":" + r["ID"]));
            // A TOP 2 subquery inside IN picks InvID 1 and 2, so two rows come back.
            Assert.Equal(2, Query("Select * from tblVouchM where InvID in (Select top 2 InvID from tblVouchM order by InvID)").Rows.Count);
        }

        [Fact]
        public void ExecuteIMWritesWithoutIntoOrFromAndIdentitiesReseed()
        {
            DataTable fields = new DataTable("FnV");
            fields.Columns.Add("FldName", typeof(string));
            fields.Columns.Add("FldVal", typeof(string));
            fields.Rows.Add(Datas.ReturnDataRow(fields, "NetAmount", "75"));
            fields.Rows.Add(Datas.ReturnDataRow(fields, "IsLocked", "True"));
            // Mode "M" updates every row matching the condition and returns the count: both SAL
            // rows, so "2".
            Assert.Equal("2", Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchM", ref fields, conn, "M", "InvoiceType = 'SAL'"));
            DataTable rows = Query("Select NetAmount, IsLocked from tblVouchM where InvoiceType = 'SAL'");
            // NetAmount comes back as a decimal with two places, so 75 reads as 75.00m.
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal(75.00m, r["NetAmount"]));
            Assert.Equal("True", rows.Rows[0]["IsLocked"].ToString());
            // The "True" text was stored as a bit, so the filter IsLocked = 1 counts both updated
            // rows.
            Assert.Equal(2, Datas.CountRecordInTable(conn, "tblVouchM", TELRIBEX.SERVERTYPE, "IsLocked = 1"));

            // Mode "D" deletes by the condition and reports one row removed.
            Assert.Equal("1", Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchM", ref fields, conn, "D", "InvID = 3"));
            // After reseeding to 9, the next insert gets InvID 10, whatever the highest remaining
            // InvID is.
            MyLocal.ReSeedIdentityCol("COMPACT", "tblVouchM", "InvID", "9");
            Insert("PUR", "P", 2, DateTime.Today, "1", "Both");
            Assert.Equal("10", MyLocal.GetMyTablesLastAID("tblVouchM", "InvID"));
            // A failing statement returns the text "Error" instead of throwing.
            Assert.Equal("Error", Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, "INSERT tblNoSuchTable(A) VALUES (1)", conn));
        }

        [Fact]
        public void ServerFunctionsAndStringConcatenationWork()
        {
            // One row (InvID 1) exercises string concatenation, CONVERT styles, DATEPART, DATEADD,
            // ISNULL, LEN and CAST.
            DataRow r = Query("Select InvoiceCode + '-' + Convert(Nvarchar, InvoiceNo) as No, CONVERT(nvarchar, InvoiceDate, 103) as D103, " +
                              "Convert(Nvarchar, InvoiceDate, 106) as D106, CONVERT(Nvarchar, InvoiceDate, 112) + ' ' + CONVERT(Nvarchar, InvoiceDate, 108) as D112, " +
                              "DATEPART(month, InvoiceDate) as M, DATEADD(day, 1, InvoiceDate) as Next, ISNULL(NULL, 'none') as N, LEN(InvoiceCode) as L, " +
                              "CAST(NetAmount AS decimal(18,2)) as C, CONVERT(bigint, '12') as B from tblVouchM where InvID = 1").Rows[0];
            Assert.Equal("S-1", r["No"]);
            // Style 103 is day/month/year with slashes, and style 106 is day, short month name and
            // year.
            Assert.Equal("14/03/2027", r["D103"]);
            Assert.Equal("14 Mar 2027", r["D106"]);
            // Style 112 (yyyymmdd) joined with style 108 (hh:mm:ss) gives a sortable text stamp.
            // The midnight row shows 00:00:00.
            Assert.Equal("20270314 00:00:00", r["D112"]);
            Assert.Equal(3, Convert.ToInt32(r["M"]));
            // The DATEADD result is compared as text in the same yyyymmdd hh:mm:ss form, one day
            // after row 1's date.
            Assert.Equal("20270315 00:00:00", r["Next"]);
            Assert.Equal("none", r["N"]);
            Assert.Equal(1, Convert.ToInt32(r["L"]));
            Assert.Equal(100.5m, Convert.ToDecimal(r["C"]));
            Assert.Equal(12, Convert.ToInt64(r["B"]));
            // Invoice numbers are 1, 2 and 1, so a LIKE built from concatenated pieces matches
            // only number 2.
            Assert.Single(Query("Select * from tblVouchM where InvoiceNo like '%' + '2' + '%'").Rows);
        }

        [Fact]
        public void DatesCompareWithTheCodesLiteralsAndTextComparesWithoutCase()
        {
            DataRow first = Query("Select InvoiceDate, NetAmount from tblVouchM where InvID = 1").Rows[0];
            Assert.Equal(new DateTime(2027, 3, 14), first["InvoiceDate"]);
            // The amount written as "100.50" reads back with its trailing zero.
            Assert.Equal("100.50", first["NetAmount"].ToString());

            // Plain yyyymmdd literals compare as dates: from the second day onward both row 2
            // (midnight) and row 3 (evening) qualify.
            Assert.Equal(2, Query("Select * from tblVouchM where InvoiceDate >= '20270315'").Rows.Count);
            // A bare date literal means midnight, so '<=' on the first day matches only row 1,
            // which sits exactly at midnight.
            Assert.Equal(1, Query("Select * from tblVouchM where InvoiceDate <= '20270314'").Rows.Count);
            // The range from the day's start to one second before the next day catches both
            // second-day rows whatever their time.
            Assert.Equal(2, Query("Select * from tblVouchM where InvoiceDate between '20270315' and DATEADD(second,-1,DATEADD(day,1,'20270315'))").Rows.Count);
            // Only the evening row is after midday.
            Assert.Equal(1, Query("Select * from tblVouchM where InvoiceDate > '20270315 12:00:00'").Rows.Count);
            // A slash-separated literal is read as the same date as the yyyymmdd form.
            Assert.Equal(1, Query("Select * from tblVouchM where InvoiceDate = '2027/03/14'").Rows.Count);

            // Text comparison ignores case: 'sal' matches SAL and 'BOTH' matches Both, so both SAL
            // rows count.
            Assert.Equal(2, Query("Select * from tblVouchM where InvoiceType = 'sal' and AcctStockAffected = 'BOTH'").Rows.Count);
            // A literal on the left of IN is compared against each listed column, again without
            // case, so only the PUR row matches.
            Assert.Equal(1, Query("Select * from tblVouchM where 'pur' in (InvoiceType, InvoiceCode)").Rows.Count);
        }
    }
}
