/*
 * Drives the Tools menu's maintenance and query analyser windows, and the start's Leftover.txt
 * handling, against a fresh TestCompany per test, then checks the data, master and resources
 * databases with SQL. Each test signs in first, most seed the same vouchers through Fixtures, and
 * they open a window through Open. Button handlers are then called by name through UI, and shown
 * messages are read through Dialogs. Tests that need the developer group set
 * TELRIBEX.LOCAL_USER_GROUP after sign-in and before the window opens. The update test also runs a
 * local HTTP server process fed from a temporary file.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using CASE;
using CASE.tools;
using CASE.Transections;
using Xunit;
using static CASE.Tests.Db;

namespace CASE.Tests
{
    /// <summary>The Tools menu's windows (maintenance, query analyser) and the start's Leftover.txt operations.</summary>
    public class MaintenanceTests
    {
        /// <summary>
        /// Returns the first column of the first row, so it only suits queries that return at least
        /// one row; without a connection string it goes to Query's default database.
        /// </summary>
        private static object Value(string sql, string conn = null)
        {
            // Rows[0] throws when the query returns nothing, which fails the test at that point
            // instead of comparing against null.
            return Query(sql, conn).Rows[0][0];
        }

        /// <summary>
        /// Accounts Cash (opening 1000), Ravi Traders, Sales, Purchase; item Soap; the GST sale
        /// and purchase types; sales S-1, S-2, S-2 again and S-4, and purchase P-1.
        /// </summary>
        private static void Fixtures()
        {
            // Account types differ so the rows act as cash, party, sales and purchase accounts.
            // Only Cash has an opening balance, which lets the year transfer show opening and
            // movement apart.
            Sql("INSERT INTO tblAccounts (AcctID, AcctName, AcctType, OpeningBalance, TotalDebit, TotalCredit) VALUES (1, 'Cash', 5, 1000, 0, 0)");
            Sql("INSERT INTO tblAccounts (AcctID, AcctName, AcctType, OpeningBalance, TotalDebit, TotalCredit) VALUES (2, 'Ravi Traders', 6, 0, 0, 0)");
            Sql("INSERT INTO tblAccounts (AcctID, AcctName, AcctType, OpeningBalance, TotalDebit, TotalCredit) VALUES (3, 'Sales', 8, 0, 0, 0)");
            Sql("INSERT INTO tblAccounts (AcctID, AcctName, AcctType, OpeningBalance, TotalDebit, TotalCredit) VALUES (4, 'Purchase', 9, 0, 0, 0)");
            Sql("INSERT INTO tblItems (ItemID, ItemName, ItemType, OpenStock, TotalSale, TotalPurchase) VALUES (1, 'Soap', 'Product', 0, 0, 0)");
            Sql("INSERT INTO tblVoucherMaster (VoucherID, VoucherName, VoucherType, VoucherCode, VoucherTaxes, SNo) VALUES (1, 'Sales GST', 'SAL', 'S', 'GST', 1)");
            Sql("INSERT INTO tblVoucherMaster (VoucherID, VoucherName, VoucherType, VoucherCode, VoucherTaxes, SNo) VALUES (2, 'Purchase GST', 'PUR', 'P', 'GST', 2)");
            // InvID counts 1 to 4 while invoice numbers follow 1, 2, 2, 4. This gives the
            // duplicate and missing-number tests a repeated number 2 (InvIDs 2 and 3) and a gap at
            // 3.
            int invID = 0;
            foreach (int no in new[] { 1, 2, 2, 4 })
            {
                invID++;
                // Each sale debits the party 118 and credits account 3 with 100 for one Soap. The
                // four sales therefore total 472 debit on the party and 400 credit on sales.
                Sql("INSERT INTO tblVouchM (InvID, InvoiceType, InvoiceCode, InvoiceNo, InvoiceDate, PartyID, NetAmount) VALUES (" + invID + ", 'SAL', 'S', " + no + ", '20270301', 2, 118)");
                Sql("INSERT INTO tblVouchT (InvID, InvoiceType, InvoiceCode, InvoiceNo, PartyID, DrCr, NetAmount) VALUES (" + invID + ", 'SAL', 'S', " + no + ", 2, 'D', 118)");
                Sql("INSERT INTO tblVouchT (InvID, InvoiceType, InvoiceCode, InvoiceNo, PartyID, ItemID, DrCr, Qty, NetAmount) VALUES (" + invID + ", 'SAL', 'S', " + no + ", 3, 1, 'C', 1, 100)");
            }
            // The single purchase credits the party 400 and debits account 4 with 400 for 8 Soap,
            // so stock bought is 8 against 4 sold.
            Sql("INSERT INTO tblVouchM (InvID, InvoiceType, InvoiceCode, InvoiceNo, InvoiceDate, PartyID, NetAmount) VALUES (5, 'PUR', 'P', 1, '20270302', 2, 400)");
            Sql("INSERT INTO tblVouchT (InvID, InvoiceType, InvoiceCode, InvoiceNo, PartyID, DrCr, NetAmount) VALUES (5, 'PUR', 'P', 1, 2, 'C', 400)");
            Sql("INSERT INTO tblVouchT (InvID, InvoiceType, InvoiceCode, InvoiceNo, PartyID, ItemID, DrCr, Qty, NetAmount) VALUES (5, 'PUR', 'P', 1, 4, 1, 'D', 8, 400)");
        }

        /// <summary>Shows the main window and opens a Tools menu item's window in it.</summary>
        private static T Open<T>(mdiMain main, string menu) where T : Form
        {
            // The menu handler needs the main window loaded, and DoEvents lets the new child
            // window finish showing before MdiChildren is read.
            UI.Load(main);
            UI.Call(main, menu);
            Application.DoEvents();
            // Last picks the newest child of the type in case an earlier one is still open.
            return main.MdiChildren.OfType<T>().Last();
        }

        [Fact]
        public void RefreshAccountsRecomputesTotalsAndStockFromTheVouchers()
        {
            using (TestCompany company = new TestCompany())
            {
                company.SignIn(TestCompany.UserPassword);
                Fixtures();
                // Both totals are spoiled first, so matching figures afterwards can only come from
                // recomputing the vouchers.
                Sql("UPDATE tblAccounts SET TotalDebit = 999, TotalCredit = 999");
                using (mdiMain main = new mdiMain())
                {
                    frmMaintanance form = Open<frmMaintanance>(main, "mnuMaintenance_Click");
                    Dialogs.Reset();
                    UI.Call(form, "btnRefAccounts_Click");
                    Assert.Equal("Done", Dialogs.All);
                }
                DataTable accounts = Query("SELECT AcctName, TotalDebit, TotalCredit FROM tblAccounts ORDER BY AcctID");
                // Worked figures: the party gets 4 × 118 = 472 debit and 400 credit from the
                // purchase, sales get 4 × 100 = 400 credit, and purchase gets 400 debit. Cash has
                // no voucher lines, so its 999s drop to 0.
                Assert.Equal(new[] { "Cash 0 0", "Ravi Traders 472 400", "Sales 0 400", "Purchase 400 0" },
                    accounts.Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0") + " " + Convert.ToDecimal(r[2]).ToString("0")));
                DataRow soap = Query("SELECT TotalSale, TotalPurchase FROM tblItems").Rows[0];
                // Item totals add line quantities: four sales of 1 make 4, and the purchase adds
                // 8.
                Assert.Equal(4m, Convert.ToDecimal(soap["TotalSale"]));
                Assert.Equal(8m, Convert.ToDecimal(soap["TotalPurchase"]));
            }
        }

        [Fact]
        public void TransferToTheNewYearCarriesMastersAndClosingBalancesAndSignInLandsThere()
        {
            using (TestCompany company = new TestCompany())
            {
                // A company whose year 2025-26 has ended: its sign-in opens that year on 31 March 2026.
                File.Move(Path.Combine(company.Folder, "Data2627.sdf"), Path.Combine(company.Folder, "Data2526.sdf"));
                company.SignIn(TestCompany.UserPassword);
                // The financial and book start dates in the master database are moved back one
                // year, and the sign-in that follows reads them again.
                Sql("UPDATE tblCompany SET CompFYSD = '20250401', CompBSD = '20250401'", TELRIBEX.MasterConnStrLOC);
                company.SignIn(TestCompany.UserPassword);
                Assert.Contains("Data2526", TELRIBEX.ConnStrLOC);
                Fixtures();
                // An extra non-default group checks that user groups are carried over along with
                // the 11 default ones.
                Sql("INSERT INTO tblGroups (GrCode, GrName, GrType, GrParent, GrLevel, DrCr, IsDefault) VALUES (12, 'Local Debtors', 'Sundry Debtors', 6, 1, 'Dr', 0)");
                using (mdiMain main = new mdiMain())
                {
                    frmMaintanance form = Open<frmMaintanance>(main, "mnuMaintenance_Click");
                    UI.Call(form, "btnTransferNewYear_Click");
                }
                // After the transfer, the master record's year start has advanced by one year.
                Assert.Equal(new DateTime(2026, 4, 1), Convert.ToDateTime(Value("SELECT CompFYSD FROM tblCompany", TELRIBEX.MasterConnStrLOC)));

                // Signing in again must now select the new year's data file, which the transfer
                // creates.
                company.SignIn(TestCompany.UserPassword);
                Assert.Contains("Data2627", TELRIBEX.ConnStrLOC);
                using (mdiMain main = new mdiMain())
                {
                    UI.Load(main);
                    Assert.EndsWith("Financial Year 01/04/2026 to 31/03/2027", main.Text);
                }
                DataTable accounts = Query("SELECT AcctName, OpeningBalance, TotalDebit, TotalCredit FROM tblAccounts ORDER BY AcctID");
                // Opening balances are the old closing balances, opening + debit − credit. That
                // gives Cash 1000, the party 0 + 472 − 400 = 72, Sales −400 and Purchase 400, with
                // totals cleared to 0.
                Assert.Equal(new[] { "Cash 1000 0 0", "Ravi Traders 72 0 0", "Sales -400 0 0", "Purchase 400 0 0" },
                    accounts.Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0") + " " + Convert.ToDecimal(r[2]).ToString("0") + " " + Convert.ToDecimal(r[3]).ToString("0")));
                Assert.Equal("Soap", Value("SELECT ItemName FROM tblItems WHERE ItemID = 1"));
                Assert.Equal(2L, Convert.ToInt64(Value("SELECT COUNT(*) FROM tblVoucherMaster")));
                Assert.Equal("Local Debtors", Value("SELECT GrName FROM tblGroups WHERE GrCode = 12"));
                Assert.Equal(12L, Convert.ToInt64(Value("SELECT COUNT(*) FROM tblGroups")));
                // Masters, voucher types and groups are carried, but no invoice is, so the new
                // year starts with an empty voucher table.
                Assert.Equal(0L, Convert.ToInt64(Value("SELECT COUNT(*) FROM tblVouchM")));
                Sql("INSERT INTO tblAccounts (AcctName) VALUES ('Bank')");
                // The next account gets ID 5, so numbering in the new file continues after the
                // highest carried ID 4 rather than restarting.
                Assert.Equal(5, Convert.ToInt32(Value("SELECT AcctID FROM tblAccounts WHERE AcctName = 'Bank'")));
            }
        }

        [Fact]
        public void ResetCentralisedIDsSetsEachTablesLastIDToItsHighestID()
        {
            using (TestCompany company = new TestCompany())
            {
                company.SignIn(TestCompany.UserPassword);
                Fixtures();
                using (mdiMain main = new mdiMain())
                {
                    frmMaintanance form = Open<frmMaintanance>(main, "mnuMaintenance_Click");
                    Dialogs.Reset();
                    UI.Call(form, "btnResetAIDs_Click");
                    Assert.Equal("Done", Dialogs.All);
                }
                // LastID lives in the master database's tblDATAMasters, one row per table name.
                DataTable ids = Query("SELECT tblName, LastID FROM tblDATAMasters WHERE tblName IN ('tblAccounts', 'tblItems', 'tblVoucherMaster', 'tblGroups', 'tblMailData') ORDER BY tblName", TELRIBEX.MasterConnStrLOC);
                // Each LastID is the table's highest ID: 4 accounts, 11 default groups, 1 item and
                // 2 voucher types. The empty tblMailData gets 0.
                Assert.Equal(new[] { "tblAccounts 4", "tblGroups 11", "tblItems 1", "tblMailData 0", "tblVoucherMaster 2" }, ids.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
            }
        }

        [Fact]
        public void DuplicateInvoiceNumbersAreListedAndADoubleClickOpensTheVoucherInItsWindow()
        {
            using (TestCompany company = new TestCompany())
            {
                company.SignIn(TestCompany.UserPassword);
                Fixtures();
                using (mdiMain main = new mdiMain())
                {
                    frmMaintanance form = Open<frmMaintanance>(main, "mnuMaintenance_Click");
                    // The check lists vouchers sharing type, code and number, and shows the report
                    // grid that is hidden until then.
                    UI.Call(form, "btnCHeckDuplicate_Click");
                    DataGridView grid = UI.Get<DataGridView>(form, "dgvReport");
                    Assert.True(grid.Visible);
                    // InvIDs 2 and 3 both carry sales number 2, shown as code and number joined by
                    // a dash.
                    Assert.Equal(new[] { "2 S-2", "3 S-2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["InvID"].Value + " " + r.Cells["InvNo"].Value));
                    Assert.Contains("2 duplicate records found", UI.Get<ListBox>(form, "lsbxResults").Items.Cast<string>());

                    // Row 1 is InvID 3. Double-clicking it must open that voucher in the GST
                    // invoice window, with the type and the name taken from tblVoucherMaster.
                    UI.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(grid.Columns["InvNo"].Index, 1));
                    frmInvoiceGST invoice = main.MdiChildren.OfType<frmInvoiceGST>().Single();
                    Assert.Equal(3, invoice.InvoiceID);
                    Assert.Equal("SAL", invoice.InvoiceType);
                    Assert.Equal("Sales GST", invoice.InvoiceName);
                }
            }
        }

        [Fact]
        public void MissingVoucherNumbersAreListedByVoucherType()
        {
            using (TestCompany company = new TestCompany())
            {
                company.SignIn(TestCompany.UserPassword);
                Fixtures();
                // A second purchase numbered 4 opens a gap of 2 and 3 in the purchase series,
                // beside the sales gap at 3.
                Sql("INSERT INTO tblVouchM (InvID, InvoiceType, InvoiceCode, InvoiceNo, PartyID) VALUES (6, 'PUR', 'P', 4, 2)");
                using (mdiMain main = new mdiMain())
                {
                    frmMaintanance form = Open<frmMaintanance>(main, "mnuMaintenance_Click");
                    UI.Call(form, "btnMissingVOuchers_Click");
                    Assert.True(UI.Get<GroupBox>(form, "grpbxMissing").Visible);
                    DataGridView grid = UI.Get<DataGridView>(form, "dgvMissing");
                    // Gaps run from 1 up to each series' highest number, listed per type: sales
                    // miss 3, and purchases miss 2 and 3.
                    Assert.Equal(new[] { "SAL S 3", "PUR P 2", "PUR P 3" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["InvType"].Value + " " + r.Cells["InvCode"].Value + " " + r.Cells["InvNo"].Value));
                }
            }
        }

        [Fact]
        public void CompactRewritesTheDataFileWithoutItsFreeSpace()
        {
            using (TestCompany company = new TestCompany())
            {
                company.SignIn(TestCompany.UserPassword);
                Fixtures();
                // About 400000 characters go in through 100 rows of 4000 and are then deleted. The
                // file keeps that space until it is compacted.
                string body = new string('x', 4000);
                for (int i = 0; i < 100; i++)
                    Sql("INSERT INTO tblMailData (ReportName, Body) VALUES ('r', '" + body + "')");
                Sql("DELETE FROM tblMailData");
                // The pattern finds the current year's data file whatever its extension, and
                // Single fails if there is more than one.
                string file = Directory.GetFiles(company.Folder, "Data2627.*").Single();
                long before = new FileInfo(file).Length;
                using (mdiMain main = new mdiMain())
                {
                    frmMaintanance form = Open<frmMaintanance>(main, "mnuMaintenance_Click");
                    Dialogs.Reset();
                    UI.Call(form, "btnCompact_Click");
                    Assert.Equal("Compact Successfully Done", Dialogs.All);
                }
                // The file must shrink by over 300000 bytes, which only happens if the freed rows'
                // space was dropped.
                Assert.True(new FileInfo(file).Length < before - 300000);
                // The four accounts must still be readable after the rewrite.
                Assert.Equal(4L, Convert.ToInt64(Value("SELECT COUNT(*) FROM tblAccounts")));
            }
        }
    

        /// <summary>
        /// Starts the stand-in update server (stubs/updateserver.py) on port 80 with the given
        /// updates; the code's host name reaches it through the /etc/hosts entry .ci/run makes.
        /// </summary>
        private static Process StartUpdateServer(string updatesFile)
        {
            // Walks up five folders from the test assembly to reach the repository root holding
            // the server script.
            string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(MaintenanceTests).Assembly.Location), "../../../../.."));
            Process server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", "updateserver.py") + "\" \"" + updatesFile + "\"") { UseShellExecute = false });
            // Polls a TCP connect up to 50 times, 100 ms apart, giving the server about five
            // seconds. The first connection that opens means it is listening.
            for (int i = 0; i < 50; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", 80))
                        return server;
                }
                catch (SocketException)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
            // On timeout the process is killed so it does not outlive the test, and the test fails
            // with the exception.
            server.Kill();
            throw new InvalidOperationException("The stand-in update server did not start.");
        }

        [Fact]
        public void CheckUpdatesRunsTheServersNewerUpdatesOnTheirFilesAndTheAutomaticModeCloses()
        {
            // Each line the test writes to this file is one update: a timestamp, a tab, the target
            // database (data, master or resources), a tab and the SQL to run.
            string updates = Path.GetTempFileName();
            using (TestCompany company = new TestCompany())
            using (Process server = StartUpdateServer(updates))
            {
                try
                {
                    company.SignIn(TestCompany.UserPassword);
                    Fixtures();
                    // Both updates are dated in the past yet still newer than a company that has
                    // never updated, so the first check runs both, one on each database.
                    File.WriteAllText(updates, "20200101 10:00:00\tdata\tUPDATE tblAccounts SET AcctName = 'Cash in Hand' WHERE AcctID = 1\n" +
                        "20210101 10:00:00\tmaster\tUPDATE tblCompany SET CompPin = '110001'\n");
                    using (mdiMain main = new mdiMain())
                    {
                        frmMaintanance form = Open<frmMaintanance>(main, "mnuMaintenance_Click");
                        UI.Call(form, "btnDUNV_Click");
                        Assert.Equal("Cash in Hand", Value("SELECT AcctName FROM tblAccounts WHERE AcctID = 1"));
                        Assert.Equal("110001", Value("SELECT CompPin FROM tblCompany", TELRIBEX.MasterConnStrLOC));
                        // A successful run stores today as the last update date in tblMyUpdates.
                        Assert.Equal(DateTime.Now.Date, Convert.ToDateTime(Value("SELECT DUdt FROM tblMyUpdates")).Date);
                        ListBox results = UI.Get<ListBox>(form, "lsbxResults");
                        Assert.Equal(new[] { "Checking Updates........", "Updation Started.....", "Updation Successfully Done", " -- END -- " }, results.Items.Cast<string>());

                        // A second check finds nothing newer than the date just stored.
                        UI.Call(form, "btnDUNV_Click");
                        Assert.Contains("No Updates found...", results.Items.Cast<string>());

                        // A check at 15:30 stored its afternoon time: an update of 12:00 is not asked for again.
                        string today = DateTime.Now.ToString("yyyyMMdd");
                        // The stored time matters, not only the day: a 12:00 update is older than
                        // the 15:30 check, so it is skipped and the name stays as it was.
                        Sql("UPDATE tblMyUpdates SET DUdt = '" + today + " 15:30:00'");
                        File.AppendAllText(updates, today + " 12:00:00\tdata\tUPDATE tblAccounts SET AcctName = 'Cash' WHERE AcctID = 1\n");
                        UI.Call(form, "btnDUNV_Click");
                        Assert.Contains("No Updates found...", results.Items.Cast<string>());
                        Assert.Equal("Cash in Hand", Value("SELECT AcctName FROM tblAccounts WHERE AcctID = 1"));

                        // The far-future timestamp keeps this update newer than any stored check
                        // date.
                        File.AppendAllText(updates, "20991231 10:00:00\tresources\tUPDATE States SET Name = 'Delhi NCR' WHERE Name = 'Delhi'\n");
                        // In automatic mode, loading the form runs the check by itself and then
                        // disposes the form.
                        frmMaintanance automatic = new frmMaintanance { UpdateMode = "automatic" };
                        UI.Load(automatic);
                        Assert.True(automatic.IsDisposed);
                        Assert.Equal(1L, Convert.ToInt64(Value("SELECT COUNT(*) FROM States WHERE Name = 'Delhi NCR'", TELRIBEX.ResourcesConnStrLOC)));

                        // An update that fails is reported and asked for again: the last update date stays.
                        File.AppendAllText(updates, "20991231 11:00:00\tdata\tUPDATE tblNoSuchTable SET Name = ''\n");
                        // The stored date is kept before the failing update, to compare after it.
                        object checkedAt = Value("SELECT DUdt FROM tblMyUpdates");
                        Dialogs.Reset();
                        UI.Call(form, "btnDUNV_Click");
                        Assert.Equal("Updation Failed", Dialogs.All);
                        Assert.DoesNotContain("Updation Successfully Done", results.Items.Cast<string>());
                        Assert.Equal(checkedAt, Value("SELECT DUdt FROM tblMyUpdates"));

                        // Killing the server and waiting for exit makes the next check fail to
                        // connect, which must show a message instead of reporting success.
                        server.Kill();
                        server.WaitForExit();
                        Dialogs.Reset();
                        UI.Call(form, "btnDUNV_Click");                 // the server can't be reached
                        Assert.NotEmpty(Dialogs.Shown);
                        Assert.DoesNotContain("Updation Successfully Done", results.Items.Cast<string>());
                    }
                }
                finally
                {
                    // The resources change is reverted even when an assertion fails, and the
                    // server is stopped only if it is still running.
                    Sql("UPDATE States SET Name = 'Delhi' WHERE Name = 'Delhi NCR'", TELRIBEX.ResourcesConnStrLOC);
                    if (!server.HasExited) server.Kill();
                    File.Delete(updates);
                }
            }
        }
    

        [Fact]
        public void QueryAnalyserClosesForOtherThanTheDeveloperGroup()
        {
            using (TestCompany company = new TestCompany())
            {
                // The manager sign-in is not in the developer group, so the window opens and
                // closes again without staying among the children.
                company.SignIn(TestCompany.ManagerPassword);
                using (mdiMain main = new mdiMain())
                {
                    UI.Load(main);
                    UI.Call(main, "mnuQueryAnalyser_Click");
                    Application.DoEvents();
                    Assert.Empty(main.MdiChildren.OfType<frmQueryAnalyser>());
                }
            }
        }
    

        /// <summary>Presses F5 in the query box, as the user runs a query.</summary>
        private static void PressF5(frmQueryAnalyser form)
        {
            // The query box gets focus and DoEvents handles it before the key arrives, as when the
            // user types there.
            TextBox query = UI.Get<TextBox>(form, "tbxQuery");
            query.Focus();
            Application.DoEvents();
            // 0x100 is the Windows key-down message, sent with F5 as its key code to the query
            // box's handle. ProcessCmdKey is then called directly with it.
            Message key = Message.Create(query.Handle, 0x100, (IntPtr)Keys.F5, IntPtr.Zero);
            UI.Call(form, "ProcessCmdKey", key, Keys.F5);
        }

        private static string[] Listed(ListBox list)
        {
            // GetItemText gives the displayed text even when the list is bound to data rows
            // instead of strings.
            return list.Items.Cast<object>().Select(list.GetItemText).ToArray();
        }

        [Fact]
        public void QueryAnalyserListsTablesAndColumnsOfTheChosenFileAndRunsTheQueryOnF5()
        {
            using (TestCompany company = new TestCompany())
            {
                company.SignIn(TestCompany.ManagerPassword);
                Fixtures();
                // The developer group is set after sign-in, since sign-in would set it again.
                TELRIBEX.LOCAL_USER_GROUP = "DEV";
                using (mdiMain main = new mdiMain())
                {
                    frmQueryAnalyser form = Open<frmQueryAnalyser>(main, "mnuQueryAnalyser_Click");
                    ListBox tables = UI.Get<ListBox>(form, "lstbxTableName");
                    Assert.Contains("tblVouchM", Listed(tables));
                    // Each radio button switches the table list to another database: master,
                    // resources or back to data.
                    UI.Get<RadioButton>(form, "rbtnMaster").Checked = true;
                    Assert.Contains("tblCompany", Listed(tables));
                    UI.Get<RadioButton>(form, "rbtnResources").Checked = true;
                    Assert.Contains("States", Listed(tables));
                    UI.Get<RadioButton>(form, "rbtnData").Checked = true;

                    // Choosing a table fills the column list, which starts with the key column
                    // AcctID.
                    tables.SelectedIndex = Listed(tables).ToList().IndexOf("tblAccounts");
                    Assert.Equal("AcctID", Listed(UI.Get<ListBox>(form, "lstbxColumnName"))[0]);
                    // The button puts a query on the chosen table into the box, and F5 then shows
                    // its four rows.
                    UI.Call(form, "btnSelect_Click");
                    PressF5(form);
                    Assert.Equal(4, UI.Get<DataGridView>(form, "dgvQuery").Rows.Count);
                    Assert.Equal("4 Records found.", UI.Text(form, "lblStatus"));

                    UI.Type(form, "tbxQuery", "UPDATE tblAccounts SET OpeningBalance = 5 WHERE AcctID > 2");
                    PressF5(form);
                    Assert.Equal("Query has been executed successfully.", UI.Text(form, "tbxErrorMsg"));
                    // The update touches accounts 3 and 4, the only IDs above 2, so two rows are
                    // reported.
                    Assert.Equal("2 Records effected.", UI.Text(form, "lblStatus"));

                    UI.Type(form, "tbxQuery", "SELECT * FROM tblNothing");
                    PressF5(form);
                    // An unknown table reports the database error, which names the table.
                    Assert.Contains("tblNothing", UI.Text(form, "tbxErrorMsg"));

                    // The error box is cleared too, so the CommandText message can only come from
                    // this run. With an empty query the grid loses its data.
                    UI.Type(form, "tbxQuery", "");
                    UI.Type(form, "tbxErrorMsg", "");
                    PressF5(form);
                    Assert.Null(UI.Get<DataGridView>(form, "dgvQuery").DataSource);
                    Assert.Contains("CommandText", UI.Text(form, "tbxErrorMsg"));
                }
            }
        }
    

        [Fact]
        public void TheDeveloperEmptiesTransactionsMastersAndVoucherTypes()
        {
            using (TestCompany company = new TestCompany())
            {
                company.SignIn(TestCompany.ManagerPassword);
                Fixtures();
                Sql("INSERT INTO tblGroups (GrCode, GrName, GrType, GrParent, GrLevel, DrCr, IsDefault) VALUES (12, 'Local Debtors', 'Sundry Debtors', 6, 1, 'Dr', 0)");
                TELRIBEX.LOCAL_USER_GROUP = "DEV";
                using (mdiMain main = new mdiMain())
                {
                    frmMaintanance form = Open<frmMaintanance>(main, "mnuMaintenance_Click");
                    // The group box of emptying buttons is shown only to the developer group.
                    Assert.True(UI.Get<GroupBox>(form, "grpbxDev").Visible);
                    UI.Call(form, "btnEmptyTransections_Click");
                    Assert.Equal(0L, Convert.ToInt64(Value("SELECT COUNT(*) FROM tblVouchM")) + Convert.ToInt64(Value("SELECT COUNT(*) FROM tblVouchT")));
                    Sql("INSERT INTO tblVouchM (InvoiceType) VALUES ('SAL')");
                    // After emptying, a new voucher gets InvID 1, so the numbering was reset along
                    // with the rows.
                    Assert.Equal(1, Convert.ToInt32(Value("SELECT InvID FROM tblVouchM")));

                    UI.Call(form, "btnEmptyMaster_Click");
                    Assert.Equal(0L, Convert.ToInt64(Value("SELECT COUNT(*) FROM tblAccounts")) + Convert.ToInt64(Value("SELECT COUNT(*) FROM tblItems")));
                    // Emptying masters removes accounts, items and the added group but leaves the
                    // 11 default groups and the voucher types.
                    Assert.Equal(11L, Convert.ToInt64(Value("SELECT COUNT(*) FROM tblGroups")));
                    Assert.Equal(2L, Convert.ToInt64(Value("SELECT COUNT(*) FROM tblVoucherMaster")));

                    UI.Call(form, "btnEmptyVchMaster_Click");
                    Assert.Equal(0L, Convert.ToInt64(Value("SELECT COUNT(*) FROM tblVoucherMaster")));
                }
            }
        }

        [Fact]
        public void ReseedingNumbersTheRowsAfreshAndMovesTheReferencesForOneTableOrAll()
        {
            using (TestCompany company = new TestCompany())
            {
                company.SignIn(TestCompany.ManagerPassword);
                Fixtures();
                // Deleting accounts 1 and 3 leaves IDs 2 and 4, a gap for the reseed to close.
                Sql("DELETE FROM tblAccounts WHERE AcctID IN (1, 3)");
                TELRIBEX.LOCAL_USER_GROUP = "DEV";
                using (mdiMain main = new mdiMain())
                {
                    frmMaintanance form = Open<frmMaintanance>(main, "mnuMaintenance_Click");
                    // A table name limits the reseed to that table, and an empty name reseeds
                    // every table.
                    UI.Type(form, "tbxReseedTableName", "tblAccounts");
                    Dialogs.Reset();
                    UI.Call(form, "btnReseed_Click");
                    Assert.EndsWith("Reseeding/Reserialisation Done Successfully", Dialogs.All);
                    // Rows keep their order and get new IDs from 1: the party 2 becomes 1, and
                    // Purchase 4 becomes 2.
                    Assert.Equal(new[] { "1 Ravi Traders", "2 Purchase" }, Query("SELECT AcctID, AcctName FROM tblAccounts ORDER BY AcctID").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
                    // References follow the new IDs: purchase 5's credit line moves from 2 to 1,
                    // and its debit line from 4 to 2.
                    Assert.Equal(new[] { "C 1", "D 2" }, Query("SELECT DrCr, PartyID FROM tblVouchT WHERE InvID = 5 ORDER BY DrCr").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
                    Assert.Equal(2, Convert.ToInt32(Value("SELECT LastID FROM tblDATAMasters WHERE tblName = 'tblAccounts'", TELRIBEX.MasterConnStrLOC)));
                    Assert.Equal(1, Convert.ToInt32(Value("SELECT MAX(PartyID) FROM tblVouchM")));

                    // Removing invoice 2 leaves InvIDs 1, 3, 4 and 5 for the full reseed to close
                    // up.
                    Sql("DELETE FROM tblVouchM WHERE InvID = 2");
                    Sql("DELETE FROM tblVouchT WHERE InvID = 2");
                    UI.Type(form, "tbxReseedTableName", "");
                    UI.Call(form, "btnReseed_Click");
                }
                // InvIDs become 1 to 4, but invoice numbers stay 1, 2, 4 and 1, since only IDs are
                // renumbered.
                Assert.Equal(new[] { "1 1", "2 2", "3 4", "4 1" }, Query("SELECT InvID, InvoiceNo FROM tblVouchM ORDER BY InvID").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
                // The purchase's lines follow its master row from InvID 5 to 4.
                Assert.Equal(new[] { "4 D 2", "4 C 1" }, Query("SELECT InvID, DrCr, PartyID FROM tblVouchT WHERE InvoiceType = 'PUR' ORDER BY PartyID DESC").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
                Sql("INSERT INTO tblAccounts (AcctName) VALUES ('Bank')");
                // The next account gets ID 3, one past the reseeded highest ID 2.
                Assert.Equal(3, Convert.ToInt32(Value("SELECT AcctID FROM tblAccounts WHERE AcctName = 'Bank'")));
            }
        }

        [Fact]
        public void TheDeveloperChangesTheLastUpdateDate()
        {
            using (TestCompany company = new TestCompany())
            {
                company.SignIn(TestCompany.ManagerPassword);
                // A known last update date shows how the panel formats it: day, month, year and
                // the time.
                Sql("INSERT INTO tblMyUpdates (DUBy, DUdt, DUVersion) VALUES ('', '20260110 09:30:00', '1.0')");
                TELRIBEX.LOCAL_USER_GROUP = "DEV";
                using (mdiMain main = new mdiMain())
                {
                    frmMaintanance form = Open<frmMaintanance>(main, "mnuMaintenance_Click");
                    UI.Call(form, "btnNVUpdatesDate_Click");
                    Assert.True(UI.Get<Panel>(form, "PnlCurrDate").Visible);
                    Assert.Equal("10/01/2026 09:30:00", UI.Text(form, "lblLastUpdateDate"));
                    UI.Get<DateTimePicker>(form, "dtpCurrDate").Value = new DateTime(2020, 5, 6, 8, 0, 0);
                    Dialogs.Reset();
                    UI.Call(form, "btnCurrdateOk_Click");
                    Assert.Equal("Reset Done", Dialogs.All);
                }
                DataRow row = Query("SELECT DUdt, DUBy FROM tblMyUpdates").Rows[0];
                Assert.Equal(new DateTime(2020, 5, 6, 8, 0, 0), row["DUdt"]);
                // Besides the chosen date, the reset stores the user group as the one who made it.
                Assert.Equal("DEV", row["DUBy"]);
            }
        }
    

        [Fact]
        public void TheStartBacksUpRestoresAndDeletesAsLeftoverTxtAsks()
        {
            using (TestCompany company = new TestCompany())
            {
                company.SignIn(TestCompany.UserPassword);
                Fixtures();
                // The program's current date is set to today before the leftover operations run.
                TELRIBEX.mvpCurrDate = DateTime.Now.Date;
                string leftover = Path.Combine(ProgramFolder.Path, "Leftover.txt");
                string data = Path.Combine(company.Folder, "Data2627.sdf");
                string backup = Path.Combine(company.Folder, "ResPnt", "bk1.sdf");
                Dialogs.Reset();
                // Lines are read by position: the operation, the company folder, a description and
                // the backup file name.
                File.WriteAllText(leftover, "BackUp\r\n" + company.Folder + "\r\nBefore the year end\r\nbk1.sdf\r\n");
                Program.DoLeftOverOperations();
                Assert.Equal("", Dialogs.All);
                Assert.False(File.Exists(leftover));
                // The backup is a byte-for-byte copy of the data file, kept in the folder's ResPnt
                // subfolder.
                Assert.Equal(File.ReadAllBytes(data), File.ReadAllBytes(backup));
                // The description is added to ResPnt.case on a new line.
                Assert.Equal(Environment.NewLine + "Before the year end", File.ReadAllText(Path.Combine(company.Folder, "ResPnt", "ResPnt.case")).TrimEnd());

                Sql("DELETE FROM tblAccounts");
                // Restore takes its fields in another order: the file name third and the folder
                // last, with blank lines between. Both "\n" and "\r\n" line ends are accepted.
                File.WriteAllText(leftover, "Restore\nCompact\nbk1.sdf\n\n\n" + company.Folder);
                Program.DoLeftOverOperations();
                Assert.Equal("Restoring done successfully.", Dialogs.All);
                // The deleted accounts come back from the backup made before they were removed.
                Assert.Equal(4L, Convert.ToInt64(Value("SELECT COUNT(*) FROM tblAccounts")));
                Assert.False(File.Exists(leftover));

                // Delete takes the folder on its second line and removes it with everything in it.
                File.WriteAllText(leftover, "Delete\n" + company.Folder);
                Program.DoLeftOverOperations();
                Assert.False(Directory.Exists(company.Folder));
                Assert.False(File.Exists(leftover));

                // Asked again once the folder is gone, the start goes on and drops the file.
                File.WriteAllText(leftover, "Delete\n" + company.Folder);
                // A missing folder must not stop the start, and the file is removed all the same.
                Program.DoLeftOverOperations();
                Assert.False(File.Exists(leftover));
            }
        }
    }
}
