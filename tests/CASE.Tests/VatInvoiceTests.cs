/*
 * Drives the frmInvoiceSTD window as a user would, opened from mdiMain's Vouchers menu, to check
 * tax choice, totals, postings to account balances, item stock totals, editing, deletion rights,
 * navigation, copying, returns, references, locking, the e-way bill field, printing and help. The
 * constructor signs in and seeds accounts, party states, two taxed items, three voucher types and
 * two print styles, then loads the main window. The party's state against the company's decides
 * VAT or CST. The helpers Open, Party, Line, Save and Find chain in that order for a typical
 * invoice. Dialogs.Reset picks the answer given to later message boxes and clears the record that
 * assertions read.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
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
    /// The VAT/CST invoice window (frmInvoiceSTD) as the Vouchers menu opens it, on a company in
    /// Delhi with one party in Delhi, one in Haryana and a supplier in Haryana.
    /// </summary>
    public class VatInvoiceTests : IDisposable
    {
        private readonly TestCompany company = new TestCompany();
        private readonly mdiMain main;
        private readonly string report;

        public VatInvoiceTests()
        {
            company.SignIn(TestCompany.UserPassword);
            // An empty report file is enough: voucher 1 and both print styles point at it only as
            // a path.
            report = Path.Combine(company.Folder, "Invoice.rpt");
            File.WriteAllText(report, "");
            // Party accounts 1, 2 and 11, supplier 10, tax accounts 5 (VAT) and 6 (CST), and
            // round-off, discount and cartage accounts 7 to 9. All balances start at zero, so
            // Balances shows only what the tests post.
            Sql("INSERT INTO tblAccounts (AcctID, AcctName, AcctType, OpeningBalance, TotalDebit, TotalCredit) VALUES (1, 'Local Party', 6, 0, 0, 0), (2, 'Outer Party', 6, 0, 0, 0), (3, 'Sales', 2, 0, 0, 0), (4, 'Purchases', 3, 0, 0, 0), (5, 'VAT Payable', 1, 0, 0, 0), (6, 'CST Payable', 1, 0, 0, 0), (7, 'Round Off', 2, 0, 0, 0), (8, 'Discount', 3, 0, 0, 0), (9, 'Cartage', 2, 0, 0, 0), (10, 'Supplier', 7, 0, 0, 0), (11, 'Local Depot', 6, 0, 0, 0)");
            Sql("INSERT INTO tblAccountDet (AcctID, State, Country) VALUES (1, 'Delhi', 'India'), (2, 'Haryana', 'India'), (10, 'Haryana', 'India'), (11, 'Delhi', 'India')");
            // Widget: sale rate 100, VAT 5%, CST 2%. Gadget: sale rate 250, VAT 12.5%, CST 2%.
            // Both post tax to accounts 5 and 6.
            Sql("INSERT INTO tblItems (ItemID, ItemName, ItemType, ItemSaleRate, ItemPurcRate, ItemVAT, ItemCST, VATAcct, CSTAcct, SaleAcct, PurcAcct, TotalSale, TotalPurchase) VALUES (1, 'Widget', 'Product', 100, 80, 5, 2, 5, 6, 3, 4, 0, 0), (2, 'Gadget', 'Product', 250, 200, 12.5, 2, 5, 6, 3, 4, 0, 0)");
            // Only Sales VAT has a print file, a 50000 e-way bill limit and 'Show Options'
            // printing. All three types route round-off, discount and cartage to accounts 7, 8 and
            // 9.
            Sql("INSERT INTO tblVoucherMaster (VoucherID, VoucherName, VoucherType, VoucherCode, VoucherTaxes, SNo, NOROWIINV, ShowGSTInEachLine, GSTROType, CorrespSAEAcctID, CorrespDiscAcctID, CorrespCartAcctID, PrintStyle, PrintFilePath, IsPWIR, ShowCOQDetail, EWayApplicableLimit, EWayApplicableDate) VALUES "
                + "(1, 'Sales VAT', 'SAL', 'SV', 'VAT or CST', 1, 5, 'Yes', 'Auto', 7, 8, 9, 'Show Options', '" + report + "', 'No', 'Against', 50000, '20170701'), "
                + "(2, 'Purchase VAT', 'PUR', 'PV', 'VAT or CST', 2, 5, 'Yes', 'Auto', 7, 8, 9, 'None', '', 'No', 'Against', 0, '20170701'), "
                + "(3, 'Sales Return VAT', 'SRE', 'SRV', 'VAT or CST', 3, 5, 'Yes', 'Auto', 7, 8, 9, 'None', '', 'No', '', 0, '20170701')");
            Sql("INSERT INTO tblPrintMaster (PrintName, PrintFilePath, VouchType, PrinterName) VALUES ('Invoice VAT', '" + report + "', 'SAL', ''), ('DMP 40 Slip', '" + report + "', 'SAL', '')");
            main = new mdiMain();
            UI.Load(main);
        }

        public void Dispose()
        {
            // The main window goes before the company, since its child invoice forms still use the
            // company's data.
            main.Dispose();
            company.Dispose();
        }

        /// <summary>Runs the window's bill search and opens its first row, as a double-click does.</summary>
        private static void OpenFirstBill(Form form)
        {
            UI.Call(form, "btnSearchBill_Click");
            DataGridView bills = UI.Get<DataGridView>(form, "dgvSearchBill");
            bills.CurrentCell = bills.Rows[0].Cells["InvoiceNo"];
            // The cell double-click handler opens the selected bill. Column 2 and row 0 match the
            // current cell set just above.
            UI.Call(form, "dgvSearchBill_CellDoubleClick", bills, new DataGridViewCellEventArgs(2, 0));
        }

        private static string Value(string sql)
        {
            DataTable t = Query(sql);
            // Returns null when the query finds no row, and otherwise the first column as text.
            return t.Rows.Count == 0 ? null : t.Rows[0][0].ToString();
        }

        private static string Balances()
        {
            // Lists only accounts with a nonzero total, as "id:debit/credit" in AcctID order. An
            // untouched ledger gives "".
            return string.Join(" ", Query("SELECT AcctID, TotalDebit, TotalCredit FROM tblAccounts WHERE TotalDebit <> 0 OR TotalCredit <> 0 ORDER BY AcctID").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + "/" + r[2]));
        }

        /// <summary>Opens a voucher type from the Vouchers menu, as a user does.</summary>
        private frmInvoiceSTD Open(string name)
        {
            Dialogs.Reset();
            // Clicks the menu item by its text. DoEvents lets the click's form open before it is
            // looked up.
            UI.Get<ToolStripMenuItem>(main, "mnuVouchers").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == name).PerformClick();
            Application.DoEvents();
            // The newest child is taken because earlier invoice windows can still be open, as in
            // the return and reference tests.
            return main.MdiChildren.OfType<frmInvoiceSTD>().Last();
        }

        /// <summary>Runs answer on the first shown form of type T once a modal loop is up.</summary>

        private static void Key(Form form, Keys key)
        {
            // Sends the key as a WM_KEYDOWN (0x100) through ProcessCmdKey, the form's shortcut
            // path. DoEvents then runs whatever the key queued.
            UI.Call(form, "ProcessCmdKey", Message.Create(form.Handle, 0x100, (IntPtr)key, IntPtr.Zero), key);
            Application.DoEvents();
        }

        private static void Party(frmInvoiceSTD form, string name)
        {
            // Setting the text and raising LostFocus runs the same party lookup as leaving the
            // box, which also settles VAT or CST.
            ComboBox party = UI.Get<ComboBox>(form, "cboPartyName");
            party.Text = name;
            UI.Call(form, "Controlers_LostFocus", party, EventArgs.Empty);
        }

        /// <summary>Puts an item on a line with F3 and the item search, then types its quantity and moves on.</summary>
        private static void Line(frmInvoiceSTD form, int row, string item, decimal qty)
        {
            DataGridView grid = UI.Get<DataGridView>(form, "dgvInvoice");
            grid.CurrentCell = grid.Rows[row].Cells["ItemDesc"];
            // The handler is registered before F3 is pressed, so it picks the item and sends it
            // back once the search window is up.
            UI.WhenShown<clSearch>(search =>
            {
                DataGridView list = UI.Get<DataGridView>(search, "dgvSearchDB");
                list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ItemName"].Value.ToString() == item).Cells["ItemName"];
                UI.Call(search, "SendValueBackToCaller");
            });
            Key(form, Keys.F3);
            // Quantity is set directly, and moving to the Amount cell stands in for the user
            // leaving the Qty cell.
            grid.Rows[row].Cells["Qty"].Value = qty;
            grid.CurrentCell = grid.Rows[row].Cells["Amount"];
        }

        private static void Save(frmInvoiceSTD form)
        {
            // "Yes" answers every prompt the save raises, including the save and print questions.
            Dialogs.Reset("Yes");
            UI.Call(form, "btnTSSave_Click");
        }

        /// <summary>Finds an invoice of the form's type with the search window (F5) and opens it.</summary>
        private static void Find(frmInvoiceSTD form, string no)
        {
            Key(form, Keys.F5);
            // The number is typed into the search box before the search runs, and the first match
            // is opened.
            UI.Type(form, "tbxSearchVouchNo", no);
            OpenFirstBill(form);
        }

        [Fact]
        public void TheTaxIsVatForAPartyInTheStateAndCstOutsideItAndSavingPostsItWithTheStock()
        {
            frmInvoiceSTD form = Open("Sales VAT");
            Party(form, "Local Party");
            Line(form, 0, "Widget", 2);
            Assert.Equal("Widget", UI.Get<DataGridView>(form, "dgvInvoice").Rows[0].Cells["ItemDesc"].Value);
            // F10 with "Yes" ends the local invoice, so the next party and line make a second
            // invoice.
            Dialogs.Reset("Yes");
            Key(form, Keys.F10);
            Party(form, "Outer Party");
            Line(form, 0, "Widget", 3);
            // Outer Party is in another state, so 3 Widgets at 100 carry 2% CST (6.00) and no VAT.
            Assert.Equal("0.00 6.00", UI.Text(form, "lblfInvTotalVAT") + " " + UI.Text(form, "lblfInvTotalCST"));
            Dialogs.Reset();
            // Setting the date to the financial year's first day must raise no message.
            UI.Get<DateTimePicker>(form, "dtpInvDate").Value = TELRIBEX.mvpFYSDate;   // the year's first day is in the year
            Assert.Empty(Dialogs.Shown);
            Save(form);

            Assert.Equal("Want To Save Bill...? | Want to Print...?", Dialogs.All);
            // Invoice 1: 200 plus 5% VAT is 210, marked L. Invoice 2: 300 plus 2% CST is 306,
            // marked C.
            Assert.Equal(new[] { "1 L 10.00 0.00 210.00", "2 C 0.00 6.00 306.00" }, Query("SELECT InvoiceNo, LocCen, VATAmount, CSTAmount, NetAmount FROM tblVouchM ORDER BY InvID").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            // Parties are debited the net amounts, and VAT and CST accounts are credited the tax.
            Assert.Equal("1:210.00/0.00 2:306.00/0.00 5:0.00/10.00 6:0.00/6.00", Balances());
            // Stock sold counts both invoices: 2 plus 3 Widgets.
            Assert.Equal("5.000", Value("SELECT TotalSale FROM tblItems WHERE ItemID = 1"));
        }

        [Fact]
        public void DiscountCartageRoundOffAndTheShippedToPartyAreSavedAndKeptWhenTheInvoiceIsSavedAgain()
        {
            frmInvoiceSTD form = Open("Sales VAT");
            Party(form, "Local Party");
            Line(form, 0, "Gadget", 3);
            UI.Get<NumericUpDown>(form, "nudInvTotalDiscount").Value = 50;
            UI.Call(form, "btnAdddiscountOK_Click");
            UI.Get<NumericUpDown>(form, "nudCartage").Value = 30;
            UI.Call(form, "btnPackagingOK_Click");
            // 3 Gadgets make 750, VAT 12.5% is 93.75, then minus 50 discount plus 30 cartage gives
            // 823.75.
            Assert.Equal("823.75", UI.Text(form, "lblfInvGrandTotal"));
            UI.Get<CheckBox>(form, "cbxIsShippedToSame").Checked = false;
            ComboBox shipTo = UI.Get<ComboBox>(form, "cboShippedToPartyName");
            shipTo.Text = "Local Depot";
            UI.Call(form, "Controlers_LostFocus", shipTo, EventArgs.Empty);
            Save(form);
            form.Close();
            form = Open("Sales VAT");
            Find(form, "1");
            // Opening and saving again must keep the discount, cartage and ship-to party instead
            // of clearing them.
            Save(form);

            // Net is rounded from 823.75 to 824.00. ItemsTotal is 780.00 and the ship-to flag is
            // stored as N with the depot's ID 11.
            Assert.Equal("L 780.00 93.75 30.00 50.00 824.00 11 Local Depot N", string.Join(" ", Query("SELECT LocCen, ItemsTotal, VATAmount, Cartage, InvDiscount, NetAmount, ShippedToPartyID, ShippedToPartyName, IsShippedToSame FROM tblVouchM").Rows[0].ItemArray));
            // The 0.25 round-off is a line with SNo -1 on account 7. The item line carries 750
            // plus its VAT, 843.75. Discount and cartage lines go to accounts 8 and 9.
            Assert.Equal(new[] { "-1 SAE 7 0.25", "1 Product 3 843.75", "2 Disc 8 -50.00", "3 Cart 9 30.00" }, Query("SELECT SNo, ItemType, PartyID, NetAmount FROM tblVouchT WHERE SNo <> 0 ORDER BY SNo").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            // A second save reposts rather than adding, so the party holds 824 once and VAT 93.75
            // once.
            Assert.Equal("1:824.00/0.00 5:0.00/93.75", Balances());
        }

        [Fact]
        public void TaxInclusiveRatesTakeTheTaxOutOfTheRate()
        {
            frmInvoiceSTD form = Open("Sales VAT");
            Party(form, "Local Party");
            Line(form, 0, "Gadget", 2);
            UI.Call(form, "tsbVTaxInclusive_Click");
            // Inclusive rates keep the grand total at the typed 2 x 250 = 500 instead of adding
            // tax on top.
            Assert.Equal("500.00", UI.Text(form, "lblfInvGrandTotal"));
            Save(form);

            // 500 / 1.125 = 444.44 taxable and 55.56 VAT. The header is flagged Y.
            Assert.Equal("Y 444.44 55.56 500.00", string.Join(" ", Query("SELECT IsSalTaxInc, Amount, VATAmount, NetAmount FROM tblVouchM").Rows[0].ItemArray));
            // The stored rate is the inclusive 250 less its tax: 444.44 / 2 = 222.22.
            Assert.Equal("222.22", Value("SELECT Rate FROM tblVouchT WHERE SNo = 1"));
        }

        [Fact]
        public void AnInvoiceWithoutPartyOrLinesIsRefused()
        {
            frmInvoiceSTD form = Open("Sales VAT");
            UI.Get<ComboBox>(form, "cboPartyName").Text = "";
            Dialogs.Reset();
            UI.Call(form, "btnTSSave_Click");
            Party(form, "Local Party");
            UI.Call(form, "btnTSSave_Click");

            // The first save stops on the missing party. The second stops on having no lines.
            // Nothing is written either time.
            Assert.Equal("Please select the Party Name | Please Enter Some Details for Local Party", Dialogs.All);
            Assert.Equal("0", Value("SELECT COUNT(*) FROM tblVouchM"));
        }

        [Fact]
        public void AnInvoiceFoundAndOpenedShowsItsPartyAndLinesAndEditingItRepostsTheDifference()
        {
            frmInvoiceSTD form = Open("Sales VAT");
            Party(form, "Outer Party");
            Line(form, 0, "Widget", 2);
            UI.Get<NumericUpDown>(form, "nudInvTotalDiscount").Value = 10;
            UI.Call(form, "btnAdddiscountOK_Click");
            Save(form);
            // 2 Widgets are 200, plus 4 CST, less 10 discount, giving 194.
            Assert.Equal("2:194.00/0.00 6:0.00/4.00", Balances());

            Find(form, "1");
            Assert.Equal("Outer Party", UI.Text(form, "cboPartyName"));
            Assert.Equal("194.00", UI.Text(form, "lblfInvGrandTotal"));
            DataGridView grid = UI.Get<DataGridView>(form, "dgvInvoice");
            // Editing quantity to 5 on the opened invoice updates it in place.
            grid.Rows[0].Cells["Qty"].Value = 5m;
            grid.CurrentCell = grid.Rows[0].Cells["Amount"];
            Save(form);

            // Still one invoice: 500 plus 10 CST less the kept 10 discount is 500.
            Assert.Equal("1 500.00 10.00 500.00", string.Join(" ", Query("SELECT COUNT(*), Amount, CSTAmount, NetAmount FROM tblVouchM").Rows[0].ItemArray));
            // Balances show the new totals, not old plus new, so the first posting was reversed.
            Assert.Equal("2:500.00/0.00 6:0.00/10.00", Balances());
            // Stock reflects the edited 5, not 2 + 5.
            Assert.Equal("5.000", Value("SELECT TotalSale FROM tblItems WHERE ItemID = 1"));
        }

        [Fact]
        public void DeletingAnInvoiceNeedsAManagerAndTakesBackItsPostingsAndStock()
        {
            frmInvoiceSTD form = Open("Sales VAT");
            Party(form, "Local Party");
            Line(form, 0, "Widget", 2);
            Save(form);
            Assert.Equal("1:210.00/0.00 5:0.00/10.00", Balances());
            Find(form, "1");
            Dialogs.Reset("Yes");
            Key(form, Keys.F9);
            // With the user signed in, F9 only shows the rights message.
            Assert.Equal("Un-Suffcient Rights", Dialogs.All);

            // Signing in again as manager changes the session group while the same window stays
            // open.
            company.SignIn(TestCompany.ManagerPassword);
            Dialogs.Reset("Yes");
            Key(form, Keys.F9);

            Assert.Equal("Are You Sure Want To Delete The COMPLETE INVOICE ", Dialogs.All);
            // Deleting removes header and lines, clears every posted balance and returns the 2
            // Widgets to stock.
            Assert.Equal("0 0", Value("SELECT COUNT(*) FROM tblVouchM") + " " + Value("SELECT COUNT(*) FROM tblVouchT"));
            Assert.Equal("", Balances());
            Assert.Equal("0.000", Value("SELECT TotalSale FROM tblItems WHERE ItemID = 1"));
        }

        [Fact]
        public void NavigationGoesThroughTheInvoicesAndStopsAtTheEnds()
        {
            frmInvoiceSTD form = Open("Sales VAT");
            foreach (string party in new[] { "Local Party", "Outer Party" })
            {
                if (party == "Outer Party")
                    UI.Call(form, "NavigateInvoices", "Next");      // nothing after the new invoice 2
                Party(form, party);
                Line(form, 0, "Widget", 1);
                Save(form);
            }
            Dialogs.Reset("Yes");
            // A message box shown while the wait dialog is up on its own thread can't be
            // answered under Mono: note whether one ever is.
            bool waitingUnderABox = false;
            // The timer ticks on the UI thread during navigation. It samples only while a message
            // box is open, waiting 300 ms so a loading dialog has time to show.
            Timer watch = new Timer { Interval = 20 };
            watch.Tick += (s, e) =>
            {
                if (!Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"))
                    return;
                System.Threading.Thread.Sleep(300);
                waitingUnderABox |= Application.OpenForms.OfType<frmLoadingImage>().Any();
            };
            watch.Start();
            string seen = "";
            foreach (string to in new[] { "First", "Next", "Next", "Prev", "Last", "Prev", "Prev" })
            {
                UI.Call(form, "NavigateInvoices", to);
                seen += UI.Text(form, "tbxInvoiceNo") + " ";
            }
            watch.Dispose();

            // Invoices 1 and 2: a second Next and the last Prev sit at the ends, so the number
            // repeats.
            Assert.Equal("1 2 2 1 2 1 1 ", seen);
            Assert.False(waitingUnderABox);
            // Each stop at an end shows the limit message once, two in all.
            Assert.Equal(2, Dialogs.Shown.Count(t => t == "Reached at the limit... Can't navigate further"));
            Assert.Equal("Local Party", UI.Text(form, "cboPartyName"));
        }

        [Fact]
        public void CopyFromFillsTheLinesOfANewInvoiceFromAnOldOne()
        {
            frmInvoiceSTD form = Open("Sales VAT");
            Party(form, "Local Party");
            Line(form, 0, "Gadget", 4);
            Save(form);

            Party(form, "Outer Party");
            Dialogs.Reset();
            UI.Call(form, "tsbCopyFrom_Click");
            UI.Get<ComboBox>(form, "cboSearchInvCode").Text = "SV";
            // Copying from invoice 1 fills only the lines. The party chosen before stays Outer
            // Party.
            OpenFirstBill(form);
            Assert.Equal("", Dialogs.All);
            // Totals are recalculated so the copied lines get tax for the new party.
            UI.Call(form, "CalculateTotal");
            Save(form);

            // Invoice 1: 4 Gadgets are 1000 plus 12.5% VAT, 1125. The copy for party 2 carries 2%
            // CST instead: 1020.
            Assert.Equal(new[] { "1 1 1125.00", "2 2 1020.00" }, Query("SELECT InvoiceNo, PartyID, NetAmount FROM tblVouchM ORDER BY InvID").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void SaveAsKeepsTheOpenInvoiceAndAddsItsCopyUnderANewNumber()
        {
            frmInvoiceSTD form = Open("Sales VAT");
            Party(form, "Outer Party");
            Line(form, 0, "Widget", 2);
            Save(form);
            Find(form, "1");

            // Save As gives the open invoice the next number, 2, and keeps its lines.
            UI.Call(form, "tsbSaveAs_Click");
            Assert.Equal("2", UI.Text(form, "tbxInvoiceNo"));
            Save(form);

            Assert.Equal(new[] { "1 204.00", "2 204.00" }, Query("SELECT InvoiceNo, NetAmount FROM tblVouchM ORDER BY InvID").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            // Both invoices post: 2 x 204 to the party and 2 x 4 CST.
            Assert.Equal("2:408.00/0.00 6:0.00/8.00", Balances());
        }

        [Fact]
        public void AReturnIsSavedAgainstTheInvoiceItReturnsWithItsParty()
        {
            frmInvoiceSTD sale = Open("Sales VAT");
            Party(sale, "Outer Party");
            Line(sale, 0, "Widget", 2);
            Save(sale);

            frmInvoiceSTD form = Open("Sales Return VAT");
            UI.Call(form, "btnAgnstInv_Click");
            UI.Get<ComboBox>(form, "cboSearchInvCode").Text = "SV";
            OpenFirstBill(form);
            // Picking the sale in the against-invoice search fills its number and brings its party
            // over.
            Assert.Equal("1", UI.Text(form, "tbxAgainstInvNo"));
            Line(form, 0, "Widget", 1);
            Save(form);

            // The return credits party 2 against InvID 1 and keeps the sale's C (CST) marking. Its
            // net of 82.00 is rounded from 81.60.
            Assert.Equal("SRE 2 1 C C 82.00", string.Join(" ", Query("SELECT InvoiceType, PartyID, AgainstInvID, DebitCredit, LocCen, NetAmount FROM tblVouchM WHERE InvoiceType = 'SRE'").Rows[0].ItemArray));
            // The party is credited 82 and CST account 6 is debited 1.60, leaving the sale's
            // postings as they were.
            Assert.Equal("2:204.00/82.00 6:1.60/4.00", Balances());
            // Returning 1 of the 2 Widgets sold leaves net sales of 1.
            Assert.Equal("1.000", Value("SELECT TotalSale FROM tblItems WHERE ItemID = 1"));
        }

        [Fact]
        public void AReferenceAddedBeforeSavingIsLinkedToTheSavedInvoice()
        {
            frmInvoiceSTD sale = Open("Sales VAT");
            Party(sale, "Local Party");
            Line(sale, 0, "Widget", 1);
            Save(sale);

            frmInvoiceSTD form = Open("Purchase VAT");
            Party(form, "Supplier");
            Line(form, 0, "Widget", 10);
            // The against-voucher dialog is modal, so this handler adds the sale as a reference
            // and closes it once shown.
            UI.WhenShown<frmAgainstVoucher>(dialog =>
            {
                UI.Call(dialog, "btnAddAgainst_Click");
                UI.Get<ComboBox>(dialog, "cboSearchInvCode").Text = "SV";
                OpenFirstBill(dialog);
                dialog.Close();
            });
            UI.Call(form, "tsbVAgainst_Click");
            Save(form);

            // The link row joins purchase invoice 2 to sales invoice 1 and is written when the
            // purchase is saved.
            Assert.Equal("2 PUR 1 SAL", string.Join(" ", Query("SELECT InvoiceID, InvoiceType, AgnstInvoiceID, AgnstInvoiceType FROM tblAgainstVoucherDet").Rows[0].ItemArray));
            // 10 Widgets at 80 are 800, plus 2% CST from a Haryana supplier: 816 credited to the
            // supplier and 16 debited to CST.
            Assert.Equal("1:105.00/0.00 5:0.00/5.00 6:16.00/0.00 10:0.00/816.00", Balances());
            Assert.Equal("10.000", Value("SELECT TotalPurchase FROM tblItems WHERE ItemID = 1"));
        }

        [Fact]
        public void ALockedInvoiceCannotBeSavedAndOnlyAManagerUnlocksIt()
        {
            frmInvoiceSTD form = Open("Sales VAT");
            Party(form, "Local Party");
            Line(form, 0, "Widget", 1);
            Save(form);
            Find(form, "1");
            ToolStripButton lockButton = UI.Get<ToolStripButton>(form, "tsbLockUnlockInv");
            UI.Call(form, "tsbLockUnlockInv_Click");
            // Locking sets the flag on the header and on the line.
            Assert.Equal("True True", Value("SELECT IsLocked FROM tblVouchM") + " " + Value("SELECT IsLocked FROM tblVouchT WHERE SNo = 1"));
            UI.Call(form, "tsbLockUnlockInv_Click");                 // a user's click always locks
            Assert.Equal("True", Value("SELECT IsLocked FROM tblVouchM"));
            // After locking, the user's button is disabled, and F10 does nothing and shows no
            // message.
            Assert.False(lockButton.Enabled);
            Dialogs.Reset();
            Key(form, Keys.F10);
            Assert.Equal("", Dialogs.All);

            company.SignIn(TestCompany.ManagerPassword);
            Find(form, "1");
            // Reopening as manager enables the button again, and a click unlocks.
            Assert.True(lockButton.Enabled);
            UI.Call(form, "tsbLockUnlockInv_Click");
            Assert.Equal("False", Value("SELECT IsLocked FROM tblVouchM"));
        }

        [Fact]
        public void TheEWayBillNumberIsAskedForAboveTheLimitAndSaved()
        {
            frmInvoiceSTD form = Open("Sales VAT");
            Party(form, "Local Party");
            Line(form, 0, "Gadget", 100);
            // 100 Gadgets total 28125 with VAT, under the 50000 limit, so no e-way number is
            // asked.
            Assert.False(UI.Get<TextBox>(form, "tbxEwayBillNo").Visible);
            Line(form, 0, "Gadget", 200);
            // 200 Gadgets (56250 with VAT) pass the limit and show the number box.
            Assert.True(UI.Get<TextBox>(form, "tbxEwayBillNo").Visible);
            UI.Type(form, "tbxEwayBillNo", "EWB100200300");
            Save(form);

            Assert.Equal("EWB100200300", Value("SELECT EWayBillNo FROM tblVouchM"));
        }

        [Fact]
        public void PrintingHandsTheInvoiceAndItsTaxRatesToTheReportWindow()
        {
            frmInvoiceSTD form = Open("Sales VAT");
            Party(form, "Outer Party");
            Line(form, 0, "Widget", 2);
            Line(form, 1, "Gadget", 1);
            Save(form);
            Find(form, "1");
            Key(form, Keys.F4);
            Assert.True(UI.Get<GroupBox>(form, "grpbxPrintInvoice").Visible);
            UI.Get<ComboBox>(form, "cboPrintStyle").Text = "Invoice VAT";
            // The Invoice VAT style opens the report window, with the invoice fields set below.
            UI.Call(form, "btnPrintOK_Click");

            crvInvoiceGST print = Application.OpenForms.OfType<crvInvoiceGST>().Single();
            // Outer Party: 200 + 250 taxable plus 4 + 5 CST gives 459 and tax 9.
            Assert.Equal("1 1 1 459.00 9", print.InvoiceNo + " " + print.CompleteInvoiceNo + " " + print.InvoiceID + " " + print.InvoiceAmount + " " + print.TaxAmount);
            // One row per line, each at 2%: Widget's 4.00 and Gadget's 5.00.
            Assert.Equal(new[] { "2.00 4.00", "2.00 5.00" }, print.TaxBracketTable.Rows.Cast<DataRow>().Select(r => r["CSTTax"] + " " + r["CSTTaxAmount"]));
            print.Dispose();
        }

        [Fact]
        public void TheDmpStyleGoesToTheSlipWhosePageCarriesTheLinesAndTaxes()
        {
            frmInvoiceSTD form = Open("Sales VAT");
            Party(form, "Local Party");
            Line(form, 0, "Widget", 2);
            UI.Get<ComboBox>(form, "cboPrintStyle").Text = "DMP 40 Slip";
            // The DMP style opens no report window and prints through the form's PrintDocument
            // instead.
            UI.Call(form, "btnPrintOK_Click");
            Assert.Empty(Application.OpenForms.OfType<crvInvoiceGST>());

            // Mono can't lay out a page without an installed printer, so the slip's page is drawn
            // on a bitmap as the print document would hand it over.
            using (System.Drawing.Bitmap page = new System.Drawing.Bitmap(300, 700))
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(page))
            {
                PrintPageEventArgs e = new PrintPageEventArgs(g, new System.Drawing.Rectangle(0, 0, 300, 700), new System.Drawing.Rectangle(0, 0, 300, 700), null);
                UI.Call(form, "m_PrintDocument_PrintPage", UI.Get<PrintDocument>(form, "m_PrintDocument"), e);
                // Two lines fit one page, so no further page is asked for.
                Assert.False(e.HasMorePages);
            }
            // The page handler leaves the taxable total and the VAT rate table on the form: 200 at
            // 5% gives 10.
            Assert.Equal("200.00", UI.Get<decimal>(form, "mdTotalTaxableAmt").ToString());
            Assert.Equal(new[] { "5.00 10.00" }, UI.Get<DataTable>(form, "dtTaxRates").Rows.Cast<DataRow>().Select(r => r["VATTax"] + " " + r["VATTaxAmount"]));
        }

        [Fact]
        public void HelpOpensTheInvoicePageOfTheType()
        {
            frmInvoiceSTD form = Open("Purchase VAT");
            Key(form, Keys.F1);

            frmHelpWIndow help = main.MdiChildren.OfType<frmHelpWIndow>().Single();
            // The help address is the base help URL plus the voucher's kind, here "Purchase".
            Assert.Equal(TELRIBEX.mvpHelpURL + "Purchase", help.URL);
        }
    }
}
