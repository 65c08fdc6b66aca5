/*
 * Drives the voucher, cheque-layout and print-style windows end to end against a fresh test
 * company, checking both what the controls show and the rows written to the tables. The
 * constructor signs a manager in, seeds five accounts, five voucher types and one sale bill, then
 * loads the main window. Each test opens its window through a menu item and takes the newest MDI
 * child of the expected type, or builds the window itself. Helpers fill journal grid lines step by
 * step as a user would, and copy a voucher through the search panel. `Totals` reads an account's
 * running debit and credit, so tests can check that saves, edits and deletes post amounts and then
 * reverse them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using CASE;
using CASE.classes;
using CASE.tools;
using CASE.Transections;
using Xunit;
using static CASE.Tests.Db;

namespace CASE.Tests
{
    /// <summary>
    /// Journal, contra, cash and bank vouchers, cheque layouts and print styles, through the
    /// windows the main window's Vouchers and Masters menus open (a manager signed in).
    /// Accounts: 1 Cash in Hand, 2 State Bank, 3 Ram Kumar, 4 Office Rent, 5 Shyam Suppliers;
    /// sale bill S-1 of Ram Kumar for 5000.
    /// </summary>
    public class VoucherTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test and calls Dispose after it, so
        /// every test starts from its own freshly seeded company.
        /// </summary>
        private readonly TestCompany company = new TestCompany();
        private readonly mdiMain main;

        public VoucherTests()
        {
            // Signing in comes before any seeding or window creation; the tests expect manager
            // rights throughout.
            company.SignIn(TestCompany.ManagerPassword);
            // Identity values follow insert order on the empty table, so the tests refer to these
            // accounts as 1 to 5 (Totals(4) is Office Rent). All totals start at zero, so each
            // Totals check equals exactly what the test itself posted.
            Sql("INSERT INTO tblAccounts (AcctName, AcctType, GrCode, OpeningBalance, TotalDebit, TotalCredit, DebitCredit) VALUES ('Cash in Hand',5,5,0,0,0,'D'),('State Bank',4,4,0,0,0,'D'),('Ram Kumar',6,6,0,0,0,'D'),('Office Rent',3,3,0,0,0,'D'),('Shyam Suppliers',7,7,0,0,0,'C')");
            // Detail rows exist only for the two parties, accounts 3 and 5.
            Sql("INSERT INTO tblAccountDet (AcctID, FlatNo, BankAcctNo) VALUES (3,'12','55501234'),(5,'7','99912345')");
            // Each VoucherName must equal a Vouchers menu item's text for Open to find it.
            // VoucherCode is what saved vouchers carry as InvoiceCode; the contra test expects
            // "C".
            Sql("INSERT INTO tblVoucherMaster (VoucherName, VoucherType, VoucherCode, VoucherTaxes, VoucherMode, SNo, PrintStyle) VALUES ('Journal','JRV','J','None','',1,''),('Contra','CON','C','None','',2,''),('Cash Receipt','CASR','CR','None','',3,'Show Options'),('Bank Payment','BANP','BP','None','',4,''),('Sales GST','SAL','S','GST','',5,'')");
            // Sale bill S-1 for account 3 at 5000 with nothing adjusted yet. The cash receipt test
            // links receipts to it and watches AdjustAmt rise and fall.
            Sql("INSERT INTO tblVouchM (InvoiceType, InvoiceCode, InvoiceNo, InvoiceDate, PartyID, Amount, NetAmount, AdjustAmt) VALUES ('SAL','S',1,'20270110 00:00:00',3,5000,5000,0)");
            main = new mdiMain();
            // The main window is loaded before any test clicks its menus.
            UI.Load(main);
        }

        public void Dispose()
        {
            // Teardown runs in the reverse order of setup: the main window with its child windows
            // goes first, then the company.
            main.Dispose();
            company.Dispose();
        }

        /// <summary>TotalDebit and TotalCredit of an account.</summary>
        private static decimal[] Totals(int acctID)
        {
            // The id is concatenated into the SQL; taking an int keeps it numeric. Rows[0] throws
            // if the account does not exist.
            DataRow row = Query("Select TotalDebit, TotalCredit from tblAccounts where AcctID = " + acctID).Rows[0];
            // Returns { debit, credit }. For example, after a 1500 journal debiting Office Rent,
            // Totals(4) is { 1500, 0 }.
            return new[] { (decimal)row[0], (decimal)row[1] };
        }

        private T Open<T>(string voucher) where T : Form
        {
            // Takes the first item under the Vouchers menu whose text matches, so a seeded
            // VoucherName must match exactly; First throws when none does.
            UI.Get<ToolStripMenuItem>(main, "mnuVouchers").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == voucher).PerformClick();
            // Lets queued window messages run so the child opened by the click exists before the
            // lookup.
            Application.DoEvents();
            // Last gives the newest window of the type, which matters when a test closes a voucher
            // window and opens the same menu again.
            return main.MdiChildren.OfType<T>().Last();
        }

        private T OpenMaster<T>(string menuItem) where T : Form
        {
            // Same as Open, but the caller names the menu item control directly instead of a
            // Vouchers entry's text.
            UI.Get<ToolStripMenuItem>(main, menuItem).PerformClick();
            Application.DoEvents();
            return main.MdiChildren.OfType<T>().Last();
        }

        private static void Pick(Form form, string combo, string text)
        {
            ComboBox box = UI.Get<ComboBox>(form, combo);
            // FindStringExact returns -1 for a missing text, which clears the selection instead of
            // throwing.
            box.SelectedIndex = box.FindStringExact(text);
        }

        /// <summary>
        /// Enters a journal line as a user does: the accounts (as the account search puts them),
        /// the date picked in the date cell, the amount, then on to Particulars.
        /// </summary>
        private static void Line(frmJRVMulti form, int row, DateTime? date, string debit, int debitID, string credit, int creditID, decimal amount)
        {
            DataGridView grid = UI.Get<DataGridView>(form, "dgvInvoice");
            // A null debit leaves the debit cells untouched. The tests rely on this when the fixed
            // debit box or a copied voucher has already filled them.
            if (debit != null)
            {
                grid["Debit Account", row].Value = debit;
                grid["DrAcctID", row].Value = debitID;
            }
            // The account ids go into hidden id cells beside the names, as the account search
            // would set them. Saved lines carry these ids as PartyID.
            grid["Credit Account", row].Value = credit;
            grid["CrAcctID", row].Value = creditID;
            // The Date cell is made current before any date is entered, so the picker edits this
            // row.
            grid.CurrentCell = grid["Date", row];
            // With no date given, the cell keeps whatever the fixed-date box, a copy or the test
            // has put there.
            if (date.HasValue)
            {
                UI.Get<DateTimePicker>(form, "dtpInvDate").Value = date.Value;
                form.ActiveControl = grid;                 // leaving the picker writes the date

            }
            // The amount is set only after leaving the Date cell. The move to Particulars comes
            // last; the first test reads the auto narration in Particulars after this move.
            grid.CurrentCell = grid["Debit Account", row];
            grid["Amount", row].Value = amount;
            grid.CurrentCell = grid["Particulars", row];
        }

        /// <summary>Copy From: searches the vouchers and double-clicks the one of that number.</summary>
        private static void CopyFrom(frmJRVMulti form, string number)
        {
            // Opens the copy mode, then runs the search with the panel's current filters before
            // looking for the voucher.
            UI.Call(form, "tsbVCopyFrom_Click");
            UI.Call(form, "btnSearchBill_Click");
            DataGridView found = UI.Get<DataGridView>(form, "dgvSearchBill");
            // First throws if no listed voucher has that number. The InvoiceNo cell is made
            // current so the double-click below reads its row.
            found.CurrentCell = found["InvoiceNo", found.Rows.Cast<DataGridViewRow>().First(r => r.Cells["InvoiceNo"].Value.ToString() == number).Index];
            // Column index 1 and the current row are passed as a double-click on that voucher
            // would pass them.
            UI.Call(form, "dgvSearchBill_CellDoubleClick", found, new DataGridViewCellEventArgs(1, found.CurrentCell.RowIndex));
        }

        /// <summary>
        /// Leaves one saved JRV voucher that debits Office Rent and credits Cash in Hand for the
        /// amount, and closes its window.
        /// </summary>
        private void SaveJournal(decimal amount)
        {
            frmJRVMulti form = Open<frmJRVMulti>("Journal");
            Line(form, 0, new DateTime(2027, 3, 10), "Office Rent", 4, "Cash in Hand", 1, amount);
            UI.Call(form, "btnSave_Click");
            form.Close();
        }

        [Fact]
        public void JournalLinesSaveWithAutoNarrationFixedBoxesAndAccountTotals()
        {
            Dialogs.Reset();
            frmJRVMulti form = Open<frmJRVMulti>("Journal");
            // The window opened from the Journal item carries the JRV type seeded for it.
            Assert.Equal("JRV", form.InvoiceType);
            Line(form, 0, new DateTime(2027, 3, 10), "Office Rent", 4, "Cash in Hand", 1, 1500);
            // Both boxes are ticked after the first line, so the second line takes its date and
            // debit account from the first.
            UI.Get<CheckBox>(form, "chbxFixedDate").Checked = true;
            UI.Get<CheckBox>(form, "chbxFixedDrAcct").Checked = true;
            // Only the credit account and the amount are entered here; the ticked boxes supply the
            // rest.
            Line(form, 1, null, null, 0, "State Bank", 2, 500);
            DataGridView grid = UI.Get<DataGridView>(form, "dgvInvoice");
            // The copied date appears as text in day/month/year form.
            Assert.Equal("10/03/2027", grid["Date", 1].Value);
            Assert.Equal("Office Rent", grid["Debit Account", 1].Value);
            // The narration is built as "To <debit> By <credit>".
            Assert.Equal("To Office Rent By Cash in Hand", grid["Particulars", 0].Value);
            // The total is the sum of both lines: 1500 + 500 = 2000.
            Assert.Equal("2000", UI.Text(form, "lblTotal"));

            UI.Call(form, "btnSave_Click");
            // An exact match means the save showed exactly one dialog.
            Assert.Equal("SAVE", Dialogs.All);
            DataTable lines = Query("Select PartyID, DrCr, Amount, ItemDesc, InvoiceDate from tblVouchT order by ID");
            // Each grid line becomes two tblVouchT rows in grid order, debit then credit, so two
            // lines give four rows.
            Assert.Equal(new[] { "4 D 1500.00", "1 C 1500.00", "4 D 500.00", "2 C 500.00" }, lines.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
            Assert.Equal("To Office Rent By State Bank", lines.Rows[3]["ItemDesc"]);
            // The second line's rows carry the first line's date as well, through the fixed-date
            // box.
            Assert.All(lines.Rows.Cast<DataRow>(), r => Assert.Equal(new DateTime(2027, 3, 10), r["InvoiceDate"]));
            // Both lines fall under a single JRV master whose NetAmount is their 2000 sum.
            Assert.Equal(2000m, Query("Select NetAmount from tblVouchM where InvoiceType = 'JRV'").Rows[0][0]);
            // Office Rent is debited 1500 + 500. Cash and bank are each credited only their own
            // line.
            Assert.Equal(new[] { 2000m, 0m }, Totals(4));
            Assert.Equal(new[] { 0m, 1500m }, Totals(1));
            Assert.Equal(new[] { 0m, 500m }, Totals(2));
            // After a save the number moves on to 2 for the next voucher.
            Assert.Equal("2", UI.Text(form, "tbxInvoiceNo"));

            Line(form, 1, null, "Office Rent", 4, "State Bank", 2, 300);   // the first line left blank
            // The date is typed straight into the cell as text rather than picked.
            grid["Date", 1].Value = "11/03/2027";
            UI.Call(form, "btnSave_Click");
            object second = Query("Select InvID from tblVouchM where InvoiceType = 'JRV' and InvoiceNo = 2").Rows[0][0];
            // Only two rows are written for voucher 2, so the blank first grid row adds nothing.
            Assert.Equal(new[] { "4 D 300.00", "2 C 300.00" }, Query("Select PartyID, DrCr, Amount from tblVouchT where InvID = " + second + " order by ID").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
        }

        [Fact]
        public void AccountSearchTakesTheRowDoubleClicked()
        {
            frmJRVMulti form = Open<frmJRVMulti>("Journal");
            DataGridView grid = UI.Get<DataGridView>(form, "dgvInvoice");
            // The Credit Account cell is made current so the search result fills the credit side.
            grid.CurrentCell = grid["Credit Account", 0];
            Exception thrown = null;
            // The handler is registered before the search window opens and runs once that window
            // is shown.
            UI.WhenShown<clSearch>(search =>
            {
                DataGridView list = UI.Get<DataGridView>(search, "dgvSearchDB");
                list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["AcctName"].Value.ToString() == "State Bank").Cells["AcctName"];
                // An exception inside the callback is kept here so the test can assert on it after
                // SSWindows returns.
                try
                {
                    UI.Call(list, "OnDoubleClick", EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    thrown = ex;
                }
            });
            // Opening the account search from the current cell; the callback above makes the
            // choice.
            UI.Call(form, "SSWindows");
            Assert.Null(thrown);
            Assert.Equal("State Bank", grid["Credit Account", 0].Value);
            // State Bank is account 2; its id lands in the hidden cell as a decimal.
            Assert.Equal(2m, grid["CrAcctID", 0].Value);
        }

        [Fact]
        public void JournalOpenedFromTheSearchIsEditedAndDeletedWithTotalsReversed()
        {
            Dialogs.Reset();
            frmJRVMulti form = Open<frmJRVMulti>("Journal");
            Line(form, 0, new DateTime(2027, 3, 10), "Office Rent", 4, "Cash in Hand", 1, 1500);
            UI.Call(form, "btnSave_Click");                 // the grid stays scrolled to Particulars
            // The toolbar search button shows the voucher search panel.
            UI.Get<ToolStripButton>(form, "btnTSVSearch").PerformClick();
            Assert.True(UI.Get<GroupBox>(form, "grpbxSearchBill").Visible);
            UI.Call(form, "btnSearchBill_Click");
            DataGridView found = UI.Get<DataGridView>(form, "dgvSearchBill");
            // Only the one saved journal exists to be listed.
            Assert.Equal(1, found.Rows.Count);
            found.Columns["PartyName"].Width = 600;         // widened, the list scrolls right to it
            found.CurrentCell = found["PartyName", 0];
            // The panel is cancelled and opened again while scrolled to the wide column. The
            // double-click below must still load the voucher.
            UI.Call(form, "btnCancelSearch_Click");
            UI.Get<ToolStripButton>(form, "btnTSVSearch").PerformClick();
            found.CurrentCell = found["InvoiceNo", 0];
            // Loads voucher 1 back into the entry grid for editing.
            UI.Call(form, "dgvSearchBill_CellDoubleClick", found, new DataGridViewCellEventArgs(1, 0));
            DataGridView grid = UI.Get<DataGridView>(form, "dgvInvoice");
            Assert.Equal("Office Rent", grid["Debit Account", 0].Value);

            // Only the amount is changed; both sides of the line follow it.
            grid["Amount", 0].Value = 800m;
            UI.Call(form, "btnSave_Click");
            // The edit rewrites the same voucher rather than adding a second one.
            Assert.Equal(1, Query("Select InvID from tblVouchM where InvoiceType = 'JRV'").Rows.Count);
            // The old 1500 is reversed and 800 posted, so Office Rent shows 800, not 2300.
            Assert.Equal(new[] { 800m, 0m }, Totals(4));
            Assert.Equal(new[] { 0m, 800m }, Totals(1));

            // Move First loads the voucher so Delete has one to act on.
            UI.Call(form, "btnTSMF_Click");
            Dialogs.Reset();
            UI.Call(form, "btnTSDelete_Click");
            // Delete shows two dialogs.
            Assert.Equal(2, Dialogs.Shown.Count);
            Assert.Equal(0, Query("Select InvID from tblVouchM where InvoiceType = 'JRV'").Rows.Count);
            // The only journal goes away with all of its lines.
            Assert.Equal(0, Query("Select ID from tblVouchT").Rows.Count);
            // Deleting reverses the postings, bringing both accounts back to zero.
            Assert.Equal(new[] { 0m, 0m }, Totals(4));
            Assert.Equal(new[] { 0m, 0m }, Totals(1));
        }

        [Fact]
        public void ContraNavigatesCopiesLocksAndShowsHelp()
        {
            Dialogs.Reset();
            frmJRVMulti form = Open<frmJRVMulti>("Contra");
            // The first contra moves 1000 from cash to bank; the next one moves 300 back.
            Line(form, 0, new DateTime(2027, 3, 1), "State Bank", 2, "Cash in Hand", 1, 1000);
            UI.Call(form, "btnSave_Click");
            Line(form, 0, new DateTime(2027, 3, 2), "Cash in Hand", 1, "State Bank", 2, 300);
            UI.Call(form, "btnSave_Click");
            // Both contras carry the Contra type's code "C".
            Assert.Equal(new[] { "C", "C" }, Query("Select InvoiceCode from tblVouchM where InvoiceType = 'CON'").Rows.Cast<DataRow>().Select(r => (string)r[0]));
            form.Close();

            form = Open<frmJRVMulti>("Contra");
            UI.Call(form, "btnTSMF_Click");
            // Move First and Move Next step through the saved contras by number.
            Assert.Equal("1", UI.Text(form, "tbxInvoiceNo"));
            UI.Call(form, "btnTSMN_Click");
            Assert.Equal("2", UI.Text(form, "tbxInvoiceNo"));
            Dialogs.Reset();
            UI.Call(form, "btnTSMN_Click");
            // Moving past the last voucher shows the limit message instead of loading anything.
            Assert.Contains("Reached at the limit", Dialogs.All);

            UI.Call(form, "tsbLockUnlockInv_Click");
            // Lock acts on the voucher on screen, voucher 2, and only that one is locked.
            Assert.Equal(2, Query("Select InvoiceNo from tblVouchM where InvoiceType = 'CON' and IsLocked = 1").Rows.Cast<DataRow>().Single()[0]);
            // A locked voucher cannot be saved from the window.
            Assert.False(UI.Get<ToolStripButton>(form, "btnTSVSave").Enabled);
            UI.Call(form, "btnSTNew_Click");                 // a new voucher after the locked one is open to entry
            Assert.True(UI.Get<ToolStripButton>(form, "btnTSVSave").Enabled);
            Assert.True(UI.Get<GroupBox>(form, "grpbxInvDetail").Enabled);
            // Move Last brings back locked voucher 2, and the same button then unlocks it.
            UI.Call(form, "btnTSML_Click");
            UI.Call(form, "tsbLockUnlockInv_Click");
            Assert.Equal(0, Query("Select InvoiceNo from tblVouchM where IsLocked = 1").Rows.Count);

            // Lines copied from voucher 1 into the opened voucher 2 are saved to voucher 2.
            CopyFrom(form, "1");
            // The debit is passed as null because the copy has already put it in the row.
            Line(form, 0, new DateTime(2027, 3, 2), null, 0, "Cash in Hand", 1, 1000);      // the date, which a copy leaves empty
            UI.Call(form, "btnSave_Click");
            // Voucher 2's amount becomes the copied 1000 instead of its earlier 300, and no third
            // contra appears.
            Assert.Equal(new[] { "1 1000.00", "2 1000.00" }, Query("Select InvoiceNo, NetAmount from tblVouchM where InvoiceType = 'CON' order by InvoiceNo").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));

            UI.Call(form, "btnSTNew_Click");
            CopyFrom(form, "1");
            DataGridView grid = UI.Get<DataGridView>(form, "dgvInvoice");
            // A copy into a new voucher fills the debit, the credit and the amount from voucher 1.
            Assert.Equal(new object[] { "State Bank", "Cash in Hand", 1000m }, new[] { grid["Debit Account", 0].Value, grid["Credit Account", 0].Value, grid["Amount", 0].Value });
            // Copying keeps the new voucher's own number, 3.
            Assert.Equal("3", UI.Text(form, "tbxInvoiceNo"));
            // Next finds nothing after a new voucher, which is still saved as a new one.
            UI.Call(form, "btnTSMN_Click");
            Line(form, 0, new DateTime(2027, 3, 3), null, 0, "Cash in Hand", 1, 1000);
            UI.Call(form, "btnSave_Click");
            // The save after Next still creates contra 3 for 1000.
            Assert.Equal(1, Query("Select InvID from tblVouchM where InvoiceType = 'CON' and InvoiceNo = 3 and NetAmount = 1000").Rows.Count);

            // The help button opens a help window whose address ends with the voucher's name.
            UI.Call(form, "toolStripButton1_Click");
            Assert.EndsWith("Contra", main.MdiChildren.OfType<frmHelpWIndow>().Single().URL);
        }

        [Fact]
        public void JournalWindowOfMaintenanceLoadsEditsSearchesAndDeletesUnderCompact()
        {
            SaveJournal(1500);
            Dialogs.Reset();
            DataRow type = Query("Select VoucherID from tblVoucherMaster where VoucherType = 'JRV'").Rows[0];
            string invID = Query("Select InvID from tblVouchM where InvoiceType = 'JRV'").Rows[0][0].ToString();
            // The window is built directly instead of from a menu, with the voucher type's id and
            // the saved voucher's InvID. Loading it therefore opens that journal.
            frmJRVM form = new frmJRVM { InvoiceCode = "J", VouchID = type[0].ToString(), InvoiceMode = "", InvoiceType = "JRV", InvoiceName = "Journal", InvoiceID = invID, MdiParent = main };
            UI.Load(form);
            DataGridView grid = UI.Get<DataGridView>(form, "dgvInvoice");
            // Each side of the voucher is its own row with its own Dr/Cr mark, unlike the
            // one-line-per-pair grid of the other journal window.
            Assert.Equal(new object[] { "Office Rent", "Dr", 1500m, "Cash in Hand", "Cr", 1500m }, new[] { grid["AcctName", 0].Value, grid["DrCr", 0].Value, grid["Amount", 0].Value, grid["AcctName", 1].Value, grid["DrCr", 1].Value, grid["Amount", 1].Value });
            Assert.Equal(new DateTime(2027, 3, 15), UI.Get<DateTimePicker>(form, "dtpInvDate").Value.Date);

            grid["Amount", 0].Value = DBNull.Value;           // an emptied amount
            // Both saves are refused for a debit-credit mismatch: an empty debit against a 1500
            // credit, then 1200 against 1500.
            UI.Call(form, "btnSave_Click");
            grid["Amount", 0].Value = 1200m;
            UI.Call(form, "btnSave_Click");
            Assert.Equal("Debit-Credit MisMatch | Debit-Credit MisMatch", Dialogs.All);
            // Refused saves post nothing, so Office Rent keeps its 1500.
            Assert.Equal(new[] { 1500m, 0m }, Totals(4));

            // With both sides at 1200 the save goes through, and the totals are replaced rather
            // than added to.
            grid["Amount", 1].Value = 1200m;
            UI.Call(form, "btnSave_Click");
            Assert.Equal(new[] { 1200m, 0m }, Totals(4));
            Assert.Equal(new[] { 0m, 1200m }, Totals(1));
            Assert.Equal(1200m, Query("Select NetAmount from tblVouchM where InvID = " + invID).Rows[0][0]);

            grid.Columns["Particulars"].Width = 600;       // widened, the grid scrolls right to it
            grid.CurrentCell = grid["Particulars", 1];
            UI.Get<ToolStripButton>(form, "btnTSVSearch").PerformClick();
            Assert.True(UI.Get<GroupBox>(form, "grpbxSearchBill").Visible);
            UI.Call(form, "btnSearchBill_Click");
            DataGridView found = UI.Get<DataGridView>(form, "dgvSearchBill");
            found.Columns["PartyName"].Width = 600;
            found.CurrentCell = found["PartyName", 0];
            UI.Call(form, "btnCancelSearch_Click");
            UI.Get<ToolStripButton>(form, "btnTSVSearch").PerformClick();
            found.CurrentCell = found["InvoiceNo", 0];
            // Double-clicking the listed voucher reloads it, showing the saved 1200.
            UI.Call(form, "dgvSearchBill_CellDoubleClick", found, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal(1200m, grid["Amount", 1].Value);
            Dialogs.Reset();
            UI.Call(form, "btnTSDelete_Click");
            // Delete shows two dialogs here too.
            Assert.Equal(2, Dialogs.Shown.Count);
            Assert.Equal(new[] { 0m, 0m }, Totals(4));
            Assert.Equal(0, Query("Select InvID from tblVouchM where InvoiceType = 'JRV'").Rows.Count);

            Dialogs.Reset();
            UI.Call(form, "btnTSML_Click");
            // With no journal left, Move Last shows the limit message.
            Assert.Contains("Reached at the limit", Dialogs.All);

            grid["AcctName", 1].Value = "Office Rent"; grid["AcctID", 1].Value = 4; grid["DrCr", 1].Value = "Dr"; grid["Amount", 1].Value = 300m;   // the first line left blank
            grid["AcctName", 2].Value = "Cash in Hand"; grid["AcctID", 2].Value = 1; grid["DrCr", 2].Value = "Cr"; grid["Amount", 2].Value = 300m;
            UI.Call(form, "btnSave_Click");
            // Only the two filled rows are saved, the debit first; the blank first row adds
            // nothing.
            Assert.Equal(new[] { "4 D", "1 C" }, Query("Select T.PartyID, T.DrCr from tblVouchT as T join tblVouchM as M on M.InvID = T.InvID where M.InvoiceType = 'JRV' order by T.ID").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));

            UI.Call(form, "btnTSML_Click");
            UI.Call(form, "tsbLockUnlockInv_Click");
            // Locking the voucher on screen disables its detail group.
            Assert.False(UI.Get<GroupBox>(form, "grpbxInvDetail").Enabled);
            UI.Call(form, "btnSTNew_Click");                 // a new voucher after the locked one is open to entry
            Assert.True(UI.Get<GroupBox>(form, "grpbxInvDetail").Enabled);
        }

        [Fact]
        public void CashReceiptRefusesWithoutPartyAndAdjustsTheLinkedBill()
        {
            Dialogs.Reset();
            frmPayRecVoucher form = Open<frmPayRecVoucher>("Cash Receipt");
            // Only the cash account is chosen and no party, so the save must be refused.
            Pick(form, "cboAgainstParty", "Cash in Hand");
            UI.Call(form, "btnTSSave_Click");
            Assert.Equal("Please select the Party Name", Dialogs.All);
            // The refused save left only the seeded sale bill in tblVouchM.
            Assert.Equal(1, Query("Select InvID from tblVouchM").Rows.Count);

            UI.Call(form, "tsbSearchAgainstBill_Click");
            // The bill search is limited to invoice code S, which finds sale bill 1.
            Pick(form, "cboSearchInvCode", "S");
            UI.Call(form, "btnSearchBill_Click");
            DataGridView bills = UI.Get<DataGridView>(form, "dgvSearchBill");
            bills.CurrentCell = bills["InvoiceNo", 0];
            UI.Call(form, "dgvSearchBill_CellDoubleClick", bills, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal("Ram Kumar", UI.Text(form, "cboPartyName"));
            // Picking the bill fills its party and its full 5000 value.
            Assert.Equal(5000m, UI.Get<NumericUpDown>(form, "nudTotalInvValue").Value);
            // The party combo's lost-focus handler is raised directly, as if the user had tabbed
            // out of it.
            UI.Call(form, "Controlers_LostFocus", UI.Get<ComboBox>(form, "cboPartyName"), EventArgs.Empty);
            // Only part of the bill is received.
            UI.Get<NumericUpDown>(form, "nudTotalInvValue").Value = 3000;
            Dialogs.Reset();
            UI.Call(form, "btnTSSave_Click");
            // The one dialog shown is the auto narration question.
            Assert.Equal("Add Auto Narration to Voucher", Dialogs.All);
            // The bill's adjusted amount records the 3000 of its 5000 that was received.
            Assert.Equal(3000m, Query("Select AdjustAmt from tblVouchM where InvoiceType = 'SAL'").Rows[0][0]);
            Assert.Equal("Being cash received on 15/03/2027 from Ram Kumar", Query("Select Remarks from tblVouchRem").Rows[0][0]);
            // Cash is debited and the party credited for the receipt.
            Assert.Equal(new[] { 3000m, 0m }, Totals(1));
            Assert.Equal(new[] { 0m, 3000m }, Totals(3));

            // The list button, a search and a double-click reopen the saved receipt for editing.
            UI.Call(form, "btnSTList_Click");
            UI.Call(form, "btnSearchBill_Click");
            DataGridView found = UI.Get<DataGridView>(form, "dgvSearchBill");
            found.CurrentCell = found["InvoiceNo", 0];
            UI.Call(form, "dgvSearchBill_CellDoubleClick", found, new DataGridViewCellEventArgs(1, 0));
            // The reopened receipt shows its party, its cash account and its link to bill 1.
            Assert.Equal(new[] { "Ram Kumar", "Cash in Hand", "1" }, new[] { UI.Text(form, "cboPartyName"), UI.Text(form, "cboAgainstParty"), UI.Text(form, "tbxAgainstBill") });
            UI.Get<NumericUpDown>(form, "nudTotalInvValue").Value = 3500;
            UI.Call(form, "btnTSSave_Click");
            // Editing sets the adjustment to 3500 rather than adding it to 3000.
            Assert.Equal(3500m, Query("Select AdjustAmt from tblVouchM where InvoiceType = 'SAL'").Rows[0][0]);
            // Totals are replaced too: 3500, not 6500.
            Assert.Equal(new[] { 3500m, 0m }, Totals(1));
            Assert.Equal(new[] { 0m, 3500m }, Totals(3));

            UI.Call(form, "btnTSML_Click");
            // Move Last reloads the receipt so Delete has one to act on.
            Assert.Equal(3500m, UI.Get<NumericUpDown>(form, "nudTotalInvValue").Value);
            UI.Call(form, "btnTSDelete_Click");
            // Deleting the receipt takes its amount back off the bill and reverses both accounts.
            Assert.Equal(0m, Query("Select AdjustAmt from tblVouchM where InvoiceType = 'SAL'").Rows[0][0]);
            Assert.Equal(new[] { 0m, 0m }, Totals(1));
            Assert.Equal(new[] { 0m, 0m }, Totals(3));
            Assert.Equal(0, Query("Select InvID from tblVouchM where InvoiceType = 'CASR'").Rows.Count);

            // The next receipt is linked to no bill, and moving it to another party takes its
            // amount off the first party.
            Pick(form, "cboAgainstParty", "Cash in Hand");
            Pick(form, "cboPartyName", "Ram Kumar");
            UI.Call(form, "Controlers_LostFocus", UI.Get<ComboBox>(form, "cboPartyName"), EventArgs.Empty);
            UI.Get<NumericUpDown>(form, "nudTotalInvValue").Value = 1000;
            UI.Call(form, "btnTSSave_Click");
            // A receipt saved without a bill keeps 0 as its AgainstInvID.
            Assert.Equal("0", Query("Select AgainstInvID from tblVouchM where InvoiceType = 'CASR'").Rows[0][0].ToString());
            UI.Call(form, "btnTSML_Click");
            Pick(form, "cboPartyName", "Shyam Suppliers");
            UI.Call(form, "Controlers_LostFocus", UI.Get<ComboBox>(form, "cboPartyName"), EventArgs.Empty);
            // Saving the same receipt under Shyam Suppliers moves the 1000 credit away from Ram
            // Kumar; cash stays debited.
            UI.Call(form, "btnTSSave_Click");
            Assert.Equal(new[] { 1000m, 0m }, Totals(1));
            Assert.Equal(new[] { 0m, 0m }, Totals(3));
            Assert.Equal(new[] { 0m, 1000m }, Totals(5));
        }

        [Fact]
        public void CashReceiptPrintsThroughThePrintWindowAndShowsHelp()
        {
            string report = System.IO.Path.Combine(company.Folder, "PayRec.rpt");
            // An empty file is written so the print style points at a path that exists.
            System.IO.File.WriteAllText(report, "");
            // The only print style, made for the CASR type.
            Sql("INSERT INTO tblPrintMaster (PrintCode, PrintName, PrintFilePath, VouchType, PrinterName) VALUES ('RC', 'Receipt Print', '" + report + "', 'CASR', '')");
            Dialogs.Reset();
            frmPayRecVoucher form = Open<frmPayRecVoucher>("Cash Receipt");
            Pick(form, "cboAgainstParty", "Cash in Hand");
            Pick(form, "cboPartyName", "Ram Kumar");
            UI.Call(form, "Controlers_LostFocus", UI.Get<ComboBox>(form, "cboPartyName"), EventArgs.Empty);
            UI.Get<NumericUpDown>(form, "nudTotalInvValue").Value = 750;
            UI.Call(form, "btnTSSave_Click");
            UI.Call(form, "btnSTPrint_Click");
            // Printing straight after the save shows the save-first message.
            Assert.Contains("Please Save The voucher First", Dialogs.All);

            // Once Move Last has loaded the saved receipt, printing goes ahead.
            UI.Call(form, "btnTSML_Click");
            UI.Call(form, "btnSTPrint_Click");
            // The receipt's own print style is preselected.
            Assert.Equal("Receipt Print", UI.Text(form, "cboPrintStyle"));
            UI.Call(form, "btnPrintOK_Click");
            // The print window is a top-level form, not an MDI child, so it is found among all
            // open forms.
            invoice.crvInvoiceGST print = Application.OpenForms.OfType<invoice.crvInvoiceGST>().Single();
            // The report document's data source holds the receipt in a table named dtblPayRec.
            DataTable data = UI.Get<DataSet>(UI.Get<object>(print, "ReportDoc"), "DataSource").Tables["dtblPayRec"];
            Assert.Equal(new object[] { "Ram Kumar", "Cash in Hand", 750m }, new[] { data.Rows[0]["PartyName"], data.Rows[0]["FromAccountName"], data.Rows[0]["NetAmount"] });
            print.Close();

            UI.Call(form, "toolStripButton1_Click");
            Assert.EndsWith("CashReceipt", main.MdiChildren.OfType<frmHelpWIndow>().Single().URL);
        }

        [Fact]
        public void BankPaymentByChequeNumbersTheChequeAndOffersTheBankLayouts()
        {
            // Cheque layouts live in the master database, not the company one.
            Sql("INSERT INTO tblChequeMaster (BankName, BankIFSC, FontName) VALUES ('State Bank', 'SBIN0001', 'DejaVu Sans#12')", TELRIBEX.MasterConnStrLOC);
            Dialogs.Reset();
            frmPayRecVoucher form = Open<frmPayRecVoucher>("Bank Payment");
            Pick(form, "cboAgainstParty", "State Bank");
            Pick(form, "cboPartyName", "Shyam Suppliers");
            UI.Call(form, "Controlers_LostFocus", UI.Get<ComboBox>(form, "cboPartyName"), EventArgs.Empty);
            // Clearing the selection first makes choosing Cheque a real change, so the mode's
            // selection handling runs even if Cheque was already chosen.
            UI.Get<ComboBox>(form, "cboMode").SelectedIndex = -1;
            UI.Get<ComboBox>(form, "cboMode").SelectedItem = "Cheque";
            UI.Type(form, "tbxInstrumentNo", "100231");
            UI.Get<NumericUpDown>(form, "nudTotalInvValue").Value = 12345.50m;
            UI.Call(form, "btnTSSave_Click");
            DataRow rem = Query("Select ModeOfPay, InstrumentNo, Remarks from tblVouchRem").Rows[0];
            // The instrument and its narration are saved in tblVouchRem.
            Assert.Equal(new object[] { "Cheque", "100231", "Being Cheque, No. 100231, dated 15/03/2027 send to Shyam Suppliers" }, rem.ItemArray);
            // A payment debits the party and credits the bank it is paid from.
            Assert.Equal(new[] { 12345.50m, 0m }, Totals(5));
            Assert.Equal(new[] { 0m, 12345.50m }, Totals(2));

            UI.Get<ComboBox>(form, "cboMode").SelectedIndex = -1;
            UI.Get<ComboBox>(form, "cboMode").SelectedItem = "Cheque";
            // Choosing Cheque again proposes the next number after the last one used: 100231 + 1.
            Assert.Equal("100232", UI.Text(form, "tbxInstrumentNo"));
            Assert.True(UI.Get<ToolStripButton>(form, "tsbtnVPrintCheque").Visible);
            UI.Call(form, "tsbtnVPrintCheque_Click");
            // Layouts are offered as the bank name with its IFSC in brackets.
            Assert.Equal("State Bank (SBIN0001)", UI.Text(form, "cboCheques"));
            // Rupees and paisa are spelled out separately: 12345.50 gives twelve thousand three
            // hundred and forty-five rupees and fifty paisa.
            Assert.Equal("Twelve Thousand Three Hundred And Forty-Five Rupee(s) and Fifty Paisa", UI.Call(form, "AmountInWords", 12345.50m));
            UI.Call(form, "btnprintCheque_Click");
        }

        [Fact]
        public void ChequeDrawsEachFieldOfTheLayoutAtItsPlace()
        {
            Sql("INSERT INTO tblChequeMaster (BankName, BankIFSC, FontName) VALUES ('State Bank', 'SBIN0001', 'DejaVu Sans#12')", TELRIBEX.MasterConnStrLOC);
            // Three fields of layout 1, each placed at its own x and y.
            Sql("INSERT INTO tblChequeMasterDet (CMID, ForType, xDim, yDim, DefValue) VALUES (1, 'lblPayeeName', 40, 50, ''), (1, 'lblAmount', 500, 150, ''), (1, 'lblD0', 700, 10, '')", TELRIBEX.MasterConnStrLOC);
            clsChequePrinting cheque = new clsChequePrinting { Date = new DateTime(2027, 3, 15), Payee = "Shyam Suppliers", Amount = 12345.50m, CHequeID = "1", Printer = "" };
            // The page is drawn into an 850 × 300 bitmap so where the ink lands can be measured.
            using (Bitmap page = new Bitmap(850, 300))
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                PrintDocument document = UI.Get<PrintDocument>(cheque, "mvPrintDocument");
                // The print-page step runs directly with the bitmap's graphics and a full-page
                // area.
                UI.Call(document, "OnPrintPage", new PrintPageEventArgs(g, new Rectangle(0, 0, 850, 300), new Rectangle(0, 0, 850, 300), null));
                // True when any pixel in the w × h box whose top-left corner is at (x, y) is
                // darker than mid brightness.
                Func<int, int, int, int, bool> inked = (x, y, w, h) => Enumerable.Range(x, w).Any(i => Enumerable.Range(y, h).Any(j => page.GetPixel(i, j).GetBrightness() < 0.5));
                Assert.True(inked(40, 50, 120, 20));
                // Nothing is drawn above or to the left of the payee's starting point.
                Assert.False(inked(0, 0, 38, 48));
                Assert.True(inked(500, 150, 60, 20));
                // The lblD0 field is drawn near the top right, at 700, 10.
                Assert.True(inked(700, 10, 15, 20));
                // No field is placed in this lower area, so it stays blank.
                Assert.False(inked(200, 200, 250, 90));
            }
        }

        [Fact]
        public void ChequeLayoutsAreSavedWithTheirFieldsNavigatedAndDeleted()
        {
            Dialogs.Reset();
            frmCheqeuSet form = OpenMaster<frmCheqeuSet>("mnuChequeLayouts");
            UI.Type(form, "tbxBankName", "State Bank");
            UI.Type(form, "tbxBankIFSC", "SBIN0001");
            UI.Type(form, "tbxFontName", "DejaVu Sans#12");
            ListBox fields = UI.Get<ListBox>(form, "listBox1");
            // Two fields are selected together in the list and added in one step.
            fields.SetSelected(fields.FindStringExact("Payee's Name"), true);
            fields.SetSelected(fields.FindStringExact("Amount (Numeric)"), true);
            UI.Call(form, "btnAddFromList_Click");
            Label payee = UI.Get<Label>(form, "lblPayeeName");
            // Only the added fields' labels are shown; the others stay hidden.
            Assert.True(payee.Visible && UI.Get<Label>(form, "lblAmount").Visible && !UI.Get<Label>(form, "lblAccountNo").Visible);
            // A mouse down and mouse up on the label make it the one the X and Y boxes move.
            UI.Call(form, "label_MouseDown", payee, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            UI.Call(form, "lblAccountPay_MouseUp", payee, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            UI.Type(form, "tbxX", "120");
            UI.Type(form, "tbxY", "45");
            // Typing into the X and Y boxes moves the label to that point.
            Assert.Equal(new Point(120, 45), payee.Location);
            UI.Call(form, "btnTSSave_Click");
            Assert.Equal("State Bank|SBIN0001|DejaVu Sans#12", string.Join("|", Query("Select BankName, BankIFSC, FontName from tblChequeMaster", TELRIBEX.MasterConnStrLOC).Rows[0].ItemArray));
            Assert.Equal("lblPayeeName 120 45", Query("Select ForType, xDim, yDim from tblChequeMasterDet where ForType = 'lblPayeeName'", TELRIBEX.MasterConnStrLOC).Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]).Single());
            // One detail row is saved for each added field, so two in all.
            Assert.Equal(2, Query("Select AID from tblChequeMasterDet", TELRIBEX.MasterConnStrLOC).Rows.Count);
            // After the save the form is cleared and the field labels are hidden.
            Assert.False(payee.Visible);

            UI.Call(form, "btnTSMF_Click");
            Assert.Equal("State Bank", UI.Text(form, "tbxBankName"));
            // Loading the layout shows its fields again at their saved positions.
            Assert.True(payee.Visible);
            Assert.Equal(new Point(120, 45), payee.Location);
            // The label's font size of 12 is the one given after the "#" in the font text.
            Assert.Equal(12f, payee.Font.Size);
            // Deleting a layout removes its master row and all of its field rows.
            UI.Call(form, "btnTSDelete_Click");
            Assert.Equal(0, Query("Select AID from tblChequeMaster", TELRIBEX.MasterConnStrLOC).Rows.Count);
            Assert.Equal(0, Query("Select AID from tblChequeMasterDet", TELRIBEX.MasterConnStrLOC).Rows.Count);
        }

        [Fact]
        public void PrintStylesAreSavedWithoutAPrinterNavigatedAndDeleted()
        {
            Dialogs.Reset();
            frmPrintMaster form = OpenMaster<frmPrintMaster>("mnuPrintStyles");
            foreach (string[] style in new[] { new[] { "rc", "Receipt Print", "CASR - Cash Receipt" }, new[] { "bp", "Bank Voucher", "BANP - Bank Payment" } })
            {
                // Each style is entered as a new record, then saved.
                UI.Call(form, "btnSTNew_Click");
                UI.Type(form, "tbxPrintCode", style[0]);
                UI.Type(form, "tbxPrintName", style[1]);
                UI.Get<ComboBox>(form, "cboVouchType").SelectedItem = style[2];
                // The file name is set on the dialog and its FileOk handler is raised directly, as
                // choosing the file would raise it.
                UI.Get<OpenFileDialog>(form, "ofdPrintFilePath").FileName = "/reports/" + style[0] + ".rpt";
                UI.Call(form, "ofdPrintFilePath_FileOk", form, new System.ComponentModel.CancelEventArgs());
                UI.Call(form, "btnTSSave_Click");
            }
            // Codes are saved in upper case, and only the code before " - " is kept as VouchType.
            Assert.Equal(new[] { "RC Receipt Print CASR /reports/rc.rpt", "BP Bank Voucher BANP /reports/bp.rpt" }, Query("Select PrintCode, PrintName, VouchType, PrintFilePath from tblPrintMaster order by PrnMID").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            // Neither save showed any dialog, though no printer was set.
            Assert.Equal("", Dialogs.All);

            // Move First shows Bank Voucher, although it was saved second; Next then reaches
            // Receipt Print.
            UI.Call(form, "btnTSMF_Click");
            Assert.Equal("Bank Voucher", UI.Text(form, "tbxPrintName"));
            UI.Call(form, "btnTSMN_Click");
            Assert.Equal("Receipt Print", UI.Text(form, "tbxPrintName"));
            Assert.Equal("CASR - Cash Receipt", UI.Text(form, "cboVouchType"));

            UI.Call(form, "btnSTNew_Click");
            UI.Type(form, "tbxPrintCode", "RC");
            UI.Type(form, "tbxPrintName", "Other");
            UI.Get<ComboBox>(form, "cboVouchType").SelectedItem = "JRV - Journal";
            UI.Call(form, "btnTSSave_Click");
            // The code RC is refused as a duplicate even with a different name and voucher type.
            Assert.Equal("Vouchers Name/Code Other/RC Already Exist", Dialogs.All);

            // Move Last loads Receipt Print, so Delete removes it and leaves Bank Voucher.
            UI.Call(form, "btnTSML_Click");
            UI.Call(form, "btnTSDelete_Click");
            Assert.Equal(new[] { "Bank Voucher" }, Query("Select PrintName from tblPrintMaster").Rows.Cast<DataRow>().Select(r => (string)r[0]));
        }
    }
}
