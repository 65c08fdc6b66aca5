/*
 * Drives the books and reports through the main MDI window the way a user would, against a company
 * seeded by the Fixture statements, and checks the grids, printed tables, exported files and
 * database rows that come back. xUnit builds a new instance per test, so the constructor signs in
 * and builds a fresh main window, and Dispose tears both down and resets the two TELRIBEX statics
 * that the mail and locking tests change. Load runs the fixture before UI.Load; Open clicks a menu
 * item and returns the child window it created. The helpers read results back: Column and Row from
 * grids, Printed from the report viewer, Export from a written file, and OpenedInvoice from the
 * invoice window that a double-click opens. Key sends function keys through the form's
 * ProcessCmdKey, so shortcuts run as they would from the keyboard.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CASE;
using CASE.books;
using CASE.crv;
using CASE.reports;
using CASE.reports.gst;
using CASE.tools;
using Xunit;

namespace CASE.Tests
{
    /// <summary>
    /// The books and reports, opened from the main window's menus on a company whose accounts,
    /// items, voucher types, invoices and a receipt are rows shaped as the masters, the GST
    /// invoice window (frmInvoiceGST.UpdateDBaseDT) and the receipt window write them.
    /// </summary>
    public class ReportTests : IDisposable
    {
        // Ravi Stores (1, opening 500 Dr) buys Rice on SI-1, returns some on SR-1 and pays 500 on
        // CR-1; Mehta Suppliers (2) sells Rice on PI-1 and PI-2; Gupta Traders (10, Punjab) buys on
        // SI-2 (IGST); Cash (8) buys Sugar on SI-3 with a referrer. Rice opens at 10 kg worth 400.
        // The voucher types carry the settings the voucher type window saves by default.
        public const string Fixture = @"
INSERT INTO tblAccounts (AcctID, AcctName, AcctType, OpeningBalance, TotalDebit, TotalCredit, DebitCredit) VALUES (1, 'Ravi Stores', 6, 500, 0, 0, 'D'), (2, 'Mehta Suppliers', 7, -1000, 0, 0, 'C'), (3, 'Sales Account', 8, 0, 0, 0, 'D'), (4, 'Purchase Account', 9, 0, 0, 0, 'D'), (5, 'CGST Payable', 1, 0, 0, 0, 'D'), (6, 'SGST Payable', 1, 0, 0, 0, 'D'), (7, 'IGST Payable', 1, 0, 0, 0, 'D'), (8, 'Cash', 5, 2000, 0, 0, 'D'), (9, 'Short and Excess', 11, 0, 0, 0, 'D'), (10, 'Gupta Traders', 6, 0, 0, 0, 'D');
INSERT INTO tblAccountDet (AcctID, State, Country, StateCode, GSTIN, GSTRegType, Email) VALUES (1, 'Delhi', 'India', '07', '', 'Unregistered', 'ravi@example.com'), (2, 'Delhi', 'India', '07', '07AAACM1234A1Z5', 'Regular', ''), (8, 'Delhi', 'India', '07', '', 'Unregistered', ''), (10, 'Punjab', 'India', '03', '03AAACG5678B1Z2', 'Regular', '');
INSERT INTO tblItems (ItemID, ItemName, ItemUnit, ItemType, ItemTaxCat, ItemHSNCode, ItemSaleRate, ItemPurcRate, ItemCGST, ItemSGST, ItemIGST, ItemCess, CGSTAcct, SGSTAcct, IGSTAcct, SaleAcct, PurcAcct, Taxability, OpenStock, OpenVal, TotalSale, TotalPurchase) VALUES (1, 'Rice', 'Kg', 'Product', 'GST', '1006', 80, 50, 2.5, 2.5, 5, 0, 5, 6, 7, 3, 4, 'Taxable', 10, 400, 0, 0), (2, 'Sugar', 'Kg', 'Product', 'GST', '1701', 40, 30, 6, 6, 12, 0, 5, 6, 7, 3, 4, 'Taxable', 0, 0, 0, 0), (3, 'Salt', 'Kg', 'Product', 'GST', '2501', 20, 10, 0, 0, 0, 0, 5, 6, 7, 3, 4, 'Exempted', 0, 0, 0, 0), (4, 'Packing Service', 'Nos', 'Services', 'GST', '9985', 100, 0, 9, 9, 18, 0, 5, 6, 7, 3, 4, 'Taxable', 0, 0, 0, 0);
INSERT INTO tblHSNSACRates (HSNSACAID, HSNName, HSNCode, Description, CGST, SGST, IGST, Cess, CGSTAcct, SGSTAcct, IGSTAcct, CessAcct, Efftdt, EfftdtTo) VALUES (1, 'Rice', '1006', 'Rice', 2.5, 2.5, 5, 0, 5, 6, 7, 0, '20260401 00:00:00', '20300331 00:00:00'), (2, 'Sugar', '1701', 'Sugar', 6, 6, 12, 0, 5, 6, 7, 0, '20260401 00:00:00', '20300331 00:00:00'), (3, 'Salt', '2501', 'Salt', 0, 0, 0, 0, 5, 6, 7, 0, '20260401 00:00:00', '20300331 00:00:00'), (4, 'Packing', '9985', 'Packing', 9, 9, 18, 0, 5, 6, 7, 0, '20260401 00:00:00', '20300331 00:00:00');
UPDATE tblItems SET HSNSACAID = ItemID;
INSERT INTO tblVoucherMaster (VoucherID, VoucherCode, VoucherName, VoucherType, VoucherTaxes, SNo, CorrespSAEAcctID, ReportShowRefVoucher) VALUES (1, 'SI', 'Sales GST', 'SAL', 'GST', 1, 9, 'Yes'), (2, 'PI', 'Purchase GST', 'PUR', 'GST', 2, 9, 'No'), (3, 'SR', 'Sales Return', 'SRE', 'GST', 3, 9, 'No'), (4, 'CR', 'Cash Receipt', 'CASR', 'None', 4, 0, 'No');
UPDATE tblVoucherMaster SET SearchMode = '', Prefix = '', StartNum = 1, Sufix = '', NumbringMode = 'YEARLY', NOROWIINV = 50, CorrespCartAcctID = 0, CorrespDiscAcctID = 0, DefAcctName = '', PrintStyle = '', DefPrintStyle = '', DefChequeMaster = 0, EWayApplicableLimit = 0, EWayApplicableDate = '20270315 10:00:00', IsPWIR = 'No', TaxCalOn = 100, VatFromIM = 'No', STFromIM = 'No', PickTaxesFrom = '', VATRATE = 0, CSTRATE = 0, SaleTaxInc = 'No', SaleTaxROType = '', SaleTaxRoTo = 1, CGSTRate = 0, SGSTRate = 0, IGSTRate = 0, IsGSTInclisive = '', ShowGSTInEachLine = 'Yes', ShowCessInEachLine = 'Yes', ShowSerialNo = '', GSTROType = '', SerTaxRate = 0, SerTaxCESSRate = 0, SerTaxEDUCESSRate = 0, SwachhBharatRate = 0, KKCRate = 0, SerTaxTotalRate = 0, SerTaxInc = 'No', SerTaxROType = '', SerTaxRoTo = 1, ShowTranDetail = 'No', ShowRefDetail = 'No', ShowInvTypeDetail = 'No', ShowCOQDetail = '', ShowSiteDetail = '', ShowDiscInEachLine = 'No', ShowVATInEachLine = 'Yes', ShowSTInEachLine = 'No', ShowDiscount = 'Yes', ShowBankColl = 'No', ShowAdvBal = 'No', ShowCashColl = 'No', AutOpenSearch = 'No', GridSearchMode = 'On Name', WordWrap = '', ColHeight = 22, VouchBackColor = '', GRTotalROType = '', SMSTYPE = '', SMSUID = '', SMSPWD = '', SMSSENDERID = '', SMSURL = '', SMSMSGTEXT = '', LockAfterSave = '', Naration = '', IsAutoNarration = '';
INSERT INTO tblVouchM (InvID, InvoiceCode, InvoiceType, InvoiceNo, InvoiceDate, PartyID, IsShippedToSame, ShippedToPartyID, LocCen, Packaging, Cartage, Amount, ItemsTotal, CGSTAmount, SGSTAmount, IGSTAmount, CessAmount, CGSTRate, SGSTRate, IGSTRate, CessRate, ReverseCharges, StateCode, CountryID, InvDiscount, AdjustAmt, EmailCount, Advance, NetAmount, DebitCredit, IsSalTaxInc, IsNational, IsLocked, IsReconciled, AcctStockAffected) VALUES (1, 'PI', 'PUR', 1, '20270105 10:00:00', 2, 'Y', 2, 'L', 0, 0, 1000, 1000, 25, 25, 0, 0, 0, 0, 0, 0, 'NO', '07', 101, 0, 0, 0, 0, 1050, 'C', 'N', 'Yes', 0, 0, 'Both'), (2, 'PI', 'PUR', 2, '20270210 10:00:00', 2, 'Y', 2, 'L', 0, 0, 600, 600, 15, 15, 0, 0, 0, 0, 0, 0, 'NO', '07', 101, 0, 0, 0, 0, 630, 'C', 'N', 'Yes', 0, 0, 'Both'), (3, 'SI', 'SAL', 1, '20270115 10:00:00', 1, 'Y', 1, 'L', 0, 0, 1200, 1200, 30, 30, 0, 0, 0, 0, 0, 0, 'NO', '07', 101, 0, 0, 0, 0, 1260, 'D', 'N', 'Yes', 0, 0, 'Both'), (4, 'SI', 'SAL', 2, '20270220 10:00:00', 10, 'Y', 10, 'C', 0, 0, 500, 500, 0, 0, 38, 0, 0, 0, 0, 0, 'NO', '03', 101, 0, 0, 0, 0, 538, 'D', 'N', 'Yes', 0, 0, 'Both'), (5, 'SR', 'SRE', 1, '20270225 10:00:00', 1, 'Y', 1, 'L', 0, 0, 160, 160, 4, 4, 0, 0, 0, 0, 0, 0, 'NO', '07', 101, 0, 0, 0, 0, 168, 'C', 'N', 'Yes', 0, 0, 'Both'), (7, 'SI', 'SAL', 3, '20270305 10:00:00', 8, 'Y', 8, 'L', 0, 0, 200, 200, 12, 12, 0, 0, 0, 0, 0, 0, 'NO', '07', 101, 0, 0, 0, 0, 224, 'D', 'N', 'Yes', 0, 0, 'Both');
UPDATE tblVouchM SET AgainstInvID = 3 WHERE InvID = 5;
INSERT INTO tblVouchM (InvID, InvoiceType, InvoiceCode, InvoiceMode, InvoiceNo, InvoiceDate, PartyID, Amount, NetAmount, AdjustAmt, DebitCredit, CorrespAcctID, IsLocked, AcctStockAffected) VALUES (6, 'CASR', 'CR', '', 1, '20270301 10:00:00', 1, 500, 500, 0, 'C', 8, 0, 'Both');
INSERT INTO tblVouchT (InvID, InvoiceNo, PartyID, InvoiceDate, InvoiceType, DrCr, Amount, DiscRate, DiscAmt, NetAmount, IsLocked, AcctStockAffected, InvoiceCode, SNo) VALUES (1, 1, 2, '20270105 10:00:00', 'PUR', 'C', 1000, 0, 0, 1050, 0, 'Both', 'PI', 0), (2, 2, 2, '20270210 10:00:00', 'PUR', 'C', 600, 0, 0, 630, 0, 'Both', 'PI', 0), (3, 1, 1, '20270115 10:00:00', 'SAL', 'D', 1200, 0, 0, 1260, 0, 'Both', 'SI', 0), (4, 2, 10, '20270220 10:00:00', 'SAL', 'D', 500, 0, 0, 538, 0, 'Both', 'SI', 0), (5, 1, 1, '20270225 10:00:00', 'SRE', 'C', 160, 0, 0, 168, 0, 'Both', 'SR', 0), (7, 3, 8, '20270305 10:00:00', 'SAL', 'D', 200, 0, 0, 224, 0, 'Both', 'SI', 0);
INSERT INTO tblVouchT (InvoiceDate, InvoiceType, InvID, InvoiceNo, PartyID, ItemID, ItemDesc, HSNCode, Qty, Rate, Amount, DiscRate, DiscAmt, NetAmount, CGSTRate, SGSTRate, IGSTRate, CessRate, TaxCat, CGSTAmount, SGSTAmount, IGSTAmount, CessAmount, CGSTAcctID, SGSTAcctID, IGSTAcctID, CessAcctID, InvoiceCode, SerialNo, SNo, ItemType, IsLocked, DrCr, AcctStockAffected) VALUES ('20270105 10:00:00', 'PUR', 1, 1, 4, 1, 'Rice', '1006', 20, 50, 1000, 0, 0, 1050, 2.5, 2.5, 0, 0, 'GST', 25, 25, 0, 0, 5, 6, 7, 0, 'PI', '', 1, 'Product', 0, 'D', 'Both'), ('20270210 10:00:00', 'PUR', 2, 2, 4, 1, 'Rice', '1006', 10, 60, 600, 0, 0, 630, 2.5, 2.5, 0, 0, 'GST', 15, 15, 0, 0, 5, 6, 7, 0, 'PI', '', 1, 'Product', 0, 'D', 'Both'), ('20270115 10:00:00', 'SAL', 3, 1, 3, 1, 'Rice', '1006', 15, 80, 1200, 0, 0, 1260, 2.5, 2.5, 0, 0, 'GST', 30, 30, 0, 0, 5, 6, 7, 0, 'SI', '', 1, 'Product', 0, 'C', 'Both'), ('20270220 10:00:00', 'SAL', 4, 2, 3, 1, 'Rice', '1006', 5, 80, 400, 0, 0, 420, 0, 0, 5, 0, 'GST', 0, 0, 20, 0, 5, 6, 7, 0, 'SI', '', 1, 'Product', 0, 'C', 'Both'), ('20270220 10:00:00', 'SAL', 4, 2, 3, 4, 'Packing Service', '9985', 1, 100, 100, 0, 0, 118, 0, 0, 18, 0, 'GST', 0, 0, 18, 0, 5, 6, 7, 0, 'SI', '', 2, 'Services', 0, 'C', 'Both'), ('20270225 10:00:00', 'SRE', 5, 1, 3, 1, 'Rice', '1006', 2, 80, 160, 0, 0, 168, 2.5, 2.5, 0, 0, 'GST', 4, 4, 0, 0, 5, 6, 7, 0, 'SR', '', 1, 'Product', 0, 'D', 'Both'), ('20270305 10:00:00', 'SAL', 7, 3, 3, 2, 'Sugar', '1701', 5, 40, 200, 0, 0, 224, 6, 6, 0, 0, 'GST', 12, 12, 0, 0, 5, 6, 7, 0, 'SI', '', 1, 'Product', 0, 'C', 'Both');
INSERT INTO tblVouchT (InvoiceDate, InvoiceType, InvID, InvoiceNo, PartyID, ItemID, ItemDesc, Amount, NetAmount, InvoiceCode, SNo, ItemType, DrCr, AcctStockAffected) VALUES ('20270105 10:00:00', 'PUR', 1, 1, 9, 0, 'Short And Excess', 0, 0, 'PI', -1, 'SAE', 'D', 'Both'), ('20270210 10:00:00', 'PUR', 2, 2, 9, 0, 'Short And Excess', 0, 0, 'PI', -1, 'SAE', 'D', 'Both'), ('20270115 10:00:00', 'SAL', 3, 1, 9, 0, 'Short And Excess', 0, 0, 'SI', -1, 'SAE', 'C', 'Both'), ('20270220 10:00:00', 'SAL', 4, 2, 9, 0, 'Short And Excess', 0, 0, 'SI', -1, 'SAE', 'C', 'Both'), ('20270225 10:00:00', 'SRE', 5, 1, 9, 0, 'Short And Excess', 0, 0, 'SR', -1, 'SAE', 'D', 'Both'), ('20270305 10:00:00', 'SAL', 7, 3, 9, 0, 'Short And Excess', 0, 0, 'SI', -1, 'SAE', 'C', 'Both');
INSERT INTO tblVouchT (InvoiceDate, InvoiceType, InvID, InvoiceNo, PartyID, Amount, NetAmount, InvoiceCode, ItemType, IsLocked, AcctStockAffected, DrCr) VALUES ('20270105 10:00:00', 'PUR', 1, 1, 5, 25, 25, 'PI', 'Taxes', 0, 'Both', 'D'), ('20270105 10:00:00', 'PUR', 1, 1, 6, 25, 25, 'PI', 'Taxes', 0, 'Both', 'D'), ('20270210 10:00:00', 'PUR', 2, 2, 5, 15, 15, 'PI', 'Taxes', 0, 'Both', 'D'), ('20270210 10:00:00', 'PUR', 2, 2, 6, 15, 15, 'PI', 'Taxes', 0, 'Both', 'D'), ('20270115 10:00:00', 'SAL', 3, 1, 5, 30, 30, 'SI', 'Taxes', 0, 'Both', 'C'), ('20270115 10:00:00', 'SAL', 3, 1, 6, 30, 30, 'SI', 'Taxes', 0, 'Both', 'C'), ('20270220 10:00:00', 'SAL', 4, 2, 7, 38, 38, 'SI', 'Taxes', 0, 'Both', 'C'), ('20270225 10:00:00', 'SRE', 5, 1, 5, 4, 4, 'SR', 'Taxes', 0, 'Both', 'D'), ('20270225 10:00:00', 'SRE', 5, 1, 6, 4, 4, 'SR', 'Taxes', 0, 'Both', 'D'), ('20270305 10:00:00', 'SAL', 7, 3, 5, 12, 12, 'SI', 'Taxes', 0, 'Both', 'C'), ('20270305 10:00:00', 'SAL', 7, 3, 6, 12, 12, 'SI', 'Taxes', 0, 'Both', 'C');
INSERT INTO tblVouchT (InvID, InvoiceNo, PartyID, InvoiceDate, DrCr, Amount, NetAmount, InvoiceCode, InvoiceType, SNo, IsLocked, AcctStockAffected) VALUES (6, 1, 1, '20270301 10:00:00', 'C', 500, 500, 'CR', 'CASR', 0, 0, 'Both'), (6, 1, 8, '20270301 10:00:00', 'D', 500, 500, 'CR', 'CASR', 1, 0, 'Both');
INSERT INTO tblVouchRem (InvID, Remarks, ModeOfPay, InstrumentNo) VALUES (1, 'Rice purchase', NULL, NULL), (6, 'Cash received', 'Cash', '');
INSERT INTO tblVouchR (InvID, RefName, RefAddress, RefPhone) VALUES (7, 'MOHAN', '', '');
INSERT INTO tblAgainstVoucherDet (InvoiceID, InvoiceType, AgnstInvoiceID, AgnstInvoiceType, AgnstInvoiceNo) VALUES (3, 'SAL', 5, 'SRE', 1);
";

        /// <summary>
        /// The company every test signs into; Dispose releases it last, after the main window.
        /// </summary>
        private readonly TestCompany company = new TestCompany();
        /// <summary>
        /// Built in the constructor only after sign-in and the dialog reset; Open, Load and
        /// OpenedInvoice all work through this window and its MDI children.
        /// </summary>
        private readonly mdiMain main;

        public ReportTests()
        {
            // Copies the two .case files that sit beside the test assembly into ProgramFolder.Path
            // before sign-in and before the main window is built; overwrite is true, so a copy
            // left by an earlier test doesn't make File.Copy throw an IOException.
            foreach (string art in new[] { "lock.case", "mail.case" })
                File.Copy(Path.Combine(Path.GetDirectoryName(typeof(ReportTests).Assembly.Location), art), Path.Combine(ProgramFolder.Path, art), true);
            company.SignIn(TestCompany.UserPassword);
            Dialogs.Reset("OK");
            main = new mdiMain();
        }

        public void Dispose()
        {
            // The window goes first so that its children close before the company is disposed
            // below.
            main.Dispose();
            // RegAppType and LOCAL_USER_GROUP are static and outlive this instance; the mail test
            // raises the first to Advance and the locking test sets the second to DEV, so both are
            // reset to Demo and USER here or the next test would inherit them.
            TELRIBEX.RegAppType = TELRIBEX.ApplicationType.Demo;
            TELRIBEX.LOCAL_USER_GROUP = "USER";
            company.Dispose();
        }

        /// <summary>
        /// data is false only in the empty-company test, which inserts its own voucher type before
        /// calling; in both cases UI.Load runs after any fixture rows are written.
        /// </summary>
        private void Load(bool data = true)
        {
            // Splits the fixture at semicolons that end a line, accepting CRLF or LF endings, and
            // drops blank pieces such as the text after the last statement; a semicolon at a line
            // end inside a quoted value would split a statement in two. A result of "Error" from
            // ExecuteQuery fails the test on that statement.
            if (data)
                foreach (string sql in Fixture.Split(new[] { ";\r\n", ";\n" }, StringSplitOptions.RemoveEmptyEntries).Where(s => s.Trim().Length > 0))
                    Assert.NotEqual("Error", Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sql, TELRIBEX.ConnStrLOC));
            UI.Load(main);
        }

        /// <summary>Clicks a menu item of the main window and returns the window it opened.</summary>
        private T Open<T>(string menu, string item) where T : Form
        {
            // The item is matched on its Text with every & removed, so mnemonic markers don't
            // affect the match; First throws if no item has that text. PerformClick raises the
            // item's Click as a mouse click would.
            UI.Get<ToolStripMenuItem>(main, menu).DropDownItems.Cast<ToolStripItem>().First(i => i.Text.Replace("&", "") == item).PerformClick();
            // Lets the messages queued by the click run before MdiChildren is read, so the new
            // child window is in the list.
            Application.DoEvents();
            // Last throws InvalidOperationException when the click opened no child of type T,
            // which fails the test at the menu step.
            return main.MdiChildren.OfType<T>().Last();
        }

        /// <summary>
        /// The InvoiceID of the GST invoice window that act opens in the main window. What that
        /// window does with it afterwards is the invoice window's own job.
        /// </summary>
        private int OpenedInvoice(Action act)
        {
            // Stays 0 when act opens no GST invoice window, so a caller expecting an InvID sees 0
            // in the assertion.
            int opened = 0;
            // MDI children are hosted as controls of the form's MdiClient, so a new child window
            // raises that client's ControlAdded; Single throws unless there is exactly one client.
            MdiClient client = main.Controls.OfType<MdiClient>().Single();
            ControlEventHandler seen = (s, e) =>
            {
                CASE.Transections.frmInvoiceGST invoice = e.Control as CASE.Transections.frmInvoiceGST;
                // The opened == 0 guard keeps the id of the first invoice window if act happens to
                // open several.
                if (invoice != null && opened == 0)
                    opened = invoice.InvoiceID;
            };
            // Subscribed before act runs, so the window created by the double-click is seen as it
            // is added.
            client.ControlAdded += seen;
            // An ObjectDisposedException that names the GST invoice window is swallowed by the
            // filter below, so a window disposed during act still yields the id captured when it
            // was added; any other exception passes through to the test.
            try
            {
                act();
            }
            catch (ObjectDisposedException ex) when (ex.ObjectName == typeof(CASE.Transections.frmInvoiceGST).FullName)
            {
            }
            // Removing the handler stops it reacting to windows opened later in the same test.
            client.ControlAdded -= seen;
            // For example, double-clicking the first sales invoice's row returns 3, its InvID in
            // tblVouchM, not its invoice number 1.
            return opened;
        }

        private static bool Key(Form form, Keys key)
        {
            // The key code goes into WParam and LParam is zero; reading form.Handle creates the
            // window handle if it doesn't exist yet.
            Message msg = Message.Create(form.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero);
            // ProcessCmdKey is protected on Form, so it is reached by name; its bool tells whether
            // the form took the shortcut, and the tests assert true for every key they press.
            return (bool)UI.Call(form, "ProcessCmdKey", msg, key);
        }


        /// <summary>Exports through frmExportxlsReport as a user does (file name, format, Export) and returns the file's lines.</summary>
        private static string[] Export(Action show, bool csv)
        {
            // A GUID in "N" form keeps repeated or parallel runs from sharing a file; the
            // extension follows the chosen format.
            string file = Path.Combine(Path.GetTempPath(), "case-report-" + Guid.NewGuid().ToString("N") + (csv ? ".csv" : ".xls"));
            // The lambda does what a user does in the export window: picks the radio for the
            // format, types the full path into tbxFileName and then clicks Export, in that order.
            UI.WhenShown<frmExportxlsReport>(f =>
            {
                UI.Get<RadioButton>(f, csv ? "rbtnCSV" : "rbtnXLS").Checked = true;
                UI.Type(f, "tbxFileName", file);
                UI.Call(f, "btnExport_Click");
            });
            // show presses the report's export key; the file is read only after it returns, so the
            // export has to be finished by then.
            show();
            // If nothing was written, ReadAllLines throws FileNotFoundException and the test fails
            // here rather than on a content check.
            string[] lines = File.ReadAllLines(file);
            // Deleted once read, so temp files don't build up across runs.
            File.Delete(file);
            return lines;
        }

        /// <summary>The table the report viewer was given.</summary>
        private static DataTable Printed(crvAcctLedger print)
        {
            // ReportDoc is a member of the viewer form; its DataSource is a non-public instance
            // property, so it is read through reflection with the NonPublic and Instance binding
            // flags.
            object doc = UI.Get<object>(print, "ReportDoc");
            // The source is cast to DataSet and its first table is returned; the tests check that
            // table's TableName and row count.
            return ((DataSet)doc.GetType().GetProperty("DataSource", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(doc)).Tables[0];
        }

        private static List<string> Column(DataGridView grid, string column)
        {
            // Convert.ToString turns null and DBNull cells into "", and Trim drops padding, so
            // expected lists are written without spaces; the totals row's blank invoice number
            // reads "" and inner spaces such as those in "By  Bill No." stay.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value).Trim()).ToList();
        }

        private static DataRow Row(DataGridView grid, string column, string value)
        {
            // Reads the grid's bound DataTable rather than its cells, so values keep their stored
            // types (the totals are compared as decimals) instead of display text; First throws
            // when no row matches.
            return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().First(r => Convert.ToString(r[column]).Trim() == value);
        }

        [Fact]
        public void TheSaleBookListsABooksInvoicesWithTotalsReferencesAndOpensAnInvoice()
        {
            Load();
            // Of the four seeded voucher types, only Sales GST and Purchase GST appear under
            // Books, in that order.
            Assert.Equal(new[] { "Sales GST", "Purchase GST" }, UI.Get<ToolStripMenuItem>(main, "mnuBooks").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            frmSalPurBook book = Open<frmSalPurBook>("mnuBooks", "Sales GST");
            Assert.Equal("Sales GST", book.Text);
            Assert.Equal("Sales GST", UI.Text(book, "cboBookName"));
            UI.Call(book, "btnGenerate_Click");
            DataGridView grid = UI.Get<DataGridView>(book, "dgvReport");
            // The three sales invoices SI-1, SI-2 and SI-3 come first, then the totals row with a
            // blank invoice number.
            Assert.Equal(new[] { "1", "2", "3", "" }, Column(grid, "Invoice No"));
            Assert.Equal(new[] { "Ravi Stores", "Gupta Traders", "Cash", "TOTALS" }, Column(grid, "AcctName"));
            // SI-1 lists the sales return raised against it (the tblAgainstVoucherDet row from
            // InvID 3 to SR 1), with a trailing comma; the Sales GST voucher type has
            // ReportShowRefVoucher set to Yes.
            Assert.Equal("SR-1,", Column(grid, "References")[0]);
            DataRow totals = Row(grid, "AcctName", "TOTALS");
            // Over the three invoices: Amount 1200 + 500 + 200 = 1900, CGST and SGST 30 + 12 = 42
            // each, IGST 38 from the interstate invoice alone, NetAmount 1260 + 538 + 224 = 2022.
            Assert.Equal(new object[] { 1900m, 42m, 42m, 38m, 2022m }, new[] { "Amount", "CGSTAmount", "SGSTAmount", "IGSTAmount", "NetAmount" }.Select(c => (object)Convert.ToDecimal(totals[c])));
            // The record count of 4 includes the totals row.
            Assert.Equal("Sales GST (Records : 4)", book.Text);

            // One party and a shorter range.
            UI.Get<ComboBox>(book, "cboAccount").Text = "Ravi Stores";
            UI.Get<DateTimePicker>(book, "dtpFromDate").Value = new DateTime(2027, 1, 1);
            UI.Get<DateTimePicker>(book, "dtpToDate").Value = new DateTime(2027, 1, 31);
            UI.Call(book, "btnGenerate_Click");
            // In that month the first customer has only SI-1, so one invoice row remains ahead of
            // the totals.
            Assert.Equal(new[] { "Ravi Stores", "TOTALS" }, Column(grid, "AcctName"));

            // Row 0 is SI-1, and the invoice window it opens carries InvID 3.
            Assert.Equal(3, OpenedInvoice(() => UI.Call(book, "dgvReport_CellDoubleClick", grid, new DataGridViewCellEventArgs(3, 0))));
        }

        [Fact]
        public void TheBookPrintsExportsKeepsItsMailTemplateAndOpensHelp()
        {
            Load();
            frmSalPurBook book = Open<frmSalPurBook>("mnuBooks", "Purchase GST");
            // The test only checks that the book window takes F8.
            Assert.True(Key(book, Keys.F8));

            Assert.True(Key(book, Keys.F4));
            // The viewer is looked up in Application.OpenForms rather than in MdiChildren; Last
            // takes the most recent one.
            crvAcctLedger print = Application.OpenForms.OfType<crvAcctLedger>().Last();
            Assert.Equal("Purchase GST - (Purchase GST)", print.Text);
            DataTable printed = Printed(print);
            Assert.Equal("dtblSalePur", printed.TableName);
            // Two purchase invoices plus the totals row.
            Assert.Equal(3, printed.Rows.Count);
            print.Close();

            string[] csv = Export(() => Key(book, Keys.F5), true);
            // The header ends in a comma and spells the column as "Particalars"; that column
            // carries the remark saved in tblVouchRem for the invoice, and amounts are written
            // with two decimals.
            Assert.Equal("SNo,Invoice Date,Invoice No,InvoiceType,AcctName,GST No.,Particalars,Amount,CGSTAmount,SGSTAmount,IGSTAmount,CessAmount,Disc/SAE,NetAmount,", csv[0]);
            // PI-1: taxable 1000, CGST and SGST 25 each, net 1050; the date is written day first.
            Assert.Equal("1,05/01/2027,1,PUR,Mehta Suppliers,07AAACM1234A1Z5,Rice purchase,1000.00,25.00,25.00,0.00,0.00,0.00,1050.00,", csv[1]);

            // The subject and body keep their {FromDate} and {RepName} placeholders as typed; the
            // mail test shows them being replaced when a report is sent.
            UI.WhenShown<frmReportEmailSettings>(f =>
            {
                UI.Type(f, "tbxMailSubject", "Purchases {FromDate}");
                UI.Type(f, "tbxMailBody", "Please find the {RepName}.");
                UI.Call(f, "btnSave_Click");
            });
            Assert.True(Key(book, Keys.F11));
            DataTable mail = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select ReportName, Subject, Body, IsHTML from tblMailData", "", "tblMailData", "", TELRIBEX.ConnStrLOC);
            // The template is saved under the book's name with IsHTML "No".
            Assert.Equal(new object[] { "Purchase GST", "Purchases {FromDate}", "Please find the {RepName}.", "No" }, mail.Rows[0].ItemArray);

            Assert.True(Key(book, Keys.F1));
            frmHelpWIndow help = main.MdiChildren.OfType<frmHelpWIndow>().Single();
            // The help address is mvpHelpURL followed by the book's name.
            Assert.Equal(TELRIBEX.mvpHelpURL + "Purchase GST", help.URL);
        }

        [Fact]
        public void TheAccountLedgerCarriesTheOpeningBalanceAndARunningBalance()
        {
            Load();
            frmAcctLedger ledger = Open<frmAcctLedger>("mnuReports", "Account Ledger");
            UI.Get<ComboBox>(ledger, "cboPartyName").Text = "Ravi Stores";
            UI.Call(ledger, "btnGenerate_Click");
            DataGridView grid = UI.Get<DataGridView>(ledger, "dgvReport");
            // Rows: the account heading, the opening balance, SI-1, the sales return with empty
            // particulars, the receipt shown by its tblVouchRem remark, the closing balance and a
            // blank trailer.
            Assert.Equal(new[] { "For Ravi Stores", "OPENING BALANCE", "To Bill No. - 1", "", "Cash received", "CLOSING BALANCE", "" }, Column(grid, "Particulars"));
            // Running from the 500 Dr opening: 500 + 1260 = 1760 Dr, then 1760 − 168 = 1592 Dr,
            // then 1592 − 500 = 1092 Dr, which the closing row repeats.
            Assert.Equal(new[] { "", "", "1,760.00 Dr", "1,592.00 Dr", "1,092.00 Dr", "1,092.00 Dr", "" }, Column(grid, "Balance"));
            Assert.Equal(new[] { "-----", "500.00", "1,260.00", "0.00", "0.00", "1,760.00", "" }, Column(grid, "Debit"));
            // Closing credit is 168 + 500 = 668 against a debit of 500 + 1260 = 1760; the
            // difference is the 1092 balance.
            Assert.Equal(new[] { "-----", "0.00", "0.00", "168.00", "500.00", "668.00", "" }, Column(grid, "Credit"));

            // From February the opening balance takes in January's sale.
            UI.Get<DateTimePicker>(ledger, "dtpFrom").Value = new DateTime(2027, 2, 1);
            UI.Call(ledger, "btnGenerate_Click");
            // The opening debit becomes 500 + 1260 = 1760, and with SI-1 out of the range the
            // closing row moves up to index 4 and still reads 1092 Dr.
            Assert.Equal("1,760.00", Column(grid, "Debit")[1]);
            Assert.Equal("1,092.00 Dr", Column(grid, "Balance")[4]);

            // A credit balance shows as Cr.
            UI.Get<ComboBox>(ledger, "cboPartyName").Text = "Mehta Suppliers";
            // Puts the from-date back to the financial year's start so the narrower range doesn't
            // carry over to the supplier.
            UI.Get<DateTimePicker>(ledger, "dtpFrom").Value = TELRIBEX.mvpFYSDate;
            UI.Call(ledger, "btnGenerate_Click");
            // An opening of −1000 reads as 1000 Cr; PI-1 adds 1050 for 2050 Cr and PI-2 adds 630
            // for 2680 Cr, which the closing row repeats.
            Assert.Equal(new[] { "", "", "2,050.00 Cr", "2,680.00 Cr", "2,680.00 Cr", "" }, Column(grid, "Balance"));

            // Row 2 is PI-1, stored as InvID 1.
            Assert.Equal(1, OpenedInvoice(() => UI.Call(ledger, "dgvReport_CellDoubleClick", grid, new DataGridViewCellEventArgs(3, 2))));
        }

        [Fact]
        public void TheAllAccountsLedgerStacksEveryAccountAndStopsWhenCancelled()
        {
            Load();
            frmAcctLedger ledger = Open<frmAcctLedger>("mnuReports", "Account Ledger");
            Assert.Equal("All", UI.Get<ComboBox>(ledger, "cboPartyName").Text);
            UI.Call(ledger, "btnGenerate_Click");
            DataGridView grid = UI.Get<DataGridView>(ledger, "dgvReport");
            List<string> heads = Column(grid, "Particulars").Where(p => p.StartsWith("For ")).ToList();
            // One heading per account: all ten seeded accounts appear.
            Assert.Equal(10, heads.Count);
            Assert.Equal("For Cash", heads[0]);

            // Cancel between accounts: the accounts done so far stay.
            System.Windows.Forms.Timer cancel = new System.Windows.Forms.Timer { Interval = 1 };
            // The timer is stopped first so the cancel link is clicked once.
            cancel.Tick += (s, e) => { cancel.Stop(); UI.Call(ledger, "llblCancel_LinkClicked", null, null); };
            cancel.Start();
            UI.Call(ledger, "btnGenerate_Click");
            Assert.StartsWith("Report Generation Cancelled", UI.Text(ledger, "lblstatus"));
            // At least one account was finished before the cancel and at least one was left out;
            // the headings already built stay in the grid.
            Assert.InRange(Column(grid, "Particulars").Count(p => p.StartsWith("For ")), 1, 9);
        }

        [Fact]
        public void TheLedgerSearchesPrintsExportsAndKeepsItsSettings()
        {
            Load();
            frmAcctLedger ledger = Open<frmAcctLedger>("mnuReports", "Account Ledger");
            UI.Get<ComboBox>(ledger, "cboPartyName").Text = "Cash";
            UI.Call(ledger, "btnGenerate_Click");
            // Cash rows: heading, opening 2000 Dr, CR-1 debit 500, SI-3 debit 224, closing
            // balance, blank trailer.
            DataGridView grid = UI.Get<DataGridView>(ledger, "dgvReport");

            UI.Type(ledger, "tbxSearchFilter", "CR-1");
            // Typing the voucher number moves the current cell to the receipt's row, index 2.
            Assert.Equal(2, grid.CurrentCell.RowIndex);
            UI.Type(ledger, "tbxSearchFilter", "balance");               // on from CR-1 to the closing balance
            Assert.Equal(4, grid.CurrentCell.RowIndex);
            UI.Call(ledger, "btnPrev_Click");                             // back to the opening balance's Particulars
            Assert.Equal(1, grid.CurrentCell.RowIndex);

            Assert.True(Key(ledger, Keys.F4));
            crvAcctLedger print = Application.OpenForms.OfType<crvAcctLedger>().Last();
            Assert.Equal("tblAcctLedger", Printed(print).TableName);
            // The printed table has as many rows as the grid, the heading and the trailer
            // included.
            Assert.Equal(grid.Rows.Count, Printed(print).Rows.Count);
            print.Close();

            string[] xls = Export(() => Key(ledger, Keys.F5), false);
            // The XLS export starts every line with an empty first column.
            Assert.Equal(",SNo,Date,VoucherNo,Particulars,Debit,Credit,Balance", xls[0]);
            Assert.Equal(",1,01 Mar 2027,CR-1,Cash received,500.00,0.00,\"2,500.00 Dr\"", xls[3]);

            // Settings: show the referrer of cash bills, one opening balance a day.
            UI.WhenShown<frmReportSettings>(f =>
            {
                UI.Get<CheckBox>(f, "chbxSHowReferer2").Checked = true;
                UI.Call(f, "btnOK_Click");
            });
            Assert.True(Key(ledger, Keys.F12));
            // The stored setting lists every checkbox as "chbx", its name, "=" and its state,
            // comma-joined; only the referrer box is true.
            Assert.Equal("chbx chbxShowDayWiseOB3=false,chbx chbxSHowInvoiceNarr4=false,chbx chbxIgnoreblank1=false,chbx chbxSHowReferer2=true",
                Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select Setting from tblReportSettings where SettingName = 'accountledger'", "", "tblReportSettings", "", TELRIBEX.ConnStrLOC).Rows[0][0]);
            UI.Call(ledger, "btnGenerate_Click");
            // With the referrer shown, SI-3's particulars gain the name saved for InvID 7 in
            // tblVouchR after " - ".
            Assert.Contains("To Bill No. - 3 - MOHAN", Column(grid, "Particulars"));

            Assert.True(Key(ledger, Keys.F1));
            // The help key "accountledger" matches the SettingName used for the saved settings.
            Assert.Equal(TELRIBEX.mvpHelpURL + "accountledger", main.MdiChildren.OfType<frmHelpWIndow>().Single().URL);
        }

        [Fact]
        public void LockingSelectedVouchersMarksThemInTheLedgerAndTheVoucherTables()
        {
            Load();
            TELRIBEX.LOCAL_USER_GROUP = "DEV";
            frmAcctLedger ledger = Open<frmAcctLedger>("mnuReports", "Account Ledger");
            // With the group set to DEV before the ledger opens, button1 is visible.
            Assert.True(UI.Get<Button>(ledger, "button1").Visible);
            UI.Get<ComboBox>(ledger, "cboPartyName").Text = "Ravi Stores";
            UI.Call(ledger, "btnGenerate_Click");
            DataGridView grid = UI.Get<DataGridView>(ledger, "dgvReport");
            grid.ClearSelection();
            grid.Rows[2].Selected = true;
            // Rows 2 and 4 are SI-1 (InvID 3) and the cash receipt (InvID 6); the sales return at
            // row 3 is left unselected.
            grid.Rows[4].Selected = true;
            UI.WhenShown<CASE.classes.clLockUnlock>(f =>
            {
                // The count in the confirmation matches the number of selected rows.
                Assert.Equal("Lock the 2 selected voucher(s)?", UI.Text(f, "lblMessage"));
                UI.Call(f, "btnOK_Click");
            });
            UI.Call(ledger, "button1_Click");
            Func<string, string> locked = sql => string.Join(",", Datas.GetDataTable(TELRIBEX.SERVERTYPE, sql, "", "tblVouchM", "", TELRIBEX.ConnStrLOC).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal("3,6", locked("Select InvID from tblVouchM where IsLocked = 1 order by InvID"));
            // Both the header table tblVouchM and the line table tblVouchT flag the two vouchers.
            Assert.Equal("3,6", locked("Select distinct InvID from tblVouchT where IsLocked = 1 order by InvID"));
            // The grid's IsLocked cells change without regenerating the report.
            Assert.Equal(new object[] { true, true }, new[] { 2, 4 }.Select(i => grid.Rows[i].Cells["IsLocked"].Value));

            grid.ClearSelection();
            grid.Rows[4].Selected = true;
            UI.WhenShown<CASE.classes.clLockUnlock>(f => UI.Call(f, "btnOK_Click"));
            UI.Call(ledger, "button1_Click");
            // Running the button on a voucher that is already locked unlocks it, so InvID 3 is the
            // one left locked.
            Assert.Equal("3", locked("Select InvID from tblVouchM where IsLocked = 1"));
        }

        [Fact]
        public void CurrentStockCountsReceiptsAndIssuesAndOpensTheItemsLedger()
        {
            Load();
            frmCurrentStockRep stock = Open<frmCurrentStockRep>("mnuReports", "Current Stock");
            Assert.Equal("Both", UI.Text(stock, "cbostockType"));
            // With chbxIgnoreNullVal cleared, Salt, which has no movement, stays in the list with
            // a blank stock.
            UI.Get<CheckBox>(stock, "chbxIgnoreNullVal").Checked = false;
            UI.Call(stock, "btnGenerateRep_Click");
            DataGridView grid = UI.Get<DataGridView>(stock, "dgvStockReport");
            Assert.Equal(new[] { "Packing Service", "Rice", "Salt", "Sugar" }, Column(grid, "ItemName"));
            // Rice: 10 opening + 30 bought − 20 sold + 2 returned = 22; Packing Service and Sugar
            // were sold with nothing bought, giving −1 and −5.
            Assert.Equal(new[] { "-1.00", "22.00", "", "-5.00" }, Column(grid, "Stock in Hand"));
            Assert.Equal("30.00", Column(grid, "Total Purchase")[1]);
            // Total Sale for Rice is 15 + 5 sold less the 2 returned.
            Assert.Equal("18.00", Column(grid, "Total Sale")[1]);

            UI.Get<CheckBox>(stock, "chbxIgnoreNullVal").Checked = true;
            UI.Get<ComboBox>(stock, "cbostockType").Text = "Product";
            // Product drops Packing Service, ignoring empty values drops Salt, and at the month
            // end Rice holds 10 + 20 − 15 = 15 while Sugar's sale is still to come.
            UI.Get<DateTimePicker>(stock, "dtpDate").Value = new DateTime(2027, 1, 31);
            UI.Call(stock, "btnGenerateRep_Click");
            Assert.Equal(new[] { "Rice" }, Column(grid, "ItemName"));
            Assert.Equal("15.00", Column(grid, "Stock in Hand")[0]);

            string[] csv = Export(() => Key(stock, Keys.F5), true);
            // The opening stock is written as 10 without decimals, unlike the computed columns.
            Assert.Equal(new[] { "SNo,ItemName,Opening Stock,Total Sale,Total Purchase,Stock in Hand,", "1,Rice,10,15.00,20.00,15.00," }, csv);

            UI.Call(stock, "dgvStockReport_CellDoubleClick", grid, new DataGridViewCellEventArgs(1, 0));
            // The item ledger is a separate open form, looked up in Application.OpenForms; its
            // closing 15 matches the stock report.
            frmStockLedger itemLedger = Application.OpenForms.OfType<frmStockLedger>().Single();
            Assert.Equal("CLOSING BALANCE", Column(UI.Get<DataGridView>(itemLedger, "dgvReport"), "Particulars").Last());
            Assert.Equal("15.00", Column(UI.Get<DataGridView>(itemLedger, "dgvReport"), "Balance").Last());
            itemLedger.Close();

            Assert.True(Key(stock, Keys.F4));
            // The stock report hands the viewer a table named dtblCSR.
            Assert.Equal("dtblCSR", Printed(Application.OpenForms.OfType<crvAcctLedger>().Last()).TableName);
        }

        [Fact]
        public void TheStockLedgerStartsFromTheItemsOpeningStockAndOpensTheInvoice()
        {
            Load();
            frmStockLedger ledger = Open<frmStockLedger>("mnuReports", "Stock Ledger");
            UI.Get<ComboBox>(ledger, "cboItemName").Text = "Rice";
            UI.Call(ledger, "btnGenerate_Click");
            DataGridView grid = UI.Get<DataGridView>(ledger, "dgvReport");
            // Purchases read "By  Bill No." and sales "To  Bill No.", with two spaces; the return
            // row has empty particulars and is followed by the closing row.
            Assert.Equal(new[] { "OPENING BALANCE", "By  Bill No. - 1", "To  Bill No. - 1", "By  Bill No. - 2", "To  Bill No. - 2", "", "CLOSING BALANCE" }, Column(grid, "Particulars"));
            Assert.Equal(new[] { "10.00", "20.00", "0.00", "10.00", "0.00", "0.00", "" }, Column(grid, "Purchase"));
            Assert.Equal(new[] { "0.00", "0.00", "15.00", "0.00", "5.00", "-2.00", "" }, Column(grid, "Sale"));
            // Opening 10 sits in the Purchase column; 10 + 20 = 30, − 15 = 15, + 10 = 25, − 5 =
            // 20, and the return, shown as a sale of −2, lifts it to 22.
            Assert.Equal(new[] { "", "30.00", "15.00", "25.00", "20.00", "22.00", "22.00" }, Column(grid, "Balance"));

            UI.Get<DateTimePicker>(ledger, "dtpFrom").Value = new DateTime(2027, 2, 1);
            UI.Call(ledger, "btnGenerate_Click");
            // From the second month the opening is 10 + 20 − 15 = 15, again in the Purchase
            // column.
            Assert.Equal("15.00", Column(grid, "Purchase")[0]);

            string[] csv = Export(() => Key(ledger, Keys.F5), true);
            Assert.Equal("SNo,Date,VoucherNo,Particulars,Sale,Purchase,Balance,", csv[0]);
            Assert.True(Key(ledger, Keys.F1));
            Assert.Equal(TELRIBEX.mvpHelpURL + "StockLedger", main.MdiChildren.OfType<frmHelpWIndow>().Single().URL);

            // The later from-date is still set, so row 0 is the opening, row 1 is PI-2 and row 2
            // is SI-2 with InvID 4.
            Assert.Equal(4, OpenedInvoice(() => UI.Call(ledger, "dgvReport_CellDoubleClick", grid, new DataGridViewCellEventArgs(3, 2))));
        }

        [Fact]
        public void TheTradingAccountValuesStockFifoAndShowsTheGrossProfit()
        {
            Load();
            frmTradingAcctRep trading = Open<frmTradingAcctRep>("mnuReports", "Trading Account");
            UI.Call(trading, "btnGenerate_Click");
            DataGridView grid = UI.Get<DataGridView>(trading, "dgvReport");
            // Expense side: the heading, Purchase Account, two blank rows, then Gross Profit at
            // row 4.
            Assert.Equal(new[] { "Trading/Direct Expenses", "Purchase Account", "", "", "Gross Profit" }, Column(grid, "Exp. Account Name"));
            // The two purchases' taxable amounts: 1000 + 600.
            Assert.Equal("1600.00", Column(grid, "Exp. Amount")[1]);
            Assert.Equal("2060.00", Column(grid, "Inc. Amount")[1]);
            // Rice: 10 kg opening at 40 kept, 10 kg of the newest purchase at 60 left of 30 bought and 20 sold.
            Assert.Equal(new[] { "Stock In Hand", "1000.00" }, new[] { Column(grid, "Inc. Account Name")[3], Column(grid, "Inc. Total")[3] });
            Assert.Equal("1460.00", Column(grid, "Exp. Total")[4]);

            // On 31 January: 20 bought, 15 sold: 5 of the purchase at 50 and the opening 400.
            UI.Get<DateTimePicker>(trading, "dtpcurrDate").Value = new DateTime(2027, 1, 31);
            UI.Call(trading, "btnGenerate_Click");
            Assert.Equal("650.00", Column(grid, "Inc. Total")[3]);
        }

        [Fact]
        public void Gst3BSumsTaxesByVoucherType()
        {
            Load();
            frmGST3B gst = Open<frmGST3B>("mnuReports", "GST 3B");
            UI.Get<DateTimePicker>(gst, "dtpFrom").Value = new DateTime(2027, 1, 1);
            UI.Get<DateTimePicker>(gst, "dtpTo").Value = new DateTime(2027, 3, 31);
            UI.Call(gst, "btnGenerate_Click");
            DataTable table = (DataTable)UI.Get<DataGridView>(gst, "dgvReport").DataSource;
            // Reads one cell of the bound table as a decimal.
            Func<int, string, decimal> cell = (r, c) => Convert.ToDecimal(table.Rows[r][c]);
            // Output: sales less the sales return; input: purchases (and the return's tax, as the code adds SRE there).
            Assert.Equal(new[] { 38m, 38m, 38m }, new[] { "IGST", "CGST", "SGST" }.Select(c => cell(0, c)));
            Assert.Equal(new[] { 0m, 44m, 44m, 88m }, new[] { "IGST", "CGST", "SGST", "Total" }.Select(c => cell(4, c)));
            // Row 8 is input less output for each tax: CGST 44 − 38 = 6, IGST 0 − 38 = −38.
            Assert.Equal(new[] { -38m, 6m, 6m }, new[] { "IGST", "CGST", "SGST" }.Select(c => cell(8, c)));
            Assert.Equal("Net GST (Payable)", table.Rows[10][0]);
            // 26 equals the 38 of IGST less the 6 CGST and 6 SGST surpluses from row 8.
            Assert.Equal(26m, cell(10, "IGST"));

            string[] csv = Export(() => Key(gst, Keys.F5), true);
            Assert.Equal("Output Tax Liability,IGST,CGST,SGST,Total,", csv[0]);
            // Fourteen lines in all, the header included.
            Assert.Equal(14, csv.Length);
        }

        [Fact]
        public void Gst3BDetailFillsTables31To5()
        {
            Load();
            GST3BDet gst = Open<GST3BDet>("mnuReports", "GST 3B Detail");
            UI.Get<DateTimePicker>(gst, "dtpFrom").Value = new DateTime(2027, 1, 1);
            UI.Get<DateTimePicker>(gst, "dtpTo").Value = new DateTime(2027, 3, 31);
            UI.Call(gst, "btnGenerate_Click");
            DataTable t31 = (DataTable)UI.Get<DataGridView>(gst, "dgvReport31").DataSource;
            // Taxable value 1200 + 500 + 200 − 160 = 1740; each tax column is 38, as in the 3B
            // summary.
            Assert.Equal(new[] { 1740m, 38m, 38m, 38m, 0m }, new[] { "Taxable Amt", "cgst", "sgst", "igst", "cess" }.Select(c => Convert.ToDecimal(t31.Rows[0][c])));
            Assert.Equal(5, t31.Rows.Count);
            DataTable t32 = (DataTable)UI.Get<DataGridView>(gst, "dgvReport32").DataSource;
            // The unregistered buyers are the first customer and Cash, both in Delhi: 1200 + 200 =
            // 1400, with no IGST since both supplies are intrastate.
            Assert.Equal(new object[] { "Supplies made to Unregistered Persons", "Delhi,", "1,400.00", "0.00" }, t32.Rows[0].ItemArray);
            DataTable t4 = (DataTable)UI.Get<DataGridView>(gst, "dgvReport4").DataSource;
            // Row 5 holds the two purchases' credit, 25 + 15 = 40 each for CGST and SGST, without
            // the return's 4 that the 3B summary adds to input.
            Assert.Equal(new object[] { "   (5) All Other Input Tax Credit", "0.00", "40.00", "40.00", "0.00" }, t4.Rows[5].ItemArray);
            Assert.True(UI.Get<Label>(gst, "lblHead5").Visible);
        }

        [Fact]
        public void ALedgerIsMailedAsAPdfThroughTheCompanysSmtpServer()
        {
            Load();
            // The test raises the application type to Advance before the viewer opens, and the
            // viewer then shows its email group; Dispose resets it to Demo.
            TELRIBEX.RegAppType = TELRIBEX.ApplicationType.Advance;
            // A field-name and value table for the company's mail settings, each value encrypted
            // before the rows go to ExecuteIM for tblCompany on the master connection; the SMTP
            // host is the loopback address, where the sink below listens.
            DataTable settings = new DataTable("FnV");
            settings.Columns.Add("FldName", typeof(string));
            settings.Columns.Add("FldVal", typeof(string));
            foreach (string[] v in new[] { new[] { "CommSenderMailID", "accounts@kaveri.example" }, new[] { "CommSMTP", "127.0.0.1" }, new[] { "CommMailUN", "accounts" }, new[] { "CommMailPassword", "secret" }, new[] { "CommBCCMailID", "" } })
                settings.Rows.Add(Datas.ReturnDataRow(settings, v[0], Delved.security.Encrypt(v[1], "YOUR_ENC_KEY")));
            Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblCompany", ref settings, TELRIBEX.MasterConnStrLOC, "M", "1=1");
            // The template is stored under "Account Ledger Report", with both date placeholders
            // and {RepName}.
            Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, "Insert into tblMailData (VchID, ReportName, Subject, Body, IsHTML) values (0, 'Account Ledger Report', 'Ledger {FromDate} to {ToDate}', 'Please find the {RepName}.', 'No')", TELRIBEX.ConnStrLOC);

            frmAcctLedger ledger = Open<frmAcctLedger>("mnuReports", "Account Ledger");
            UI.Get<ComboBox>(ledger, "cboPartyName").Text = "Ravi Stores";
            UI.Call(ledger, "btnGenerate_Click");
            Assert.True(Key(ledger, Keys.F4));
            crvAcctLedger print = Application.OpenForms.OfType<crvAcctLedger>().Last();
            Assert.True(UI.Get<GroupBox>(print, "grpbxEmail").Visible);
            UI.Type(print, "tbxEmailList", "ravi@example.com");

            string mail;
            // The send runs while the sink on port 25 is alive, and its Text is captured before
            // the using block disposes it.
            using (SmtpSink sink = new SmtpSink(25))
            {
                UI.Call(print, "btnEmail_Click");
                mail = sink.Text;
            }

            Assert.Equal("Sent", UI.Text(print, "llblStatus"));
            Assert.Contains("RCPT TO:<ravi@example.com>", mail);
            // {FromDate} and {ToDate} become the ledger's range, here the whole financial year,
            // written day first.
            Assert.Contains("Subject: Ledger 01/04/2026 to 31/03/2027", mail);
            // {RepName} becomes the report's name, "Account Ledger Report".
            Assert.Contains("Please find the Account Ledger Report.", mail);
            // Finds the attachment's Content-Disposition line, matched case-insensitively, skips
            // it and the line after it, joins the trimmed base64 lines up to a blank line or MIME
            // boundary and decodes them; the checks below look for plain text in those bytes.
            string pdf = Encoding.UTF8.GetString(Convert.FromBase64String(string.Concat(mail.Split('\n').SkipWhile(l => !l.StartsWith("content-disposition: attachment", StringComparison.OrdinalIgnoreCase)).Skip(2).TakeWhile(l => l.Trim().Length > 0 && !l.StartsWith("--")).Select(l => l.Trim()))));
            Assert.Contains("prmAcctName = Ravi Stores", pdf);
            Assert.Contains("To Bill No. - 1", pdf);

            UI.Call(print, "btnSentMailDet_Click");
            DataGridView sent = UI.Get<DataGridView>(print, "dgvSentMailDet");
            Assert.Equal("ravi@example.com", sent.Rows[0].Cells["SentEmailID"].Value);
            // The sent-mail grid records the recipient and the send date as day, short month name
            // and year.
            Assert.Equal("15 Mar 2027", sent.Rows[0].Cells["Sent Date"].Value);
        }

        [Fact]
        public void ReportsOfACompanyWithoutDataAreEmpty()
        {
            // Seeds only a Sales GST voucher type so the Books menu has an entry; Load(false) then
            // skips the fixture.
            Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, "INSERT INTO tblVoucherMaster (VoucherName, VoucherType, VoucherCode, VoucherTaxes, SNo) VALUES ('Sales GST', 'SAL', 'SI', 'GST', 1)", TELRIBEX.ConnStrLOC);
            Load(false);
            frmSalPurBook book = Open<frmSalPurBook>("mnuBooks", "Sales GST");
            UI.Call(book, "btnGenerate_Click");
            // With no invoices, the book still builds its totals row.
            Assert.Equal(new[] { "TOTALS" }, Column(UI.Get<DataGridView>(book, "dgvReport"), "AcctName"));

            frmAcctLedger ledger = Open<frmAcctLedger>("mnuReports", "Account Ledger");
            UI.Call(ledger, "btnGenerate_Click");
            Assert.Equal("No Record Found", UI.Text(ledger, "lblMessageStatus"));
            // With nothing found, the ledger disables its print button.
            Assert.False(UI.Get<Button>(ledger, "btnPrint").Enabled);

            frmCurrentStockRep stock = Open<frmCurrentStockRep>("mnuReports", "Current Stock");
            UI.Call(stock, "btnGenerateRep_Click");
            // The stock grid is left without a data source.
            Assert.Null(UI.Get<DataGridView>(stock, "dgvStockReport").DataSource);

            frmTradingAcctRep trading = Open<frmTradingAcctRep>("mnuReports", "Trading Account");
            UI.Call(trading, "btnGenerate_Click");
            Assert.Equal("0.00", Column(UI.Get<DataGridView>(trading, "dgvReport"), "Exp. Total").Last());

            frmGST3B gst = Open<frmGST3B>("mnuReports", "GST 3B");
            UI.Call(gst, "btnGenerate_Click");
            // The 3B table still has its row 10 label when there is no data.
            Assert.Equal("Net GST (Payable)", ((DataTable)UI.Get<DataGridView>(gst, "dgvReport").DataSource).Rows[10][0]);

            GST3BDet detail = Open<GST3BDet>("mnuReports", "GST 3B Detail");
            UI.Call(detail, "btnGenerate_Click");
            // The 3.1 table's first taxable amount reads 0.00 rather than being empty.
            Assert.Equal("0.00", ((DataTable)UI.Get<DataGridView>(detail, "dgvReport31").DataSource).Rows[0]["Taxable Amt"].ToString());
        }
    }
}
