/*
 * Drives GST invoices end to end through the invoice form, opened from the Vouchers menu of the
 * main window. The constructor signs a manager into a fresh TestCompany and seeds accounts, party
 * details, HSN rates, two items, four voucher types and two print styles with SQL, then loads the
 * main window. Helper methods choose the party, pick items through the modal F3 search using a
 * timer, and press F10 with Dialogs recording and answering each prompt. The tests then check
 * tblVouchM, tblVouchT, account totals and item totals through Query. Tests that change the static
 * user group or edition set them back before ending, and Dispose closes report and help windows,
 * then the main window, then the company.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CASE;
using CASE.classes;
using CASE.invoice;
using CASE.tools;
using CASE.Transections;
using Xunit;
using static CASE.Tests.Db;

namespace CASE.Tests
{
    /// <summary>
    /// GST invoices through frmInvoiceGST as the Vouchers menu opens it (a manager signed in, the
    /// company in Delhi). Accounts: 1 Ram Stores (Delhi), 2 Kumar Traders (Maharashtra, creditor),
    /// 3 Patel Agencies (Gujarat), 4 Sales, 5 Purchase, 6-9 CGST/SGST/IGST/Cess payable,
    /// 10 Discount, 11 Round Off, 12 Cartage. Items: 1 Cotton T-shirt (HSN 6109, 12%, 500),
    /// 2 Smart Phone (HSN 8517, 18% and cess 10, 10000). Print styles: GST Invoice A4 and
    /// DMP 40 Slip.
    /// </summary>
    public class GstInvoiceTests : IDisposable
    {
        /// <summary>
        /// A new company per test instance keeps the invoice numbers, balances and item totals of
        /// one test out of the next.
        /// </summary>
        private readonly TestCompany company = new TestCompany();
        private readonly mdiMain main;
        private readonly string report;

        public GstInvoiceTests()
        {
            company.SignIn(TestCompany.ManagerPassword);
            // AcctIDs follow insert order, 1 to 12, and the tests refer to these numbers directly:
            // 4 sales, 5 purchase, 6 to 9 the tax accounts, 10 discount, 11 round off, 12 cartage.
            Sql("INSERT INTO tblAccounts (AcctName, AcctType, OpeningBalance, TotalDebit, TotalCredit, DebitCredit) VALUES ('Ram Stores',6,0,0,0,'D'),('Kumar Traders',7,0,0,0,'C'),('Patel Agencies',6,0,0,0,'D'),('Sales Account',2,0,0,0,'C'),('Purchase Account',3,0,0,0,'D'),('CGST Payable',1,0,0,0,'C'),('SGST Payable',1,0,0,0,'C'),('IGST Payable',1,0,0,0,'C'),('Cess Payable',1,0,0,0,'C'),('Discount Allowed',3,0,0,0,'D'),('Round Off',3,0,0,0,'D'),('Cartage Received',2,0,0,0,'C')");
            // The state codes 07, 27 and 24 are compared with the company's Delhi code to choose
            // CGST plus SGST or IGST.
            Sql("INSERT INTO tblAccountDet (AcctID, FlatNo, Premises, State, StateCode, Country, GSTIN, GSTEfftDate, Email) VALUES (1,'5','CHANDNI CHOWK','DELHI','07','India','07AABCR1111A1Z1','20260401','ram@stores.example'),(2,'9','MARKET ROAD','MAHARASHTRA','27','India','27AABCK2222B1Z2','20260401','kumar@example.com'),(3,'9','MARKET ROAD','GUJARAT','24','India','24AABCP3333C1Z3','20260401','patel@example.com')");
            // Each HSN row carries the split and integrated rates, and the accounts 6 to 9 that
            // its taxes post to; for 8517 the rates are 9 + 9 = 18, with cess 10.
            Sql("INSERT INTO tblHSNSACRates (HSNName, HSNCode, CGST, SGST, IGST, Cess, CGSTAcct, SGSTAcct, IGSTAcct, CessAcct, Efftdt, EfftdtTo) VALUES ('GARMENTS','6109',6,6,12,0,6,7,8,9,'20260401','99991231 23:59:59'),('PHONES','8517',9,9,18,10,6,7,8,9,'20260401','99991231 23:59:59')");
            // Items copy their HSN rates and posting accounts; TotalSale and TotalPurchase start
            // at 0, and the tests watch them move with each save and delete.
            Sql("INSERT INTO tblItems (ItemName, ItemType, ItemSaleRate, ItemPurcRate, ItemHSNCode, ItemCGST, ItemSGST, ItemIGST, ItemCess, CGSTAcct, SGSTAcct, IGSTAcct, CessAcct, SaleAcct, PurcAcct, Taxability, TotalSale, TotalPurchase) VALUES ('Cotton T-shirt','Product',500,300,'6109',6,6,12,0,6,7,8,9,4,5,'Taxable',0,0),('Smart Phone','Product',10000,8000,'8517',9,9,18,10,6,7,8,9,4,5,'Taxable',0,0)");
            string columns = "(VoucherName, VoucherType, VoucherCode, VoucherTaxes, SNo, StartNum, NOROWIINV, IsGSTInclisive, ShowGSTInEachLine, ShowCessInEachLine, CGSTRate, SGSTRate, IGSTRate, GSTROType, CorrespDiscAcctID, CorrespSAEAcctID, CorrespCartAcctID, PrintStyle, DefPrintStyle, ShowCOQDetail, ShowDiscount, LockAfterSave, IsPWIR, EWayApplicableLimit, EWayApplicableDate)";
            // The four voucher types differ where the tests look: Sales GST rounds Higher, has a
            // 50000 e-way limit and offers print options; Purchase rounds Manually; the return
            // rounds Auto; Retail uses common rates of 2.5, 2.5 and 5 without per-line GST.
            Sql("INSERT INTO tblVoucherMaster " + columns + " VALUES ('Sales GST','SAL','GS','GST',1,1,10,'No','Yes','Yes',0,0,0,'Higher',10,11,12,'Show Options','GST Invoice A4','Challan','Yes','No','No',50000,'20260401'),('Purchase GST','PUR','GP','GST',2,1,10,'No','Yes','Yes',0,0,0,'Manually',10,11,12,'None','','Challan','Yes','No','No',0,'20260401'),('Sales Return GST','SRE','GR','GST',3,1,10,'No','Yes','Yes',0,0,0,'Auto',10,11,12,'None','','Challan','Yes','No','No',0,'20260401'),('Retail GST','SAL','RG','GST',4,1,10,'No','No','No',2.5,2.5,5,'None',10,11,12,'None','','None','Yes','No','No',0,'20260401')");
            report = Path.Combine(company.Folder, "crInvoiceGST.rpt");
            // Both print styles point at this empty report file by path, so the file has to exist.
            File.WriteAllText(report, "");
            // The DMP slip names a printer of its own, while the A4 style leaves the printer
            // empty.
            Sql("INSERT INTO tblPrintMaster (PrintCode, PrintName, PrintFilePath, VouchType, PrinterName, TnC) VALUES ('GSTA4','GST Invoice A4','" + report + "','SAL','','Goods once sold will not be taken back.'),('DMP40','DMP 40 Slip','" + report + "','SAL','Slip Printer','')");
            main = new mdiMain();
            UI.Load(main);
        }

        public void Dispose()
        {
            // The matching forms are copied with ToList first, because disposing a form changes
            // Application.OpenForms while it is being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f is crvInvoiceGST || f is frmHelpWIndow).ToList())
                form.Dispose();
            main.Dispose();
            // The company goes last, after every form that might still use its data.
            company.Dispose();
        }

        private static object Value(string sql)
        {
            // Returns the first column of the first row, which is used for single values such as
            // count(*).
            return Query(sql).Rows[0][0];
        }

        /// <summary>TotalDebit - TotalCredit of an account.</summary>
        private static decimal Balance(int acctID)
        {
            DataRow row = Query("Select TotalDebit, TotalCredit from tblAccounts where AcctID = " + acctID).Rows[0];
            // A positive result means a net debit; after the local sale, account 1 reads 13660 and
            // account 6 reads -990.
            return (decimal)row[0] - (decimal)row[1];
        }

        private frmInvoiceGST Open(string voucher)
        {
            // The menu item whose text equals the voucher name is clicked as a user would click
            // it, and DoEvents lets the new child form load.
            UI.Get<ToolStripMenuItem>(main, "mnuVouchers").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == voucher).PerformClick();
            Application.DoEvents();
            // The newest invoice child is returned, so a second Open gives the second form.
            return main.MdiChildren.OfType<frmInvoiceGST>().Last();
        }

        /// <summary>Chooses the party in the list and leaves the box.</summary>
        private static void Party(frmInvoiceGST form, string name)
        {
            ComboBox box = UI.Get<ComboBox>(form, "cboPartyName");
            // FindStringExact returns -1 when the name is absent, which leaves no party selected.
            box.SelectedIndex = box.FindStringExact(name);
            // Calling the lost-focus handler runs the step that loads the chosen party's GSTIN and
            // state into the form.
            UI.Call(form, "Controlers_LostFocus", box, EventArgs.Empty);
        }

        /// <summary>
        /// Picks an item on a grid row through the item search F3 opens (the row of that name
        /// chosen in it), types the quantity and moves on to the amount.
        /// </summary>
        private static void Item(frmInvoiceGST form, int row, string name, decimal qty = 1)
        {
            DataGridView grid = Grid(form);
            grid.CurrentCell = grid["ItemDesc", row];
            // F3 shows the search dialog modally, so PressKey does not return until it closes;
            // this timer ticks on the UI thread inside that dialog's loop and makes the choice.
            System.Windows.Forms.Timer pick = new System.Windows.Forms.Timer { Interval = 50 };
            int seen = 0;
            pick.Tick += (s, e) =>
            {
                clSearch search = Application.OpenForms.OfType<clSearch>().FirstOrDefault(f => f.Visible);
                DataGridView list = search == null ? null : UI.Get<DataGridView>(search, "dgvSearchDB");
                // At a 50 ms interval, three ticks with a filled list is about 150 ms of waiting
                // before acting.
                if (list == null || list.Rows.Count == 0 || ++seen < 3)      // the dialog's own loop has started
                    return;
                pick.Stop();
                // First throws when no listed row has that name, which fails the test.
                list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ItemName"].Value.ToString() == name).Cells["ItemName"];
                // Sending the value back closes the dialog, which lets the F3 call return.
                UI.Call(search, "SendValueBackToCaller");
            };
            pick.Start();
            UI.PressKey(form, Keys.F3);
            // The timer is disposed only after the modal loop has ended.
            pick.Dispose();
            grid["Qty", row].Value = qty;
            // Moving off the Qty cell to Amount is the step after which the tests read the line's
            // amount and taxes.
            grid.CurrentCell = grid["Amount", row];
        }

        private static DataGridView Grid(frmInvoiceGST form)
        {
            return UI.Get<DataGridView>(form, "dgvInvoice");
        }

        private static string Label(frmInvoiceGST form, string name)
        {
            return UI.Text(form, name);
        }

        /// <summary>
        /// F10 out of the grid (a first F10 only ends a cell edit), answering the save and print
        /// questions with Yes.
        /// </summary>
        private static void Save(frmInvoiceGST form)
        {
            // Clears the recorded messages so that Dialogs.All afterwards holds only what this
            // save showed.
            Dialogs.Reset();
            // Committing the pending cell edit first means a single F10 reaches the save.
            Grid(form).EndEdit();
            UI.PressKey(form, Keys.F10);
        }

        /// <summary>A sale of 3 T-shirts and a phone to Ram Stores (local), net 11980 + 1680.</summary>
        private frmInvoiceGST SaveLocalSale()
        {
            frmInvoiceGST form = Open("Sales GST");
            Party(form, "Ram Stores");
            Item(form, 0, "Cotton T-shirt", 3);
            Item(form, 1, "Smart Phone");
            Save(form);
            return form;
        }

        [Fact]
        public void ANewInvoiceTakesItsLinesDiscountCartageAndRoundOff()
        {
            Dialogs.Reset();
            frmInvoiceGST form = Open("Sales GST");
            Assert.Equal("Sales GST ( Addition )", form.Text);
            // A company with no invoices starts numbering at 1.
            Assert.Equal("1", UI.Text(form, "tbxInvoiceNo"));
            Party(form, "Ram Stores");
            Assert.Equal("07AABCR1111A1Z1", Label(form, "lblGSTIN"));
            Item(form, 0, "Cotton T-shirt", 3);
            Item(form, 1, "Smart Phone");
            DataGridView grid = Grid(form);
            // 3 × 500 = 1500, with 6% CGST and 6% SGST of 90 each, gives a net of 1680.
            Assert.Equal(new object[] { "6109", 1500m, 90m, 90m, 0m, 0m, 1680m }, new[] { "HSNCode", "Amount", "CGSTAmount", "SGSTAmount", "IGSTAmount", "CessAmount", "NetAmount" }.Select(c => grid[c, 0].Value));
            // The phone line adds up to 10000 + 900 + 900 + 180 = 11980.
            Assert.Equal(new object[] { 10000m, 900m, 900m, 180m, 11980m }, new[] { "Amount", "CGSTAmount", "SGSTAmount", "CessAmount", "NetAmount" }.Select(c => grid[c, 1].Value));

            UI.Call(form, "tsbVDiscount_Click");
            UI.Get<NumericUpDown>(form, "nudInvTotalDiscountPer").Value = 2;
            // The lost-focus handler on the percentage box works out the discount from the 2%
            // before OK adds the discount line.
            UI.Call(form, "Controlers_LostFocus", UI.Get<NumericUpDown>(form, "nudInvTotalDiscountPer"), EventArgs.Empty);
            UI.Call(form, "btnAdddiscountOK_Click");
            UI.Call(form, "tsbPackaging_Click");
            UI.Get<NumericUpDown>(form, "nudCartage").Value = 100.4m;
            UI.Call(form, "btnPackagingOK_Click");
            Assert.Equal(new[] { "Cotton T-shirt", "Smart Phone", "Discount", "Cartage Charges" }, grid.Rows.Cast<DataGridViewRow>().Take(4).Select(r => r.Cells["ItemDesc"].Value));
            // 2% of the taxable 1500 + 10000 = 11500 is 230, entered as a negative line.
            Assert.Equal(-230m, grid["Amount", 2].Value);
            // 1680 + 11980 - 230 + 100.4 cartage = 13530.40, which the Higher rule rounds up to
            // 13531, shown with 0.60 as the excess.
            Assert.Equal("13,531.00", Label(form, "lblfROGrandTotal"));
            Assert.Equal("0.60", Label(form, "lblfInvShortnExcess"));
            // The amount in words is the unrounded 13530.40.
            Assert.StartsWith("Thirteen Thousand Five Hundred And Thirty Rupee(s) and Forty Paisa", UI.Get<GroupBox>(form, "grpbxInvFoot").Text);
        }

        [Fact]
        public void F10SavesTheInvoiceItsLinesStockAndAccountTotals()
        {
            frmInvoiceGST form = SaveLocalSale();
            // The two prompts are joined with " | " in the order shown.
            Assert.Equal("Want To Save Bill...? | Want to Print...?", Dialogs.All);
            DataRow m = Query("Select * from tblVouchM").Rows.Cast<DataRow>().Single();
            // LocCen "L" marks the same-state sale; ItemsTotal 11500 plus 990 + 990 + 180 of tax
            // gives the 13660 debited to the party.
            Assert.Equal(new object[] { "SAL", "GS", 1, 1, "L", 11500m, 990m, 990m, 180m, 13660m, "D", "NO", "07" }, new[] { "InvoiceType", "InvoiceCode", "InvoiceNo", "PartyID", "LocCen", "ItemsTotal", "CGSTAmount", "SGSTAmount", "CessAmount", "NetAmount", "DebitCredit", "ReverseCharges", "StateCode" }.Select(c => m[c]));
            // The party row is SNo 0 on the debit side, each item line credits account 4 with its
            // net, and the round-off row SNo -1 to account 11 holds 0.00 because nothing was
            // rounded.
            Assert.Equal(new[] { "0 1 D 13660.00", "1 4 C 1680.00", "-1 11 C 0.00", "2 4 C 11980.00" }, Query("Select SNo, PartyID, DrCr, NetAmount from tblVouchT where ItemType is null or not ItemType = 'Taxes' order by ID").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            // Tax rows are per tax account: CGST and SGST are each 90 + 900 = 990, and cess is
            // 180.
            Assert.Equal(new[] { "6 990.00", "7 990.00", "9 180.00" }, Query("Select PartyID, Amount from tblVouchT where ItemType = 'Taxes' order by PartyID").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            // The party carries the 13660 debit, and the tax accounts carry credits of 990, 990
            // and 180.
            Assert.Equal(new[] { 13660m, 0m, -990m, -990m, -180m }, new[] { 1, 4, 6, 7, 9 }.Select(Balance));
            // TotalSale adds the quantities sold, 3 and 1, and reads back with three decimals.
            Assert.Equal(new[] { "3.000", "1.000" }, Query("Select TotalSale from tblItems order by ItemID").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal("2", UI.Text(form, "tbxInvoiceNo"));
            // After a save the form clears its grid and moves to the next number.
            Assert.Equal("", Grid(form)["ItemDesc", 0].Value);
        }

        [Fact]
        public void AnInvoiceWithNoPartyOrNoLineIsRefused()
        {
            Dialogs.Reset();
            frmInvoiceGST form = Open("Sales GST");
            Item(form, 0, "Cotton T-shirt");
            Save(form);
            // The missing party is reported first, and nothing is saved.
            Assert.Equal("Please select the Party Name", Dialogs.All);
            UI.Call(form, "btnTSVNew_Click");
            Party(form, "Ram Stores");
            Save(form);
            // With a party but no lines, the message names the party.
            Assert.Equal("Please Enter Some Details for Ram Stores", Dialogs.All);
            Assert.Equal(0L, Convert.ToInt64(Value("Select count(*) from tblVouchM")));
        }

        /// <summary>Types an invoice number and leaves the box, which loads that invoice.</summary>
        private static void TypeNumber(frmInvoiceGST form, string number)
        {
            UI.Type(form, "tbxInvoiceNo", number);
            UI.Call(form, "Controlers_LostFocus", UI.Get<TextBox>(form, "tbxInvoiceNo"), EventArgs.Empty);
        }

        [Fact]
        public void AnOpenedInvoiceIsEditedAndSavedWithItsPostingsRedone()
        {
            frmInvoiceGST form = Open("Sales GST");
            Party(form, "Ram Stores");
            Item(form, 0, "Cotton T-shirt", 3);
            Item(form, 1, "Smart Phone");
            // The discount is set as an amount of 60, so the net becomes 13660 - 60 = 13600.
            UI.Get<NumericUpDown>(form, "nudInvTotalDiscount").Value = 60;
            UI.Call(form, "btnAdddiscountOK_Click");
            Save(form);
            Assert.Equal(new[] { 13600m, 0m, -990m, -990m, -180m }, new[] { 1, 4, 6, 7, 9 }.Select(Balance));
            TypeNumber(form, "1");
            Assert.Equal("Sales GST ( Updation )", form.Text);
            Assert.Equal("Ram Stores", UI.Text(form, "cboPartyName"));
            DataGridView grid = Grid(form);
            // The reopened invoice shows its discount as a -60 line, followed by an empty row.
            Assert.Equal(new object[] { "Cotton T-shirt", 3m, 500m, "Smart Phone", "Discount", -60m, "" }, new object[] { grid["ItemDesc", 0].Value, grid["Qty", 0].Value, grid["Rate", 0].Value, grid["ItemDesc", 1].Value, grid["ItemDesc", 2].Value, grid["Amount", 2].Value, grid["ItemDesc", 3].Value });
            Assert.Equal("13,600.00", Label(form, "lblfInvGrandTotal"));
            // Qty 3 to 2 removes 500 of taxable value and 30 + 30 of tax: 13600 - 560 = 13040, and
            // CGST goes from 990 to 960.
            grid["Qty", 0].Value = 2m;
            grid.CurrentCell = grid["Amount", 0];
            Save(form);
            // Saving an opened invoice rewrites that voucher instead of adding a second one.
            Assert.Equal(1L, Convert.ToInt64(Value("Select count(*) from tblVouchM")));
            Assert.Equal(13040m, Value("Select NetAmount from tblVouchM"));
            Assert.Equal(new[] { 13040m, 0m, -960m, -960m, -180m }, new[] { 1, 4, 6, 7, 9 }.Select(Balance));
            // TotalSale reflects the new quantity of 2, not the old and new quantities added
            // together.
            Assert.Equal("2.000", Value("Select TotalSale from tblItems where ItemID = 1").ToString());
        }

        [Fact]
        public void F9DeletesTheOpenedInvoiceExceptForTheUserGroup()
        {
            frmInvoiceGST form = SaveLocalSale();
            Dialogs.Reset();
            // F9 with no invoice loaded is refused before any rights check.
            UI.PressKey(form, Keys.F9);
            Assert.Equal("Please Select the Invoice First", Dialogs.All);
            TypeNumber(form, "1");
            // LOCAL_USER_GROUP is static, and USER lacks the delete right.
            TELRIBEX.LOCAL_USER_GROUP = "USER";
            Dialogs.Reset();
            UI.PressKey(form, Keys.F9);
            Assert.Equal("Un-Suffcient Rights", Dialogs.All);
            TELRIBEX.LOCAL_USER_GROUP = "MAN";
            Dialogs.Reset();
            UI.PressKey(form, Keys.F9);
            Assert.Equal("Are You Sure Want To Delete The COMPLETE INVOICE ", Dialogs.All);
            // Deleting removes the master and every line and reverses the postings, so balances
            // and item totals return to zero.
            Assert.Equal(0L, Convert.ToInt64(Value("Select count(*) from tblVouchM")));
            Assert.Equal(0L, Convert.ToInt64(Value("Select count(*) from tblVouchT")));
            Assert.Equal(new[] { 0m, 0m, 0m, 0m, 0m }, new[] { 1, 4, 6, 7, 9 }.Select(Balance));
            Assert.Equal(new[] { "0.000", "0.000" }, Query("Select TotalSale from tblItems order by ItemID").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // The form goes back to entering a new invoice.
            Assert.Equal("Sales GST ( Addition )", form.Text);
        }

        [Fact]
        public void InvoicesAreReachedByNavigationSearchAndTypedNumber()
        {
            frmInvoiceGST form = SaveLocalSale();
            // Invoice 2 goes to the Gujarat party at 500 + 60 IGST = 560, and invoice 3 to the
            // Delhi party at 500 + 30 + 30 = 560.
            foreach (string party in new[] { "Patel Agencies", "Ram Stores" })
            {
                Party(form, party);
                Item(form, 0, "Cotton T-shirt");
                Save(form);
            }
            Dialogs.Reset();
            // The Ctrl key is pressed on its own first and then the F key with ctrl set, to form
            // the Ctrl combination.
            UI.PressKey(form, Keys.ControlKey);
            UI.PressKey(form, Keys.F6, ctrl: true);                       // Ctrl+F6: first
            Assert.Equal("1", UI.Text(form, "tbxInvoiceNo"));
            UI.PressKey(form, Keys.F7);                                   // F7: next
            Assert.Equal(new[] { "2", "Patel Agencies" }, new[] { UI.Text(form, "tbxInvoiceNo"), UI.Text(form, "cboPartyName") });
            UI.PressKey(form, Keys.ControlKey);
            UI.PressKey(form, Keys.F7, ctrl: true);                       // Ctrl+F7: last
            Assert.Equal("3", UI.Text(form, "tbxInvoiceNo"));
            UI.PressKey(form, Keys.ControlKey);                           // Ctrl let go before F6
            UI.PressKey(form, Keys.F6);                                   // F6: previous
            Assert.Equal("2", UI.Text(form, "tbxInvoiceNo"));
            Assert.False(Application.OpenForms.OfType<frmLoadingImage>().Any(f => f.Visible));
            // Each move asks once whether to drop changes; Distinct shows that this is the only
            // message that appeared.
            Assert.Equal(new[] { "Change Made in the current Invoice Will not be saved , Continuew Anyway" }, Dialogs.All.Split(new[] { " | " }, StringSplitOptions.None).Distinct());

            UI.PressKey(form, Keys.F5);
            Assert.True(UI.Get<Panel>(form, "pnlSearchBill").Visible);
            UI.Type(form, "tbxSrchAcctName", "ram");
            UI.Call(form, "btnSearchBill_Click");
            DataGridView found = UI.Get<DataGridView>(form, "dgvSearchBill");
            // Searching "ram" matches the party name regardless of case and returns invoices 1 and
            // 3.
            Assert.Equal(new[] { "1 Ram Stores 13660", "3 Ram Stores 560" }, found.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["InvoiceNo"].Value + " " + r.Cells["Party Name"].Value + " " + Convert.ToDecimal(r.Cells["NetAmount"].Value).ToString("0")));
            found.CurrentCell = found["Party Name", 1];
            // The double-click loads the chosen row's invoice and hides the search panel.
            UI.Call(form, "dgvSearchBill_CellDoubleClick", found, new DataGridViewCellEventArgs(0, 1));
            Assert.Equal("3", UI.Text(form, "tbxInvoiceNo"));
            Assert.False(UI.Get<Panel>(form, "pnlSearchBill").Visible);
            // mdInvGrandTotal is a private field of the form, read through UI.Get.
            Assert.Equal(560m, UI.Get<decimal>(form, "mdInvGrandTotal"));

            TypeNumber(form, "1");
            Assert.Equal(new[] { "Ram Stores", "Smart Phone" }, new[] { UI.Text(form, "cboPartyName"), Grid(form)["ItemDesc", 1].Value.ToString() });
        }

        /// <summary>Opens the search panel's list of invoices and double-clicks the one of that number.</summary>
        private static void ChooseFromSearch(frmInvoiceGST form, string number)
        {
            UI.Call(form, "btnSearchBill_Click");
            DataGridView found = UI.Get<DataGridView>(form, "dgvSearchBill");
            DataGridViewRow row = found.Rows.Cast<DataGridViewRow>().First(r => r.Cells["InvoiceNo"].Value.ToString() == number);
            found.CurrentCell = row.Cells["Party Name"];
            UI.Call(form, "dgvSearchBill_CellDoubleClick", found, new DataGridViewCellEventArgs(0, row.Index));
        }

        [Fact]
        public void LinesAreCopiedFromAnotherInvoiceAndAnInvoiceIsSavedAsANewOne()
        {
            frmInvoiceGST form = SaveLocalSale();
            Party(form, "Patel Agencies");
            Dialogs.Reset();
            // Copy-from shows the voucher code box, so the search can cover invoices of another
            // code.
            UI.Call(form, "tsbCopyFrom_Click");
            ComboBox code = UI.Get<ComboBox>(form, "cboSearchInvCode");
            Assert.True(code.Visible);
            code.SelectedIndex = code.FindStringExact("GS");
            ChooseFromSearch(form, "1");
            // The lines come over with their quantities, followed by an empty third row.
            Assert.Equal(new object[] { "Cotton T-shirt", 3m, "Smart Phone", 1m, "" }, new[] { 0, 1, 2 }.SelectMany(i => i < 2 ? new[] { Grid(form)["ItemDesc", i].Value, Grid(form)["Qty", i].Value } : new[] { Grid(form)["ItemDesc", i].Value }));
            // The taxes are worked out again for the Gujarat party: 12% of 1500 = 180 and 18% of
            // 10000 = 1800 as IGST.
            Assert.Equal(new object[] { 180m, 1800m }, new[] { 0, 1 }.Select(i => Grid(form)["IGSTAmount", i].Value));
            Assert.Equal("", Dialogs.All);
            // Copying asks nothing and keeps the new invoice's number, 2.
            Assert.Equal("2", UI.Text(form, "tbxInvoiceNo"));
            Save(form);
            // The IGST total equals the earlier CGST plus SGST, so the net is still 13660.
            Assert.Equal(13660m, Value("Select NetAmount from tblVouchM where InvoiceNo = 2"));

            TypeNumber(form, "1");
            // Save-as keeps the party and lines but switches to a new invoice with the next
            // number, 3.
            UI.Call(form, "tsbSaveAs_Click");
            Assert.Equal(new[] { "Sales GST ( Addition )", "3" }, new[] { form.Text, UI.Text(form, "tbxInvoiceNo") });
            Save(form);
            Assert.Equal(new[] { "1 1 13660.00", "2 3 13660.00", "3 1 13660.00" }, Query("Select InvoiceNo, PartyID, NetAmount from tblVouchM order by InvoiceNo").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            // Three invoices of 3 T-shirts each give a TotalSale of 9.
            Assert.Equal("9.000", Value("Select TotalSale from tblItems where ItemID = 1").ToString());
        }

        [Fact]
        public void AReturnIsLinkedToItsSaleInvoice()
        {
            SaveLocalSale();
            frmInvoiceGST form = Open("Sales Return GST");
            Assert.True(UI.Get<Button>(form, "btnAgnstInv").Visible);
            UI.Call(form, "btnAgnstInv_Click");
            ComboBox code = UI.Get<ComboBox>(form, "cboSearchInvCode");
            code.SelectedIndex = code.FindStringExact("GS");
            ChooseFromSearch(form, "1");
            // Choosing the sale fills the party, the against-invoice number and the hidden ID of
            // the sale.
            Assert.Equal(new[] { "Ram Stores", "1", "1" }, new[] { UI.Text(form, "cboPartyName"), UI.Text(form, "tbxAgainstInvNo"), UI.Text(form, "lblHdnAgainstID") });
            Item(form, 0, "Cotton T-shirt");
            Save(form);
            Assert.Equal(1, Value("Select AgainstInvID from tblVouchM where InvoiceType = 'SRE'"));
            // Returning one T-shirt takes TotalSale from 3 to 2.
            Assert.Equal("2.000", Value("Select TotalSale from tblItems where ItemID = 1").ToString());
            TypeNumber(form, "1");
            // Reopening the return shows the invoice it was made against.
            Assert.Equal("1", UI.Text(form, "tbxAgainstInvNo"));
        }

        /// <summary>Opens the references window of the invoice and runs the steps in it, then closes it.</summary>
        private static void References(frmInvoiceGST form, Action<frmAgainstVoucher> steps)
        {
            // The references window is modal like the search; the timer runs the steps inside its
            // loop, and Close ends the loop so the button call returns.
            System.Windows.Forms.Timer run = new System.Windows.Forms.Timer { Interval = 50 };
            int seen = 0;
            run.Tick += (s, e) =>
            {
                frmAgainstVoucher window = Application.OpenForms.OfType<frmAgainstVoucher>().FirstOrDefault(f => f.Visible);
                if (window == null || ++seen < 3)
                    return;
                run.Stop();
                steps(window);
                window.Close();
            };
            run.Start();
            UI.Call(form, "tsbVAgainst_Click");
            run.Dispose();
        }

        private static string[] Listed(frmAgainstVoucher window)
        {
            // Each reference is listed as code and number, such as "GS-1".
            return UI.Get<DataGridView>(window, "dgvAgainst").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Voucher No"].Value.ToString()).ToArray();
        }

        private static void Link(frmAgainstVoucher window, string number)
        {
            UI.Call(window, "btnAddAgainst_Click");
            ComboBox code = UI.Get<ComboBox>(window, "cboSearchInvCode");
            code.SelectedIndex = code.FindStringExact("GS");
            UI.Call(window, "btnSearchBill_Click");
            DataGridView found = UI.Get<DataGridView>(window, "dgvSearchBill");
            found.CurrentCell = found.Rows.Cast<DataGridViewRow>().First(r => r.Cells["InvoiceNo"].Value.ToString() == number).Cells["Party Name"];
            // Messages from earlier steps are cleared before the link is made.
            Dialogs.Reset();
            UI.Call(window, "dgvSearchBill_CellDoubleClick", found, new DataGridViewCellEventArgs(0, found.CurrentCell.RowIndex));
        }

        [Fact]
        public void ReferencesAreListedAddedAndRemoved()
        {
            SaveLocalSale();
            frmInvoiceGST form = Open("Sales Return GST");
            Party(form, "Ram Stores");
            Item(form, 0, "Cotton T-shirt");
            Assert.True(UI.Get<ToolStripButton>(form, "tsbVAgainst").Visible);
            string[] listed = null;
            References(form, w => { Link(w, "1"); listed = Listed(w); });
            Assert.Equal(new[] { "GS-1" }, listed);
            Save(form);
            // The return, InvoiceID 2 of type SRE, is stored against sale ID 1, invoice number 1.
            Assert.Equal(new[] { "2 SRE 1 SAL 1" }, Query("Select InvoiceID, InvoiceType, AgnstInvoiceID, AgnstInvoiceType, AgnstInvoiceNo from tblAgainstVoucherDet").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));

            TypeNumber(form, "1");
            References(form, w =>
            {
                listed = Listed(w);
                UI.Get<DataGridView>(w, "dgvAgainst").CurrentCell = UI.Get<DataGridView>(w, "dgvAgainst")["Voucher No", 0];
                UI.Call(w, "btnRemoveAgainst_Click");
            });
            Assert.Equal(new[] { "GS-1" }, listed);
            // Removing a reference deletes its row straight away, without a save of the invoice.
            Assert.Equal(0L, Convert.ToInt64(Value("Select count(*) from tblAgainstVoucherDet")));
        }

        [Fact]
        public void LockingFollowsTheManagerRuleAsWritten()
        {
            frmInvoiceGST form = SaveLocalSale();
            TypeNumber(form, "1");
            TELRIBEX.LOCAL_USER_GROUP = "USER";
            UI.Call(form, "tsbLockUnlockInv_Click");                   // a user's click always locks
            // Locking sets IsLocked on the master and on every line, since the minimum over the
            // lines is true.
            Assert.Equal(new object[] { true, true }, new[] { Value("Select IsLocked from tblVouchM"), Value("Select min(IsLocked) from tblVouchT") });
            Assert.Equal("UnLock", UI.Get<ToolStripButton>(form, "tsbLockUnlockInv").Text);
            UI.Call(form, "tsbLockUnlockInv_Click");
            // A second click by USER leaves the invoice locked.
            Assert.Equal(true, Value("Select IsLocked from tblVouchM"));
            Assert.False(UI.Get<ToolStripButton>(form, "btnTSVSave").Enabled);
            Assert.False(UI.Get<ToolStripButton>(form, "tsbLockUnlockInv").Enabled);   // only MAN and DEV unlock

            TELRIBEX.LOCAL_USER_GROUP = "MAN";
            UI.Call(form, "btnTSVNew_Click");
            TypeNumber(form, "1");
            Dialogs.Reset();
            UI.PressKey(form, Keys.F10);
            Assert.Equal("", Dialogs.All);                             // a locked invoice is not saved
            Assert.True(UI.Get<ToolStripButton>(form, "tsbLockUnlockInv").Enabled);
            UI.Call(form, "tsbLockUnlockInv_Click");
            // The manager's click unlocks it.
            Assert.Equal(false, Value("Select IsLocked from tblVouchM"));
            TELRIBEX.LOCAL_USER_GROUP = "DEV";
            UI.Call(form, "btnTSVNew_Click");
            TypeNumber(form, "1");
            UI.Call(form, "tsbLockUnlockInv_Click");
            // A DEV click on the unlocked invoice locks it again.
            Assert.Equal(true, Value("Select IsLocked from tblVouchM"));
            TELRIBEX.LOCAL_USER_GROUP = "MAN";
        }

        [Fact]
        public void AnEWayBillNumberIsTakenAboveTheLimitWithTheCompanysEWayDetails()
        {
            frmInvoiceGST form = Open("Sales GST");
            Party(form, "Ram Stores");
            // Four phones at 11980 make 47920, which is below the 50000 limit.
            Item(form, 0, "Smart Phone", 4);
            Assert.False(UI.Get<TextBox>(form, "tbxEwayBillNo").Visible);
            Item(form, 1, "Smart Phone");
            Assert.True(UI.Get<TextBox>(form, "tbxEwayBillNo").Visible);      // 59900 is above the 50000 limit
            Dialogs.Reset();
            UI.Call(form, "btnGetEWay_Click");
            Assert.Equal("Some EWay details are missing in the Company Master. Please fill them first to get your EWay bill number.", Dialogs.All);
            // The company master is filled with the e-way credentials the button looked for.
            Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, "Update tblCompany set EWayClientID = 'cid', EWayClientSecret = 'secret', EWayUserName = 'delta', EWayPassword = 'pw'", TELRIBEX.MasterConnStrLOC);
            UI.Call(form, "btnGetEWay_Click");
            string number = UI.Text(form, "tbxEwayBillNo");
            // The number is expected to be exactly eight digits.
            Assert.Matches("^[0-9]{8}$", number);
            Save(form);
            Assert.Equal(number, Value("Select EWayBillNo from tblVouchM"));
        }

        /// <summary>F4 on the opened invoice 1, the print style chosen in the box it shows, OK.</summary>
        private static void Print(frmInvoiceGST form, string style)
        {
            UI.PressKey(form, Keys.F4);
            Assert.True(UI.Get<GroupBox>(form, "grpbxPrintInvoice").Visible);
            // The box opens on the voucher's default print style.
            Assert.Equal("GST Invoice A4", UI.Text(form, "cboPrintStyle"));
            UI.Get<ComboBox>(form, "cboPrintStyle").Text = style;
            UI.Call(form, "btnPrintOK_Click");
        }

        private static DataSet ReportData(crvInvoiceGST window)
        {
            // The report data is read from the DataSource of the viewer's report source.
            return UI.Get<DataSet>(UI.Get<CrystalDecisions.Windows.Forms.CrystalReportViewer>(window, "crystalReportViewer1").ReportSource, "DataSource");
        }

        [Fact]
        public void PrintShowsTheInvoiceInTheReportWindow()
        {
            // Credit days of 20 set the due date 20 days after the invoice date.
            Sql("Update tblAccountDet set CreditDays = 20 where AcctID = 1");
            frmInvoiceGST form = SaveLocalSale();
            // The number is changed in both tables so that typing 40000 loads the invoice.
            Sql("Update tblVouchM set InvoiceNo = 40000");
            Sql("Update tblVouchT set InvoiceNo = 40000");
            TypeNumber(form, "40000");
            Dialogs.Reset();
            Print(form, "GST Invoice A4");
            Assert.Equal("", Dialogs.All);
            crvInvoiceGST window = Application.OpenForms.OfType<crvInvoiceGST>().Single();
            Assert.Equal("Sales GST - Invoice No. :40000", window.Text);
            DataSet data = ReportData(window);
            DataRow head = data.Tables["dtblISM"].Rows[0];
            Assert.Equal(new object[] { "Ram Stores", "15/03/2027", "04/04/2027", "07AABCR1111A1Z1", "07", 13660m }, new[] { "PartyName", "InvoiceDate", "Duedate", "PartyGSTIN", "OurStateCode", "GrandTotal" }.Select(c => head[c]));
            Assert.Equal(new[] { "Cotton T-shirt 3.000 1680.00", "Smart Phone 1.000 11980.00" }, data.Tables["dtblIST"].Rows.Cast<DataRow>().Select(r => r["ItemDesc"] + " " + r["ItemQty"] + " " + r["ItemNetAmount"]));
            // The tax table groups by HSN: 90 + 90 = 180 on the 1500, and 900 + 900 = 1800 on the
            // 10000.
            Assert.Equal(new[] { "6109 1500 180", "8517 10000 1800" }, data.Tables["dtblTaxes"].Rows.Cast<DataRow>().Select(r => r["HSNSAC"] + " " + ((decimal)r["TaxableAmount"]).ToString("0") + " " + ((decimal)r["TotalTaxAmount"]).ToString("0")));
            Assert.Equal(new object[] { "Test Traders", "Delhi" }, new[] { "CompName", "CompState" }.Select(c => data.Tables["tblCompany"].Rows[0][c]));
            Assert.Equal("Goods once sold will not be taken back.", data.Tables["dtblTnC"].Rows[0]["TnC"]);
            Assert.False(UI.Get<GroupBox>(window, "grpbxEmail").Visible);          // e-mail only in the Advance edition
        }

        [Fact]
        public void TheDmpSlipIsDrawnThroughThePrintDocument()
        {
            frmInvoiceGST form = SaveLocalSale();
            TypeNumber(form, "1");
            Dialogs.Reset();
            Print(form, "DMP 40 Slip");
            Assert.Equal("No printers are installed.", Dialogs.All);          // Mono prints nothing without a printer
            // The slip's PrintDocument is a private field; calling OnPrintPage directly draws the
            // page into a 300 × 700 bitmap.
            PrintDocument slip = UI.Get<PrintDocument>(form, "m_PrintDocument");
            using (System.Drawing.Bitmap page = new System.Drawing.Bitmap(300, 700))
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(page))
            {
                g.Clear(System.Drawing.Color.White);
                PrintPageEventArgs args = new PrintPageEventArgs(g, new System.Drawing.Rectangle(0, 0, 300, 700), new System.Drawing.Rectangle(0, 0, 300, 700), null);
                UI.Call(slip, "OnPrintPage", args);
                Assert.False(args.HasMorePages);
                // A rectangle counts as inked when any pixel in it has a brightness below 0.5.
                Func<int, int, int, int, bool> inked = (x, y, w, h) => Enumerable.Range(x, w).Any(i => Enumerable.Range(y, h).Any(j => page.GetPixel(i, j).GetBrightness() < 0.5));
                Assert.True(inked(60, 0, 150, 15));                             // TAX INVOICE
                Assert.True(inked(0, 225, 100, 35));                            // the two item lines
                Assert.False(inked(0, 261, 300, 8));                            // and nothing more before the rule
            }
            // Taxable total is 1500 + 10000 = 11500.
            Assert.Equal(11500m, UI.Get<decimal>(form, "mdTotalTaxableAmt"));
            // The tax rates table holds one row per rate: 6% with 90, and 9% with 900.
            Assert.Equal(new[] { "6 90", "9 900" }, UI.Get<DataTable>(form, "dtTaxRates").Rows.Cast<DataRow>().Select(r => ((decimal)r["CGSTTax"]).ToString("0") + " " + ((decimal)r["CGSTTaxAmount"]).ToString("0")));
        }

        [Fact]
        public void TheAdvanceEditionEMailsTheInvoicePdfAndKeepsTheSentMails()
        {
            frmInvoiceGST form = SaveLocalSale();
            TypeNumber(form, "1");
            // Placeholders in triple braces in the template are replaced with the invoice number,
            // the company and party names, and the PDF file name.
            Sql("INSERT INTO tblMailData (VchID, Subject, Body, IsHTML) VALUES (1, 'Invoice {{{InvoiceNo}}} from {{{CompanyName}}}', 'Dear {{{ClientCompanyName}}}, {{{PDFFileName}}} is attached.', 'No')");
            using (SmtpSink sink = new SmtpSink())
            {
                string set = string.Join(", ", new[] { "CommSenderMailID billing@delta.example", "CommSMTP 127.0.0.1", "CommMailUN billing", "CommMailPassword secret", "CommBCCMailID ", "CommMailSSL False", "CommMailPort " + sink.Port }
                    .Select(f => f.Split(' ')).Select(f => f[0] + " = '" + Delved.security.Encrypt(f[1], "YOUR_ENC_KEY") + "'"));
                Assert.NotEqual("Error", Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, "Update tblCompany set " + set, TELRIBEX.MasterConnStrLOC));
                TELRIBEX.ApplicationType edition = TELRIBEX.RegAppType;
                // E-mail is offered only in the Advance edition; the saved edition is put back in
                // finally.
                TELRIBEX.RegAppType = TELRIBEX.ApplicationType.Advance;
                try
                {
                    Print(form, "GST Invoice A4");
                    crvInvoiceGST window = Application.OpenForms.OfType<crvInvoiceGST>().Single();
                    Assert.True(UI.Get<GroupBox>(window, "grpbxEmail").Visible);
                    Assert.Equal("ram@stores.example", UI.Text(window, "tbxEmailList"));
                    Dialogs.Reset();
                    UI.Call(window, "btnEmail_Click");
                    Assert.Equal("", Dialogs.All);
                    Assert.Equal(new[] { "Sent", "Email (1)" }, new[] { UI.Text(window, "llblStatus"), UI.Text(window, "btnEmail") });
                    string mail = sink.Text;
                    Assert.Contains("RCPT TO:<ram@stores.example>", mail);
                    Assert.Contains("Subject: Invoice 1 from Test Traders", mail);
                    Assert.Contains("Dear Ram Stores, Sales GST-1.PDF is attached.", mail);
                    // The attachment name is the voucher name and invoice number, "Sales
                    // GST-1.PDF".
                    Assert.Contains("content-disposition: attachment; filename=\"Sales GST-1.PDF\"", mail);
                    Assert.Contains("Table dtblIST:", File.ReadAllText(Path.Combine(company.Folder, "Export", "Sales GST-1.PDF")));
                    // Each sent mail adds one to EmailCount.
                    Assert.Equal(1, Value("Select EmailCount from tblVouchM"));
                    UI.Call(window, "btnSentMailDet_Click");
                    Assert.Equal("ram@stores.example 15 Mar 2027", string.Join(" ", UI.Get<DataGridView>(window, "dgvSentMailDet").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
                }
                finally
                {
                    TELRIBEX.RegAppType = edition;
                }
            }
        }

        [Fact]
        public void F2LinksALinesPostingAccountsAndCtrlF9DeletesALine()
        {
            frmInvoiceGST form = Open("Sales GST");
            Party(form, "Ram Stores");
            Item(form, 0, "Cotton T-shirt");
            Item(form, 1, "Smart Phone");
            DataGridView grid = Grid(form);
            grid.CurrentCell = grid["ItemDesc", 1];
            grid.Focus();
            UI.PressKey(form, Keys.F2);
            // F2 on a grid line shows that line's posting accounts, filled from the item.
            Assert.True(UI.Get<GroupBox>(form, "grpbxSelAccouunts").Visible);
            Assert.Equal(new[] { "Sales Account", "CGST Payable", "SGST Payable", "IGST Payable", "Cess Payable" }, new[] { "cboAcctSelSalPur", "cboAcctSelCGST", "cboAcctSelSGST", "cboAcctSelIGST", "cboAcctSelCess" }.Select(c => UI.Text(form, c)));
            ComboBox sales = UI.Get<ComboBox>(form, "cboAcctSelSalPur");
            sales.SelectedIndex = sales.FindStringExact("Cartage Received");
            UI.Call(form, "btnSelAcctOK_Click");
            Assert.False(UI.Get<GroupBox>(form, "grpbxSelAccouunts").Visible);
            // The line keeps account IDs as strings: the sales account becomes "12" while CGST
            // stays "6".
            Assert.Equal(new object[] { "12", "6" }, new[] { grid["SalPurAcct", 1].Value, grid["CGSTAcct", 1].Value });

            grid.CurrentCell = grid["ItemDesc", 0];
            Dialogs.Reset();
            UI.PressKey(form, Keys.ControlKey);
            UI.PressKey(form, Keys.F9, ctrl: true);
            Assert.Equal("Are You Sure Want To Delete The Current Line", Dialogs.All);
            Assert.Equal(new[] { "Smart Phone", "" }, new[] { grid["ItemDesc", 0].Value, grid["ItemDesc", 1].Value });
            Assert.Equal("11,980.00", Label(form, "lblfInvGrandTotal"));
            Save(form);
            // The saved product line posts to the account chosen with F2, 12.
            Assert.Equal(new[] { "2 12 11980.00" }, Query("Select ItemID, PartyID, NetAmount from tblVouchT where ItemType = 'Product'").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void F1OpensTheHelpPageOfTheInvoiceType()
        {
            frmInvoiceGST form = Open("Sales GST");
            UI.PressKey(form, Keys.F1);
            frmHelpWIndow help = main.MdiChildren.OfType<frmHelpWIndow>().Single();
            // The help address is the base URL followed by the voucher kind, "Sale".
            Assert.Equal(new[] { "Invoices", TELRIBEX.mvpHelpURL + "Sale" }, new[] { help.Heading, help.URL });
        }

        [Fact]
        public void TaxIsSplitIntoCgstAndSgstInTheCompanysStateAndIsIgstElsewhere()
        {
            frmInvoiceGST form = Open("Sales GST");
            Party(form, "Patel Agencies");
            Item(form, 0, "Smart Phone");
            DataGridView grid = Grid(form);
            // For the Gujarat party the phone takes 18% IGST of 1800, plus cess of 180.
            Assert.Equal(new object[] { 0m, 0m, 1800m, 180m }, new[] { "CGSTAmount", "SGSTAmount", "IGSTAmount", "CessAmount" }.Select(c => grid[c, 0].Value));
            Party(form, "Ram Stores");
            // CalculateTotal is called so the lines take the new party's state.
            UI.Call(form, "CalculateTotal");
            Assert.Equal(new object[] { 900m, 900m, 0m, 180m }, new[] { "CGSTAmount", "SGSTAmount", "IGSTAmount", "CessAmount" }.Select(c => grid[c, 0].Value));

            UI.Get<CheckBox>(form, "cbxIsShippedToSame").Checked = false;   // shipped to Maharashtra
            ComboBox shipped = UI.Get<ComboBox>(form, "cboShippedToPartyName");
            shipped.SelectedIndex = shipped.FindStringExact("Kumar Traders");
            UI.Call(form, "Controlers_LostFocus", shipped, EventArgs.Empty);
            UI.Call(form, "CalculateTotal");
            // The shipped-to party's state, Maharashtra, makes the tax IGST even though the billed
            // party is in Delhi.
            Assert.Equal(1800m, grid["IGSTAmount", 0].Value);

            UI.Get<ComboBox>(form, "cboRevCharges").Text = "Yes";           // reverse charge: no tax on the invoice
            Assert.Equal(new object[] { 0m, 0m, 10000m }, new[] { "IGSTAmount", "CessAmount", "NetAmount" }.Select(c => grid[c, 0].Value));
            Save(form);
            // LocCen is "C" because of the shipped-to state, and under reverse charge the net is
            // the bare 10000.
            Assert.Equal(new object[] { "YES", 1, 2, "Kumar Traders", "C", 10000m }, new[] { "ReverseCharges", "PartyID", "ShippedToPartyID", "ShippedToPartyName", "LocCen", "NetAmount" }.Select(c => Value("Select " + c + " from tblVouchM")));
            // With no tax on the invoice, no tax rows are posted.
            Assert.Equal(0L, Convert.ToInt64(Value("Select count(*) from tblVouchT where ItemType = 'Taxes'")));
        }

        [Fact]
        public void CommonRatesApplyToAllLinesAndTaxInclusiveRatesCarryTheirTax()
        {
            frmInvoiceGST form = Open("Retail GST");
            Assert.True(UI.Get<GroupBox>(form, "grpbxTaxes").Visible);
            Party(form, "Ram Stores");
            Item(form, 0, "Cotton T-shirt", 2);
            Item(form, 1, "Smart Phone");
            DataGridView grid = Grid(form);
            // The voucher's common rates of 2.5% apply to each line: 25 on the 1000 and 250 on the
            // 10000.
            Assert.Equal(new object[] { 25m, 25m, 250m, 250m }, new[] { 0, 1 }.SelectMany(i => new[] { grid["CGSTAmount", i].Value, grid["SGSTAmount", i].Value }));

            UI.Call(form, "tsbVTaxInclusive_Click");                       // the rates entered include the tax
            Assert.True(grid.Columns["RateIncTax"].Visible && !grid.Columns["Rate"].Visible);
            // With 5% inside the rate, 500 / 1.05 = 476.19; two of them make 952.38, with 23.81
            // for each tax, and the net stays 1000.
            Assert.Equal(new object[] { 476.19m, 952.38m, 23.81m, 23.81m, 1000m }, new[] { "RateIncTax", "Amount", "CGSTAmount", "SGSTAmount", "NetAmount" }.Select(c => grid[c, 0].Value));

            NumericUpDown cgst = UI.Get<NumericUpDown>(form, "nudCGSTRateForAll");
            cgst.Value = 6;
            UI.Call(form, "Controlers_LostFocus", cgst, EventArgs.Empty);
            // The new 6% is applied to the amounts already worked out: 6% of 952.38 = 57.14 and 6%
            // of 9523.81 = 571.43.
            Assert.Equal(new object[] { 6m, 57.14m, 6m, 571.43m }, new[] { 0, 1 }.SelectMany(i => new[] { grid["CGSTRate", i].Value, grid["CGSTAmount", i].Value }));
            Save(form);
            // The master records the tax-inclusive flag and the common rates as saved.
            Assert.Equal(new object[] { "Y", 0m, 6m, 2.5m }, new[] { "IsSalTaxInc", "CessAmount", "CGSTRate", "SGSTRate" }.Select(c => Value("Select " + c + " from tblVouchM")));
            Assert.Equal(476.19m, Value("Select Rate from tblVouchT where ItemID = 1"));
        }

        [Fact]
        public void TaxesArePrintedPerHsnCode()
        {
            frmInvoiceGST form = Open("Sales GST");
            Party(form, "Ram Stores");
            Item(form, 0, "Cotton T-shirt", 2);
            Item(form, 1, "Smart Phone");
            Item(form, 2, "Cotton T-shirt");
            // The two T-shirt lines (2 and 1) are grouped under 6109 as one taxable 1500.
            UI.Call(form, "CalculateTaxBracketsHSNwise");
            Assert.Equal(new[] { "6109 1500 90 90 180", "8517 10000 900 900 1800" }, UI.Get<DataTable>(form, "dtTaxRates").Rows.Cast<DataRow>()
                .Select(r => string.Join(" ", new[] { "TaxableAmount", "CGSTTaxAmount", "SGSTTaxAmount", "TotalTaxAmount" }.Select(c => ((decimal)r[c]).ToString("0")).Prepend(r["HSNSAC"].ToString()))));
        }

        [Fact]
        public void RoundOffAndDiscountFollowTheChosenRule()
        {
            frmInvoiceGST form = Open("Purchase GST");
            Assert.True(UI.Get<GroupBox>(form, "grpbxSAE").Visible);
            Party(form, "Kumar Traders");
            Item(form, 0, "Cotton T-shirt");
            DataGridView grid = Grid(form);
            grid["Rate", 0].Value = 333.33m;
            grid.CurrentCell = grid["ItemDesc", 0];
            grid.CurrentCell = grid["Amount", 0];
            // IGST at 12% of 333.33 is 39.9996, shown as 40, giving a net of 373.33.
            Assert.Equal(new object[] { 333.33m, 40m, 373.33m }, new[] { "Amount", "IGSTAmount", "NetAmount" }.Select(c => grid[c, 0].Value));
            // Higher gives 374 with 0.67 extra, Lower and Auto both give 373 with -0.33, and None
            // leaves 373.33.
            foreach (string[] rule in new[] { new[] { "rbtnSAEhigher", "374.00", "0.67" }, new[] { "rbtnSAElower", "373.00", "-0.33" }, new[] { "rbtnSAEAuto", "373.00", "-0.33" }, new[] { "rbtnSAENone", "373.33", "0.00" } })
            {
                UI.Get<RadioButton>(form, rule[0]).Checked = true;
                Assert.Equal(rule.Skip(1), new[] { "lblfInvGrandTotal", "lblfInvShortnExcess" }.Select(l => Label(form, l)));
            }

            NumericUpDown amount = UI.Get<NumericUpDown>(form, "nudInvTotalDiscount");
            amount.Value = 33.33m;
            UI.Call(form, "Controlers_LostFocus", amount, EventArgs.Empty);
            // 33.33 of 333.33 works out to a 10% discount.
            Assert.Equal(10m, Math.Round(UI.Get<NumericUpDown>(form, "nudInvTotalDiscountPer").Value, 2));

            UI.Get<RadioButton>(form, "rbtnSAEhigher").Checked = true;
            Save(form);
            // A purchase credits the party, so the master's side is "C".
            Assert.Equal(new object[] { 374m, "C" }, new[] { "NetAmount", "DebitCredit" }.Select(c => Value("Select " + c + " from tblVouchM")));
            Assert.Equal(0.67m, Value("Select NetAmount from tblVouchT where ItemType = 'SAE' and PartyID = 11"));
            // The creditor's balance is -374, and the IGST account is debited 40.
            Assert.Equal(new[] { -374m, 40m }, new[] { 2, 8 }.Select(Balance));
            Assert.Equal("1.000", Value("Select TotalPurchase from tblItems where ItemID = 1").ToString());
        }

        [Fact]
        public void NumbersFollowOnPerVoucherCodeAndATakenNumberIsRefused()
        {
            frmInvoiceGST form = SaveLocalSale();
            Assert.Equal("2", UI.Text(form, "tbxInvoiceNo"));
            frmInvoiceGST retail = Open("Retail GST");
            // Numbers run per voucher code, so Retail starts at 1 while Sales is at 2.
            Assert.Equal("1", UI.Text(retail, "tbxInvoiceNo"));
            Party(form, "Patel Agencies");
            Item(form, 0, "Cotton T-shirt");
            UI.Type(form, "tbxInvoiceNo", "1");
            Save(form);
            // An invoice number already used is refused, and nothing is saved.
            Assert.Equal("Sale Invoice no. 1 already exists .", Dialogs.All);
            UI.Type(form, "tbxInvoiceNo", "7");
            Save(form);
            // The next number follows the highest one saved, 7, so the form offers 8.
            Assert.Equal("8", UI.Text(form, "tbxInvoiceNo"));

            frmInvoiceGST purchase = Open("Purchase GST");
            // The first purchase numbered 1 saves; a second one with the same number, party and
            // date is refused.
            foreach (string expected in new[] { "Want To Save Bill...?", "Purchase Invoice no. 1 already exists for the same date and same party." })
            {
                Party(purchase, "Kumar Traders");
                Item(purchase, 0, "Cotton T-shirt");
                UI.Type(purchase, "tbxInvoiceNo", "1");
                Save(purchase);
                Assert.Equal(expected, Dialogs.All);
            }
        }
    }
}
