/*
 * The main window's code: on load it fixes the report date range to the financial year, titles the
 * window with the company and that year, and builds the Vouchers and Books menus from
 * tblVoucherMaster. Each built menu item carries its own tblVoucherMaster row in Tag, so the click
 * handlers read the voucher's ID, name, type, code and taxes from the item rather than querying
 * again. Every window opened from a menu goes through ShowChild, which makes it an MDI child of
 * this form. Change Company and Exit both close the window and differ only in the flags they leave
 * in TELRIBEX.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CASE.books;
using CASE.reports;
using CASE.reports.gst;
using CASE.tools;
using CASE.Transections;

namespace CASE
{
    /// <summary>
    /// The main window, opened by Program after a sign-in: its menus open the program's windows
    /// as MDI children.
    /// </summary>
    public partial class mdiMain : Form
    {
        public mdiMain()
        {
            InitializeComponent();
        }

        private void mdiMain_Load(object sender, EventArgs e)
        {
            // Runs before the next lines read mvpFYSDate and mvpFYEDate for the report range and
            // the title.
            MyLocal.setFinancilaYearDates();
            // Reports start with the whole financial year as their date range.
            TELRIBEX.mvpRepFromDate = TELRIBEX.mvpFYSDate;
            TELRIBEX.mvpRepToDate = TELRIBEX.mvpFYEDate;
            // Both dates are shown as day/month/four-digit year.
            this.Text = TELRIBEX.mvpCompName + " - Financial Year " + TELRIBEX.mvpFYSDate.ToString("dd/MM/yyyy") + " to " + TELRIBEX.mvpFYEDate.ToString("dd/MM/yyyy");
            // Builds the Vouchers and Books menus for the first time.
            CreateMyMenu("");
        }

        /// <summary>
        /// Builds the Vouchers menu from tblVoucherMaster, one item a voucher type in SNo order,
        /// and the Books menu, one item a sale or purchase type; "ReCreate" rebuilds them after
        /// the voucher types change.
        /// </summary>
        public void CreateMyMenu(string _For)
        {
            // Clearing both menus first lets a later call rebuild them without leaving the old
            // items behind.
            mnuVouchers.DropDownItems.Clear();
            mnuBooks.DropDownItems.Clear();
            // The SNo order of the rows becomes the order of the menu items.
            DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select VoucherID,VoucherName,VoucherType,VoucherCode,VoucherTaxes from tblVoucherMaster order by SNo", "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC);
            foreach (DataRow dr in dt.Rows)
            {
                // mnuVoucher_Click and mnuBook_Click cast Tag back to DataRow, so Tag must hold
                // the row itself.
                ToolStripMenuItem item = new ToolStripMenuItem(dr["VoucherName"].ToString()) { Tag = dr };
                item.Click += new EventHandler(mnuVoucher_Click);
                mnuVouchers.DropDownItems.Add(item);
                // The test is exact and case-sensitive, so only the types SAL and PUR also get a
                // Books item; any other type gets a voucher item only.
                if (dr["VoucherType"].ToString().Equals("SAL") || dr["VoucherType"].ToString().Equals("PUR"))
                {
                    // A second item is built because one ToolStripItem can belong to only one menu
                    // at a time.
                    ToolStripMenuItem book = new ToolStripMenuItem(dr["VoucherName"].ToString()) { Tag = dr };
                    book.Click += new EventHandler(mnuBook_Click);
                    mnuBooks.DropDownItems.Add(book);
                }
            }
        }

        /// <summary>
        /// Setting MdiParent before Show makes the window open inside this one rather than as a
        /// separate top-level window.
        /// </summary>
        private void ShowChild(Form _Form)
        {
            _Form.MdiParent = this;
            _Form.Show();
        }

        /// <summary>
        /// Opens a new voucher of the item's type in the window that type is entered in.
        /// </summary>
        private void mnuVoucher_Click(object sender, EventArgs e)
        {
            DataRow dr = (DataRow)((ToolStripMenuItem)sender).Tag;
            string lsType = dr["VoucherType"].ToString();
            // The match is by substring of the lower-cased type, so SAL or PRE matches, and so
            // would any longer type that contains one of these codes.
            string[] s = { "pre", "sal", "sre", "pur", "est", "quo", "ord" };
            if (s.Any(lsType.ToLower().Contains))
            {
                // Within these types the taxes pick the window: gst is tested first, so it wins
                // when both gst and vat appear, and when VoucherTaxes holds neither, no window
                // opens.
                if (dr["VoucherTaxes"].ToString().ToLower().Contains("gst"))
                {
                    // decimal.Parse throws if VoucherID does not read as a number.
                    ShowChild(new frmInvoiceGST() { VouchID = decimal.Parse(dr["VoucherID"].ToString()), InvoiceType = lsType, InvoiceName = dr["VoucherName"].ToString() });
                }
                else if (dr["VoucherTaxes"].ToString().ToLower().Contains("vat"))
                {
                    ShowChild(new frmInvoiceSTD() { VouchID = decimal.Parse(dr["VoucherID"].ToString()), InvoiceType = lsType, InvoiceName = dr["VoucherName"].ToString() });
                }
            }
            else if (lsType.ToLower() == "jrv" || lsType.ToLower() == "con")
            {
                // The jrv and con types open frmJRVMulti, which takes VoucherID as a string,
                // unlike the invoice windows.
                ShowChild(new frmJRVMulti() { InvoiceCode = dr["VoucherCode"].ToString(), VouchID = dr["VoucherID"].ToString(), InvoiceMode = "", InvoiceType = lsType, InvoiceName = dr["VoucherName"].ToString() });
            }
            else
            {
                // Any type not matched by the two tests above falls through to frmPayRecVoucher.
                ShowChild(new frmPayRecVoucher() { InvoiceCode = dr["VoucherCode"].ToString(), VoucherID = dr["VoucherID"].ToString(), InvoiceMode = "", InvoiceType = lsType, InvoiceName = dr["VoucherName"].ToString() });
            }
        }

        private void mnuBook_Click(object sender, EventArgs e)
        {
            DataRow dr = (DataRow)((ToolStripMenuItem)sender).Tag;
            // Only SAL and PUR rows got a Books item, so BookType is one of those two.
            ShowChild(new frmSalPurBook() { BookType = dr["VoucherType"].ToString(), BookName = dr["VoucherName"].ToString(), BookID = dr["VoucherID"].ToString() });
        }

        /// <summary>
        /// Each handler opens a fresh instance, so repeated clicks open more windows of the same
        /// kind.
        /// </summary>
        private void mnuAccounts_Click(object sender, EventArgs e) { ShowChild(new frmMstAccounts()); }
        private void mnuAccountGroups_Click(object sender, EventArgs e) { ShowChild(new frmMstAcctGrp()); }
        private void mnuItems_Click(object sender, EventArgs e) { ShowChild(new frmMstItems()); }
        private void mnuItemCategories_Click(object sender, EventArgs e) { ShowChild(new frmMstItemCat()); }
        private void mnuItemUnits_Click(object sender, EventArgs e) { ShowChild(new frmMstItemUnits()); }
        private void mnuHSNRates_Click(object sender, EventArgs e) { ShowChild(new frmMstHSN()); }
        private void mnuVoucherTypes_Click(object sender, EventArgs e) { ShowChild(new frmVoucherMaster()); }
        private void mnuChequeLayouts_Click(object sender, EventArgs e) { ShowChild(new frmCheqeuSet()); }
        private void mnuPrintStyles_Click(object sender, EventArgs e) { ShowChild(new frmPrintMaster()); }
        private void mnuAccountLedger_Click(object sender, EventArgs e) { ShowChild(new frmAcctLedger()); }
        private void mnuCurrentStock_Click(object sender, EventArgs e) { ShowChild(new frmCurrentStockRep()); }
        private void mnuStockLedger_Click(object sender, EventArgs e) { ShowChild(new frmStockLedger()); }
        private void mnuTradingAccount_Click(object sender, EventArgs e) { ShowChild(new frmTradingAcctRep()); }
        private void mnuGST3B_Click(object sender, EventArgs e) { ShowChild(new frmGST3B()); }
        private void mnuGST3BDetail_Click(object sender, EventArgs e) { ShowChild(new GST3BDet()); }
        private void mnuMaintenance_Click(object sender, EventArgs e) { ShowChild(new frmMaintanance()); }
        private void mnuQueryAnalyser_Click(object sender, EventArgs e) { ShowChild(new frmQueryAnalyser()); }

        private void mnuChangeCompany_Click(object sender, EventArgs e)
        {
            // Sets mvpContinueToLogin to true and mvpisUNPWCorrent to false before Close, so both
            // are already in place when the window closes.
            TELRIBEX.mvpContinueToLogin = true;
            TELRIBEX.mvpisUNPWCorrent = false;
            this.Close();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            // Unlike Change Company, Exit leaves mvpContinueToLogin false and does not touch
            // mvpisUNPWCorrent.
            TELRIBEX.mvpContinueToLogin = false;
            this.Close();
        }
    }
}
