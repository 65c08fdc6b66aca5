/*
 * Builds a stock ledger for one item over a chosen date range and shows it in a grid, then passes
 * that grid's table to print, export and invoice-drill-down forms. Load fills the item list and
 * limits both date pickers to the financial-year range; generation then computes an opening
 * balance, queries the item's vouchers in range and walks them to fill Purchase, Sale and a
 * running Balance. Two generation paths are chosen by TELRIBEX.SERVERTYPE: the "sql" path numbers
 * rows with ROW_NUMBER and uses numeric placeholder columns, while the other numbers rows in code
 * and uses text placeholders. Both bracket the voucher rows with an opening row and a closing row.
 * The table bound to dgvReport is the shared state that printing, export and double-click all
 * read, so generation has to run first. Setting AutoLoad with ItemID and ToDate before the form
 * loads makes Load generate at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace CASE.reports
{
    public partial class frmStockLedger : Form
    {
        #region --  INITIALISE  -----
        /// <summary>
        /// Read only when AutoLoad is true, and then parsed with int.Parse during Load, so it must
        /// hold a numeric item ID by that point.
        /// </summary>
        string mItemID = "";
        public string ItemID
        {
            get { return mItemID; }
            set { mItemID = value; }
        }
        /// <summary>
        /// Assigned to dtpTo during an auto-load after the picker has been limited to the
        /// financial-year range, so it must fall inside that range or the assignment throws.
        /// </summary>
        DateTime mtoDate = DateTime.MinValue;
        public DateTime ToDate
        {
            get { return mtoDate; }
            set { mtoDate = value; }
        }

        /// <summary>
        /// When true, Load selects ItemID, sets the To date from ToDate and generates without user
        /// action; it has to be set before the form is shown.
        /// </summary>
        bool mAutoLoad = false;
        public bool AutoLoad
        {
            get { return mAutoLoad; }
            set { mAutoLoad = value; }
        }

        /// <summary>
        /// Holds the table from the last successful generation, the same object that is bound to
        /// dgvReport.
        /// </summary>
        DataTable mDataTable;
        public frmStockLedger()
        {
            InitializeComponent();
        }
        #endregion

        #region ---  Form Process  -----
        /// <summary>
        /// Compares the key code in msg.WParam with each shortcut; returning true marks the key as
        /// handled so it goes no further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool lvProcessResult = false;
            if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Enter))
            {
                // With one of the three buttons focused, Enter is left unhandled so the button
                // itself receives it and fires its click.
                if (btnGenerate.Focused || button2.Focused || btnPrint.Focused)
                {

                }
                else
                {
                    // Turns Enter into Tab so it walks the tab order: item combo, From, To, then
                    // Generate.
                    SendKeys.Send("{Tab}");
                    lvProcessResult = true;
                }
            }

            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F1))
            {
                // Opens the help page as a child of the same MDI parent, with its address built
                // from TELRIBEX.mvpHelpURL plus the page key.
                tools.frmHelpWIndow _frmHelpWIndow = new tools.frmHelpWIndow();
                _frmHelpWIndow.URL = TELRIBEX.mvpHelpURL + "StockLedger";
                _frmHelpWIndow.Heading = "Stock Ledger";
                _frmHelpWIndow.MdiParent = this.MdiParent;
                _frmHelpWIndow.Show();
                lvProcessResult = true;
            }

            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F8))
            {
                // F8 runs the same generate path as the Generate button, including its
                // exception handling.
                GenerateReport();
                lvProcessResult = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5))
            {
                // F5 opens the export dialog for whatever table the grid currently holds.
                ShowExportWindow();
                lvProcessResult = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F4))
            {
                // F4 prints, the same call the Print button makes, even while that button is
                // disabled.
                PrintReport();
                lvProcessResult = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F11))
            {
                ShowMailSettings();
                lvProcessResult = true;
            }

            // False leaves every other key to normal processing.
            return lvProcessResult;
        }
        /// <summary>
        /// Opens the mail settings for this report modally; the form's Text is the key the settings
        /// are stored under.
        /// </summary>
        private void ShowMailSettings()
        {
            tools.frmReportEmailSettings _frmReportEmailSettings = new tools.frmReportEmailSettings();
            _frmReportEmailSettings.ReportName = this.Text;
            _frmReportEmailSettings.OpenMode = tools.frmReportEmailSettings.EnumOpenMode.CloseAfterEdit;
            _frmReportEmailSettings.ShowDialog();
        }
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }
        /// <summary>
        /// Picks the generation path and catches any failure from it, so both the button and F8
        /// share one error display.
        /// </summary>
        private void GenerateReport()
        {
            try
            {
                // ToLower makes the match case-insensitive; any value other than "sql" takes the
                // compact path.
                if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
                {
                    GenerateSQL();
                }
                else
                {
                    GenerateCompact();
                }
            }
            catch (Exception Ex)
            {
                // Errors appear in label1 inside the wait panel. The DEV user group sees the
                // exception text and everyone else sees a fixed message; the panel stays visible
                // so the message can be read.
                if (TELRIBEX.LOCAL_USER_GROUP == "DEV")
                {
                    label1.Text = Ex.Message;
                }
                else
                {
                    label1.Text = "Something Went Wrong. Please contact Fabrikam";
                }
                // Generate is turned back on because the failed path stopped before its own
                // re-enable.
                btnGenerate.Enabled = true;
            }
        }
        /// <summary>
        /// Result is the net movement before the From date plus the item's OpenStock. Example:
        /// OpenStock 50, with 30 in and 12 out earlier, gives 18 + 50 = 68. The item is read from
        /// cboItemName rather than from the argument.
        /// </summary>
        private decimal GetOpeningBalance(string PartyID)
        {
            decimal oBal = 0;
            string qry = "";
            qry = " Select  SUM(Case when T.DrCr = 'D' then T.Qty else ((-1) * T.Qty) end )  as CMOB from tblVouchT as T ";
            // Sums the item's quantities in (debit) less out (credit) dated before the From date.
            // This sum is then added to the item's opening stock.
            qry = qry + " where T.InvoiceDate < DATEADD(second , -1, '" + dtpFrom.Value.ToString("yyyyMMdd") + "')";
            // Applies the same AcctStockAffected = 'BOTH' filter as both range queries, so the
            // opening figure and the running balance count the same movements.
            qry = qry + " and T.ItemID = " + cboItemName.SelectedValue + " AND AcctStockAffected ='BOTH' ";

            DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, qry, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
            decimal typevalue = 0;
            decimal OB1 = 0, OB2 = 0;
            if (dt.Rows.Count > 0)
            {
                // SUM over no rows returns NULL, and a DBNull prints as an empty string that fails
                // TryParse, so a missing value counts as 0.
                OB1 = decimal.TryParse(dt.Rows[0]["CMOB"].ToString(), out typevalue) ? decimal.Parse(dt.Rows[0]["CMOB"].ToString()) : 0;
            }
            qry = " Select  I.OpenStock as FYOB  from tblItems as I where I.ItemID = " + cboItemName.SelectedValue;
            dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, qry, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dt.Rows.Count > 0)
            {
                OB2 = decimal.TryParse(dt.Rows[0]["FYOB"].ToString(), out typevalue) ? decimal.Parse(dt.Rows[0]["FYOB"].ToString()) : 0;
            }
            oBal = OB1 + OB2;
            return oBal;
        }
        /// <summary>
        /// Ledger path for non-"sql" servers. It shows the wait panel and disables Generate until
        /// the end of the method.
        /// </summary>
        private void GenerateCompact()
        {
            grpbxWait.Visible = true;
            grpbxWait.BringToFront();
            btnGenerate.Enabled = false;

            // "0" is the "-- Select --" placeholder row added in Load; the grid keeps whatever it
            // showed before.
            if (cboItemName.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Please Select Item Name");
                btnPrint.Enabled = false;
            }
            else if (decimal.Parse(cboItemName.SelectedValue.ToString()) > 0)
            {
                decimal ob = 0;
                decimal bal = 0;
                ob = GetOpeningBalance(cboItemName.SelectedValue.ToString());


                string qry = "";
                // Grouping by voucher, date, code, number, DrCr and type sums all lines of one
                // voucher side into a single Qty row. The blank string literals create text
                // columns for SNo, Purchase, Sale and Balance so the loop can write formatted text
                // into them. The CASE maps Sal to " To " and PUR to " By "; other types give NULL,
                // leaving Particulars empty.
                qry = " Select T.InvID,T.InvoiceType,T.InvoiceCode,T.DrCr, SUM(T.Qty)as Qty,'      ' as SNo,Convert(Nvarchar, T.InvoiceDate,106) as Date,  T.InvoiceCode+'-'+Convert(Nvarchar,T.InvoiceNo) as VoucherNo , ";
                qry += " (Case When T.InvoiceType = 'Sal' then ' To ' When T.InvoiceType = 'PUR' then ' By ' end) + ' Bill No. - ' + Convert(Nvarchar,T.InvoiceNo) as Particulars,";
                qry += " '               ' as Purchase,'                ' as Sale,'                     'as Balance from tblVouchT as T   ";
                // The range runs from midnight on the From date to one second before midnight
                // after the To date, so From the 5th to the 10th covers the 5th 00:00:00 through
                // the 10th 23:59:59.
                qry = qry + " where T.InvoiceDate between '" + dtpFrom.Value.ToString("yyyyMMdd") + "' AND ";
                qry = qry + " DATEADD(second , -1, DateAdd(Day,1, '" + dtpTo.Value.ToString("yyyyMMdd") + "')) and T.ItemID =" + cboItemName.SelectedValue;
                qry += " AND AcctStockAffected ='BOTH' ";
                qry += " Group by T.InvID ,T.InvoiceDate ,T.InvoiceCode,T.InvoiceNo,T.DrCr,T.InvoiceType  order by T.InvoiceDate,T.InvoiceCode,T.InvoiceNo";

                DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, qry, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");

                bal = ob;
                if (dt.Rows.Count > 0)
                {
                    int srno = 1;
                    // Columns built from query expressions can load as read-only; unlocking them
                    // lets the loop write into them.
                    dt.Columns["Purchase"].ReadOnly = false;
                    dt.Columns["Sale"].ReadOnly = false;
                    dt.Columns["SNo"].ReadOnly = false;
                    dt.Columns["Balance"].ReadOnly = false;
                    foreach (DataRow dr in dt.Rows)
                    {
                        decimal qty = decimal.Parse(dr["Qty"].ToString());
                        dr["SNo"] = srno;
                        string inTyp = dr["InvoiceType"].ToString().ToUpper();
                        // Return voucher types swap sides and are shown negative: an SRE or PRE
                        // row with DrCr C and Qty 5 shows Purchase -5.00, and with DrCr D it shows
                        // Sale -5.00.
                        if (inTyp.Equals("SRE") || inTyp.Equals("PRE"))
                        {
                            dr["Purchase"] = dr["DrCr"].ToString() == "C" ? (((decimal)(-1)) * qty).ToString("N2") : "0.00";
                            dr["Sale"] = dr["DrCr"].ToString() == "D" ? (((decimal)(-1)) * qty).ToString("N2") : "0.00";
                        }
                        else
                        {
                            // For other types, a debit is shown as a purchase and a credit as a
                            // sale.
                            dr["Purchase"] = dr["DrCr"].ToString() == "D" ? qty.ToString("N2") : "0.00";
                            dr["Sale"] = dr["DrCr"].ToString() == "C" ? qty.ToString("N2") : "0.00";
                        }

                        // The balance depends only on DrCr, whatever the type. Example: opening
                        // 68, then D 10 gives 78, then C 25 gives 53.
                        bal = bal + (dr["DrCr"].ToString() == "D" ? qty : qty * ((decimal)-1));
                        dr["Balance"] = bal.ToString("N2");
                        srno++;
                    }
                }

                // The opening row is added after the loop so numbering starts at the first
                // voucher. A zero or positive opening goes under Purchase and a negative one under
                // Sale as its absolute value, so -4 shows Sale 4.00.
                DataRow row = dt.NewRow();
                row["Particulars"] = "OPENING BALANCE";
                row["Purchase"] = ob >= 0 ? Math.Abs((decimal)ob).ToString("N2") : "0.00";
                row["Sale"] = ob < 0 ? Math.Abs((decimal)ob).ToString("N2") : "0.00";
                dt.Rows.InsertAt(row, 0);

                // The closing row carries the final running balance, which equals the opening
                // figure when no vouchers fall in range.
                row = dt.NewRow();
                row["Particulars"] = "CLOSING BALANCE";
                row["Balance"] = bal.ToString("N2");
                dt.Rows.InsertAt(row, dt.Rows.Count);

                // The helper columns stay in the table but are hidden, because double-click reads
                // InvoiceType, InvoiceCode and InvID from the grid cells.
                dgvReport.DataSource = dt;
                dgvReport.Columns["DrCr"].Visible = false;
                dgvReport.Columns["Qty"].Visible = false;
                dgvReport.Columns["InvID"].Visible = false;
                dgvReport.Columns["InvoiceType"].Visible = false;
                dgvReport.Columns["InvoiceCode"].Visible = false;

                dgvReport.Columns["Particulars"].Width = 320;
                dgvReport.Columns["SNo"].Width = 40;
                dgvReport.Columns["Purchase"].Width = 120;
                dgvReport.Columns["Sale"].Width = 120;
                dgvReport.Columns["Balance"].Width = 120;

                dgvReport.Columns["Purchase"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvReport.Columns["Sale"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvReport.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                // Print is enabled only after a table has been bound.
                btnPrint.Enabled = true;
                mDataTable = dt;
            }
            else
            {
                // Reached only when the selected ID parses to a negative number; the grid is
                // cleared.
                dgvReport.DataSource = null;
                btnPrint.Enabled = false;
            }
            grpbxWait.Visible = false;
            btnGenerate.Enabled = true;
        }
        /// <summary>
        /// Same ledger as GenerateCompact with two differences: SNo comes from the query, and the
        /// placeholder columns are numeric, so null must be allowed before the bracket rows are
        /// added.
        /// </summary>
        private void GenerateSQL()
        {
            // Resets the wait text, which an earlier failure may have replaced with an error
            // message.
            label1.Text = "Please Wait" + System.Environment.NewLine + "Generating Report ...";
            grpbxWait.Visible = true;
            grpbxWait.BringToFront();
            btnGenerate.Enabled = false;

            if (cboItemName.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Please Select Item Name");
                btnPrint.Enabled = false;
            }
            else if (decimal.Parse(cboItemName.SelectedValue.ToString()) > 0)
            {
                decimal ob = 0;
                decimal bal = 0;
                ob = GetOpeningBalance(cboItemName.SelectedValue.ToString());


                string qry = "";
                // ROW_NUMBER uses the same ordering as the ORDER BY, so SNo follows the display
                // order; the opening and closing rows get none.
                qry = " Select T.InvID,T.InvoiceType,T.InvoiceCode,T.DrCr, SUM(T.Qty)as Qty,ROW_NUMBER() OVER (ORDER BY T.InvoiceDate,T.InvoiceCode,T.InvoiceNo) AS " +
                     " SNo,Convert(Nvarchar, T.InvoiceDate,106) as Date,  T.InvoiceCode+'-'+Convert(Nvarchar,T.InvoiceNo) as VoucherNo , ";
                qry += " (Case When T.InvoiceType = 'Sal' then ' To ' When T.InvoiceType = 'PUR' then ' By ' end) + ' Bill No. - ' + Convert(Nvarchar,T.InvoiceNo) as Particulars,";
                // Numeric literals here make Purchase, Sale and Balance non-text columns, unlike
                // the blank strings in the compact query.
                qry += " 0.00 as Purchase,0.00 as Sale,0.00 as Balance from tblVouchT as T   ";
                qry = qry + " where T.InvoiceDate between '" + dtpFrom.Value.ToString("yyyyMMdd") + "' AND ";
                qry = qry + " DATEADD(second , -1, DateAdd(Day,1, '" + dtpTo.Value.ToString("yyyyMMdd") + "')) ";
                qry = qry + " AND AcctStockAffected ='BOTH' " +
                            " AND T.ItemID =" + cboItemName.SelectedValue;
                qry += " Group by T.InvID ,T.InvoiceDate ,T.InvoiceCode,T.InvoiceNo,T.DrCr,T.InvoiceType  " +
                       " order by T.InvoiceDate,T.InvoiceCode,T.InvoiceNo";

                DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, qry, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");

                bal = ob;
                if (dt.Rows.Count > 0)
                {
                    dt.Columns["Purchase"].ReadOnly = false;
                    dt.Columns["Sale"].ReadOnly = false;
                    dt.Columns["Balance"].ReadOnly = false;
                    foreach (DataRow dr in dt.Rows)
                    {
                        decimal qty = decimal.Parse(dr["Qty"].ToString());
                        string inTyp = dr["InvoiceType"].ToString().ToUpper();
                        if (inTyp.Equals("SRE") || inTyp.Equals("PRE"))
                        {
                            dr["Purchase"] = dr["DrCr"].ToString() == "C" ? (((decimal)(-1)) * qty).ToString("N2") : "0.00";
                            dr["Sale"] = dr["DrCr"].ToString() == "D" ? (((decimal)(-1)) * qty).ToString("N2") : "0.00";
                        }
                        else
                        {
                            dr["Purchase"] = dr["DrCr"].ToString() == "D" ? qty.ToString("N2") : "0.00";
                            dr["Sale"] = dr["DrCr"].ToString() == "C" ? qty.ToString("N2") : "0.00";
                        }

                        bal = bal + (dr["DrCr"].ToString() == "D" ? qty : qty * ((decimal)-1));
                        dr["Balance"] = bal.ToString("N2");
                    }
                }

                // Columns loaded from literals do not accept null. The opening row leaves Balance
                // empty and the closing row leaves Purchase and Sale empty, so InsertAt would fail
                // without this.
                dt.Columns["Balance"].AllowDBNull=true;
                dt.Columns["Sale"].AllowDBNull = true;
                dt.Columns["Purchase"].AllowDBNull = true;

                DataRow row = dt.NewRow();
                row["Particulars"] = "OPENING BALANCE";
                row["Purchase"] = ob >= 0 ? Math.Abs((decimal)ob).ToString("N2") : "0.00";
                row["Sale"] = ob < 0 ? Math.Abs((decimal)ob).ToString("N2") : "0.00";
                dt.Rows.InsertAt(row, 0);

                row = dt.NewRow();
                row["Particulars"] = "CLOSING BALANCE";
                row["Balance"] = bal.ToString("N2");
                dt.Rows.InsertAt(row, dt.Rows.Count);

                dgvReport.DataSource = dt;
                dgvReport.Columns["DrCr"].Visible = false;
                dgvReport.Columns["Qty"].Visible = false;
                dgvReport.Columns["InvID"].Visible = false;
                dgvReport.Columns["InvoiceType"].Visible = false;
                dgvReport.Columns["InvoiceCode"].Visible = false;

                dgvReport.Columns["Particulars"].Width = 320;
                dgvReport.Columns["SNo"].Width = 40;
                dgvReport.Columns["Purchase"].Width = 120;
                dgvReport.Columns["Sale"].Width = 120;
                dgvReport.Columns["Balance"].Width = 120;

                dgvReport.Columns["Purchase"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvReport.Columns["Sale"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvReport.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                btnPrint.Enabled = true;
                mDataTable = dt;
            }
            else
            {
                dgvReport.DataSource = null;
                btnPrint.Enabled = false;
            }
            grpbxWait.Visible = false;
            btnGenerate.Enabled = true;
        }
        /// <summary>
        /// Fills the item combo, fixes the date limits, restores the shared report range and, for
        /// an auto-load, generates.
        /// </summary>
        private void frmStockLedger_Load(object sender, EventArgs e)
        {
            DataTable dt1 = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select ItemName,ItemID from " +
                                                                "tblItems order by ItemName", "", "tblItems", "", TELRIBEX.ConnStrLOC, "", "", "");
            cboItemName.DisplayMember = "ItemName";
            cboItemName.ValueMember = "ItemID";
            // Binding happens before the placeholder is added; the placeholder is then inserted at
            // index 0 of the bound table and selected, so it sorts above the items ordered by
            // name.
            cboItemName.DataSource = dt1;

            DataRow dr = dt1.NewRow();
            dr["ItemName"] = "-- Select --";
            dr["ItemID"] = 0;
            dt1.Rows.InsertAt(dr, 0);
            cboItemName.SelectedIndex = 0;

            // Both pickers are limited to the range TELRIBEX.mvpFYSDate to TELRIBEX.mvpFYEDate. Any date
            // assigned below must fall inside it.
            dtpFrom.MaxDate = TELRIBEX.mvpFYEDate;
            dtpFrom.MinDate = TELRIBEX.mvpFYSDate;
            dtpTo.MaxDate = TELRIBEX.mvpFYEDate;
            dtpTo.MinDate = TELRIBEX.mvpFYSDate;

            DateTime vDefDate = DateTime.MinValue;
            // When no shared report range is stored (both are MinValue), From starts at
            // TELRIBEX.mvpFYSDate and To keeps the picker default. Otherwise the stored range is
            // restored.
            if (TELRIBEX.mvpRepToDate == vDefDate && TELRIBEX.mvpRepFromDate == vDefDate)
            {
                dtpFrom.Value = TELRIBEX.mvpFYSDate;
            }
            else
            {
                dtpFrom.Value = TELRIBEX.mvpRepFromDate;
                dtpTo.Value = TELRIBEX.mvpRepToDate;
            }

            // This runs after the stored range is restored, so ToDate replaces any restored To
            // date while From keeps its restored or financial-year value.
            if (mAutoLoad)
            {
                cboItemName.SelectedValue = int.Parse(mItemID);
                dtpTo.Value = mtoDate;
                GenerateReport();
            }
        }
        #endregion

        /// <summary>
        /// Opens the voucher behind a ledger row, looking up the voucher master from the row's
        /// hidden type and code columns.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int row = e.RowIndex;
            // A negative index is the header row.
            if (row < 0)
            {
                return;
            }
            // Doubling single quotes keeps cell values containing an apostrophe inside the string
            // literals of the query.
            string qry = "Select VoucherName,VoucherID,VoucherType,VoucherCode,VoucherTaxes FROM tblVoucherMaster Where VoucherType Like '%" +
                         dgvReport.Rows[row].Cells["InvoiceType"].Value.ToString().Replace("'", "''") +
                         "%' and VoucherCode = '" + dgvReport.Rows[row].Cells["InvoiceCode"].Value.ToString().Replace("'", "''") + "'";
            DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, qry, "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dt.Rows.Count > 0)
            {
                // Only voucher types containing one of these codes open an invoice form; other
                // types do nothing.
                string[] tilist = { "pre", "sal", "sre", "pur", "est", "quo", "ord" };
                // The type is lowercased and each code is tested with Contains, so "PUR" matches
                // through "pur".
                if (tilist.Any(dt.Rows[0]["VoucherType"].ToString().ToLower().Contains))
                {
                    // A VoucherTaxes value containing "gst" in any case opens the GST invoice
                    // form, and anything else opens the standard form; both get the same settings
                    // and the row's InvID.
                    if (dt.Rows[0]["VoucherTaxes"].ToString().ToLower().Contains("gst"))
                    {
                        Transections.frmInvoiceGST vFrmInvoice = new Transections.frmInvoiceGST();
                        vFrmInvoice.InvoiceProcessMode = "CloseAfterEdit";
                        vFrmInvoice.VouchID = decimal.Parse(dt.Rows[0]["VoucherID"].ToString());
                        vFrmInvoice.InvoiceType = dt.Rows[0]["VoucherType"].ToString();
                        vFrmInvoice.InvoiceName = dt.Rows[0]["VoucherName"].ToString();
                        vFrmInvoice.InvoiceID = int.Parse(dgvReport.Rows[row].Cells["InvID"].Value.ToString());
                        vFrmInvoice.MdiParent = this.MdiParent;
                        vFrmInvoice.Show();
                    }
                    else
                    {
                        Transections.frmInvoiceSTD vFrmInvoice = new Transections.frmInvoiceSTD();
                        vFrmInvoice.InvoiceProcessMode = "CloseAfterEdit";
                        vFrmInvoice.VouchID = decimal.Parse(dt.Rows[0]["VoucherID"].ToString());
                        vFrmInvoice.InvoiceType = dt.Rows[0]["VoucherType"].ToString();
                        vFrmInvoice.InvoiceName = dt.Rows[0]["VoucherName"].ToString();
                        vFrmInvoice.InvoiceID = int.Parse(dgvReport.Rows[row].Cells["InvID"].Value.ToString());
                        vFrmInvoice.MdiParent = this.MdiParent;
                        vFrmInvoice.Show();
                    }
                }
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReport();
        }
        /// <summary>
        /// Hands the grid's table, the date range and the report file path to the viewer form. The
        /// table and dataset names are passed along with the table, and any exception is shown in a
        /// message box.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                string fPath = "";
                // The report file is looked up under Data\rpts beside the executable.
                fPath = Application.StartupPath + "\\Data\\rpts\\crStockLedger.rpt";

                crv.crvAcctLedger _crvAcctLedger = new crv.crvAcctLedger();
                // The "as" cast gives null when the grid has no table, as before the first
                // generation or after it is cleared.
                _crvAcctLedger.tblAcctLedger = dgvReport.DataSource as DataTable;
                _crvAcctLedger.DataPath = fPath;
                _crvAcctLedger.FromDate = dtpFrom.Value;
                _crvAcctLedger.ToDate = dtpTo.Value;
                _crvAcctLedger.AccountName = "";
                _crvAcctLedger.ReportName = this.Text + " Print";
                _crvAcctLedger.ReportNameForMailing = this.Text;
                _crvAcctLedger.DataTableName = "dtblstockLedger";
                _crvAcctLedger.DataSetName = "dsStockLed";
                _crvAcctLedger.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// button2 is the Export button.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ShowExportWindow();
        }
        /// <summary>
        /// Opens a modal export of the grid's table limited to seven named columns, in the order
        /// listed: Sale comes before Purchase and the hidden helper columns are left out.
        /// </summary>
        private void ShowExportWindow()
        {
            DataTable dt = dgvReport.DataSource as DataTable;
            List<string> cols = new List<string>();
            cols.Add("SNo");
            cols.Add("Date");
            cols.Add("VoucherNo");
            cols.Add("Particulars");
            cols.Add("Sale");
            cols.Add("Purchase");
            cols.Add("Balance");
            tools.frmExportxlsReport _frmExportxlsReport = new tools.frmExportxlsReport();
            _frmExportxlsReport.ReportDataTable = dt;
            _frmExportxlsReport.ColumnNames = cols;
            _frmExportxlsReport.SheetName = "Stock Ledger";
            _frmExportxlsReport.ShowDialog();
        }
    }
}
