/*
 * Builds an account ledger for one account, or for every account, over a date range and shows it
 * in a read-only grid, with printing, export, drill-down to the source voucher, text search inside
 * the grid and lock toggling. Generate (button or F8) runs GenerateReport, which calls Generate
 * once per account. Each call takes an opening balance from GetOpeningBalance, queries vouchers
 * day by day, computes running balances, adds header and closing rows, and appends that block to
 * the shared mDataTable. GenerateReport then binds a copy of mDataTable, with added lock and mail
 * image columns, to the grid; printing reads mDataTable itself and export reads the grid's copy.
 * Options come from a saved settings row that InitializeVariables reads on load and after the F12
 * settings dialog.
 */
namespace CASE.reports
{
    using CASE;
    using CASE.classes;
    using CASE.tools;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    public partial class frmAcctLedger : Form
    {
        #region User defined variables

        /// <summary>
        /// Copied once at construction; the queries below pass TELRIBEX.ConnStrLOC directly and do
        /// not read this field.
        /// </summary>
        private string ConnStrLOC = TELRIBEX.ConnStrLOC;
        /// <summary>
        /// Account ID that the load handler passes to Generate when AutoLoad is set; it must be a
        /// numeric string, because Generate parses it as a decimal.
        /// </summary>
        private string mPartyID = "";
        private string mPartyName = "";
        /// <summary>
        /// When true, the load handler builds the ledger for PartyID at once, from the
        /// financial-year start to ToDate, without waiting for Generate.
        /// </summary>
        private bool mAutoLoad = false;
        DateTime mtoDate;
        private ReportDocument ReportDoc = new ReportDocument();
        /// <summary>
        /// Accumulates the ledger blocks of every account generated in one run. Generate assigns it
        /// on the first non-empty block and merges later blocks into it. Printing uses this table
        /// directly, while the grid gets a copy with image columns added.
        /// </summary>
        private DataTable mDataTable;
        /// <summary>
        /// The four option flags are loaded by InitializeVariables from the saved report settings
        /// and are read inside Generate for every account.
        /// </summary>
        private bool mbShowInvoiceNaration = false;
        private bool mbShowRefName = false;
        private bool mbIgnoreBlankLedger = false;
        private bool mbshowdaywiseOB = false;

        // Search Variables
        private bool IsCancelled = false;
        /// <summary>
        /// Row and column of the last search match. Next and Previous continue from here, and the
        /// search box continues from here while its text only grows.
        /// </summary>
        int currRow = 0;
        int currCol = 0;
        /// <summary>
        /// Length of the search text at the previous change, used to tell whether the user typed
        /// more or deleted characters.
        /// </summary>
        int LastSearchTextLength = 0;

        #endregion
        #region Properties

        /// <summary>
        /// Set before showing the form, together with PartyName, AutoLoad and ToDate, for the
        /// auto-load path in frmAcctLedger_Load.
        /// </summary>
        public string PartyID
        {
            set { mPartyID = value; }
            get { return mPartyID; }
        }

        public string PartyName
        {
            set { mPartyName = value; }
            get { return mPartyName; }
        }

        public bool AutoLoad
        {
            set { mAutoLoad = value; }
            get { return mAutoLoad; }
        }

        /// <summary>
        /// End date used only by the auto-load path; the start date there is always the
        /// financial-year start.
        /// </summary>
        public DateTime ToDate
        {
            set { mtoDate = value; }
            get { return mtoDate; }
        }

        #endregion

        #region Constructor

        public frmAcctLedger()
        {
            InitializeComponent();
        }

        #endregion

        #region User defined functions

        /// <summary>
        /// Enter moves focus to the next control through a Tab, except on the listed buttons, where
        /// it falls through so the button handles it. F1 opens help, F4 prints, F5 exports, F8
        /// generates, F11 opens mail settings and F12 the report settings.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool r = false;
            // WParam carries the virtual key code of the key message without modifier flags, so
            // each branch also fires when Shift or Ctrl is held with that key.
            if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Return))
            {
                if (btnGenerate.Focused || button2.Focused || btnNext.Focused || btnPrev.Focused || btnPrint.Focused || btnSelAcctOK.Focused)
                {
                    // Returning false here leaves Enter unhandled, so the focused button receives
                    // it and clicks as usual.
                    return r;
                }
                SendKeys.Send("{Tab}");
                // Marks Enter as handled so that the control does not also process it after focus
                // has moved on.
                r = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F1))
            {
                new frmHelpWIndow() { URL = TELRIBEX.mvpHelpURL + "accountledger", Heading = "Account Ledger", MdiParent=this.MdiParent }.Show();
                r = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F4))
            {
                PrintReport();
                r = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5))
            {
                DisplayExportWindow();
                r = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F8))
            {
                GenerateReport();
                r = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F11))
            {
                ShowMailSettings();
                r = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F12))
            {
                // On OK the saved options are read again, so the next Generate uses them; the grid
                // that is already shown is not rebuilt.
                if (new frmReportSettings() { CalledFrom = "accountledger" }.ShowDialog() == DialogResult.OK)
                {
                    InitializeVariables();
                }
                r = true;
            }

            return r;
        }

        private void ShowMailSettings()
        {
            // CloseAfterEdit opens the mail settings for this report name so they can be edited,
            // and the dialog then closes.
            frmReportEmailSettings frmss = new frmReportEmailSettings() { ReportName = "Account Ledger Report", OpenMode = frmReportEmailSettings.EnumOpenMode.CloseAfterEdit };
            frmss.ShowDialog();
        }

        /// <summary>
        /// Reads the saved option string for this report and sets the four mb flags. Entries are
        /// split on both ',' and '=', so the parts form key, value pairs, and the loop steps by
        /// two. Example: "1 a=True,2 b=false" splits into "1 a", "True", "2 b", "false", which sets
        /// mbIgnoreBlankLedger to true and mbShowRefName to false. When no settings row exists, the
        /// flags keep their current values.
        /// </summary>
        void InitializeVariables()
        {
            string sqlCommand = "Select * from tblReportSettings where SettingName = 'accountledger'";
            DataTable result = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sqlCommand, "", "tblReportSettings", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (result != null)
            {
                if (result.Rows.Count > 0)
                {
                    // Only the first matching settings row is used.
                    string[] strLine = result.Rows[0]["Setting"].ToString().Split(new[] { ',', '=' });
                    if (strLine.Length > 1)
                    {
                        string para;
                        for (int i = 0; i < strLine.Length; i = i + 2)
                        {
                            para = strLine[i].Substring(strLine[i].IndexOf(" ") + 1);
                            // The option is chosen by the first digit test that matches, checked
                            // in the order 1 to 4, so a key containing both "1" and "3" sets only
                            // the first flag. A value counts as true when it contains "true" in
                            // any letter case.
                            if (strLine[i].Contains("1"))
                            {
                                mbIgnoreBlankLedger = strLine[i + 1].ToLower().Contains("true") ? true : false;
                            }
                            else if (strLine[i].Contains("2"))
                            {
                                mbShowRefName = strLine[i + 1].ToLower().Contains("true") ? true : false;
                            }
                            else if (strLine[i].Contains("3"))
                            {
                                mbshowdaywiseOB = strLine[i + 1].ToLower().Contains("true") ? true : false;
                            }
                            else if (strLine[i].Contains("4"))
                            {
                                mbShowInvoiceNaration = strLine[i + 1].ToLower().Contains("true") ? true : false;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Form Load Events

        /// <summary>
        /// Prepares the form: account list, date limits, saved options and, if requested, an
        /// immediate ledger for one account. The lock/unlock button is shown only to the "dev" user
        /// group.
        /// </summary>
        private void frmAcctLedger_Load(object sender, EventArgs e)
        {
            if (TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("dev"))
            {
                button1.Visible = true;
            }

            // The join with tblGroups is a left join, so accounts without a matching group still
            // appear in the list.
            DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G On G.GrCode = A.AcctType order by AcctName", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            cboPartyName.DisplayMember = "AcctName";
            cboPartyName.ValueMember = "AcctID";
            // The data source is bound before the "All" row is inserted. Because the row goes into
            // the same bound table, it appears first in the list.
            cboPartyName.DataSource = dt;
            DataRow newRow = dt.NewRow();
            newRow["AcctName"] = "All";
            // ID 0 is the marker for "All": GenerateReport tests SelectedValue against "0" to loop
            // over every account, and Generate ignores IDs that are not above zero.
            newRow["AcctID"] = 0;
            dt.Rows.InsertAt(newRow, 0);
            cboPartyName.SelectedIndex = 0;

            dtpFrom.CustomFormat = "dd/MM/yyyy";
            dtpFrom.Format = DateTimePickerFormat.Custom;
            dtpTo.CustomFormat = "dd/MM/yyyy";
            dtpTo.Format = DateTimePickerFormat.Custom;
            // Both pickers are limited to the current financial year, so a report never covers
            // dates outside it.
            dtpFrom.MaxDate = TELRIBEX.mvpFYEDate;
            dtpFrom.MinDate = TELRIBEX.mvpFYSDate;
            dtpTo.MaxDate = TELRIBEX.mvpFYEDate;
            dtpTo.MinDate = TELRIBEX.mvpFYSDate;
            // When no report dates are stored, only the start date is set, to the financial-year
            // start; dtpTo keeps the value it has within the new range.
            if (TELRIBEX.mvpRepToDate == DateTime.MinValue && TELRIBEX.mvpRepFromDate == DateTime.MinValue)
            {
                dtpFrom.Value = TELRIBEX.mvpFYSDate;
            }
            else
            {
                dtpFrom.Value = TELRIBEX.mvpRepFromDate;
                dtpTo.Value = TELRIBEX.mvpRepToDate;
            }
            cboPartyName.Focus();
            // Lets pending window messages run, so the form is painted before the settings query
            // and any auto-load work.
            Application.DoEvents();
            InitializeVariables();

            if (mAutoLoad)
            {
                // The auto-load path replaces the dates chosen above with the financial-year start
                // and the requested ToDate.
                this.dtpFrom.Value = TELRIBEX.mvpFYSDate;
                this.dtpTo.Value = mtoDate;
                Generate(mPartyID, mPartyName);
                if (mDataTable != null)
                {
                    if (mDataTable.Rows.Count > 0)
                    {
                        DataTable tbl = new DataTable();
                        // The grid is given a copy, so adding the image column does not change
                        // mDataTable, which printing still uses.
                        tbl = mDataTable.Copy();
                        tbl.Columns.Add("Lock", typeof(System.Drawing.Bitmap));

                        try
                        {
                            // The lock icon is read from a file in the startup folder and scaled
                            // to 20 by 20 pixels. Each row whose IsLocked text is "true" gets that
                            // icon, and every other row gets the blank bitmap n1.
                            Image i = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "lock.case"));
                            Bitmap n = new Bitmap(i, (int)20, (int)20);
                            Bitmap n1 = new Bitmap(20, 20);
                            n1.SetPixel(0, 0, Color.White);
                            foreach (DataRow dr in tbl.Rows)
                            {
                                if (dr["IsLocked"].ToString().ToLower().Equals("true"))
                                {
                                    dr["Lock"] = n;
                                }
                                else
                                {
                                    dr["Lock"] = n1;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only an exception whose message contains this text produces a
                            // notice; any other exception is dropped, and the grid is still bound
                            // below with Lock cells filled only for the rows reached before the
                            // failure.
                            if (ex.Message.Contains("Parameter is not valid."))
                            {
                                MessageBox.Show("file with .case extension missing...");
                            }
                        }

                        dgvReport.DataSource = tbl;
                        lblCount.Text = "No. of Records : ";
                        // Columns with IDs, codes and the raw amount stay in the table for
                        // drill-down and locking, but are hidden from view.
                        dgvReport.Columns["DrCr"].Visible = false;
                        dgvReport.Columns["NetAmount"].Visible = false;
                        dgvReport.Columns["InvID"].Visible = false;
                        dgvReport.Columns["InvoiceType"].Visible = false;
                        dgvReport.Columns["InvoiceCode"].Visible = false;
                        dgvReport.Columns["IsLocked"].Visible = false;
                        dgvReport.Columns["Particulars"].Width = 320;
                        dgvReport.Columns["SNo"].Width = 40;
                        dgvReport.Columns["Debit"].Width = 120;
                        dgvReport.Columns["Credit"].Width = 120;
                        dgvReport.Columns["Balance"].Width = 120;
                        dgvReport.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        dgvReport.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        dgvReport.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        btnPrint.Enabled = true;
                    }
                    else
                    {
                        btnPrint.Enabled = false;
                    }
                }
            }
        }

        #endregion

        #region Events

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // GenerateReport runs on the UI thread and blocks it. The loading dialog gets its own
            // thread and message loop via ShowDialog, and is closed through StopThread.
            CASE.tools.frmLoadingImage processing = new CASE.tools.frmLoadingImage();
            // ShowDialog runs on the new thread, so that thread runs its own message loop while
            // GenerateReport keeps the UI thread busy.
            Thread thrDialog = new Thread(() => processing.ShowDialog());
            thrDialog.Start();
            // Cleared before each run, because the Cancel link sets it and the all-accounts loop
            // reads it.
            IsCancelled = false;

            GenerateReport();

            processing.StopThread();
            // Waits until the loading dialog has closed and its thread has ended before the click
            // handler returns.
            thrDialog.Join();
        }

        /// <summary>
        /// Builds the ledger for the selected account, or for every account when "All" (ID 0) is
        /// selected, and shows the result. Each account is handled by Generate, which appends its
        /// block to mDataTable. Afterwards a copy of that table, with lock and mail icons added, is
        /// bound to the grid, print is enabled if any rows exist, and the search box is shown.
        /// </summary>
        void GenerateReport()
        {
            grpbxWait.BringToFront();
            grpbxWait.Visible = true;
            // The previous result is emptied, but the field still refers to the same table and is
            // not set to null. Generate's "mDataTable == null" test therefore fails on later runs,
            // and new blocks are merged into this same emptied table.
            if (mDataTable != null)
            {
                mDataTable.Clear();
                mDataTable.Dispose();
            }
            try
            {
                btnPrint.Enabled = false;
                if (cboPartyName.SelectedValue.ToString() == "0")
                {
                    // The loop takes its accounts from tblAccounts ordered by name. This query has
                    // no "All" row, so each ID passed to Generate is a real account ID.
                    DataTable dts = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select AcctName,AcctID from tblAccounts order by AcctName", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
                    int count = 0;
                    btnGenerate.Enabled = false;
                    foreach (DataRow dr in dts.Rows)
                    {
                        // The flag is checked once before each account, so an account already
                        // being generated finishes before cancellation takes effect.
                        if (IsCancelled == false)
                        {
                            count = count + 1;
                            // Example: the third of forty accounts shows "Generating <name>'s
                            // ledger", then "-- 3 of 40 --" on a new line.
                            lblstatus.Text = "Generating " + dr["AcctName"].ToString() + "'s ledger " + Environment.NewLine + "-- " + count + " of " + dts.Rows.Count + " --";
                            Generate(dr["AcctID"].ToString(), dr["AcctName"].ToString());
                            // Pumps pending messages between accounts, so the progress text
                            // repaints and a click on the Cancel link can run and set IsCancelled.
                            Application.DoEvents();
                        }
                        else
                        {
                            lblstatus.Text = "Report Generation Cancelled";
                            break;
                        }
                    }
                    btnGenerate.Enabled = true;
                    lblstatus.Text += Environment.NewLine + "Successfully loaded...";
                }
                else
                {
                    btnGenerate.Enabled = false;
                    Generate(cboPartyName.SelectedValue.ToString(), cboPartyName.Text);
                    btnGenerate.Enabled = true;
                }
                if (mDataTable != null)
                {
                    if (mDataTable.Rows.Count > 0)
                    {
                        DataTable tbl = new DataTable();
                        tbl = mDataTable.Copy();
                        tbl.Columns.Add("Lock", typeof(Bitmap));
                        tbl.Columns.Add("Email", typeof(Bitmap));

                        // IsLocked is made writable on the copy, so the lock/unlock handler can
                        // change the value through the grid after a lock action succeeds.
                        tbl.Columns["IsLocked"].ReadOnly = false;

                        try
                        {
                            Image i = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "lock.case"));
                            Bitmap n = new Bitmap(i, (int)20, (int)20);
                            // The mail icon is loaded and scaled in the same way as the lock icon;
                            // if either file fails to load, the catch below is reached and icon
                            // filling stops.
                            i = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "mail.case"));
                            Bitmap m = new Bitmap(i, (int)20, (int)20);

                            Bitmap n1 = new Bitmap(20, 20);
                            n1.SetPixel(0, 0, Color.White);
                            decimal i1 = 0;
                            foreach (DataRow dr in tbl.Rows)
                            {
                                if (dr["IsLocked"].ToString().ToLower().Equals("true"))
                                {
                                    dr["Lock"] = n;
                                }
                                else
                                {
                                    dr["Lock"] = n1;
                                }
                                // EmailCount may be empty, for example on header and closing rows
                                // or in tables from the no-entries query, so text that does not
                                // parse counts as zero and the row gets the blank image.
                                decimal c = decimal.TryParse(dr["EmailCount"].ToString(), out i1) ? decimal.Parse(dr["EmailCount"].ToString()) : 0;
                                if (c > 0)
                                {
                                    dr["Email"] = m;
                                }
                                else
                                {
                                    dr["Email"] = n1;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            if (ex.Message.Contains("Parameter is not valid."))
                            {
                                MessageBox.Show("file with .case extension missing...");
                            }
                        }

                        dgvReport.DataSource = tbl;
                        lblCount.Text = "No. of Records : ";
                        dgvReport.Columns["DrCr"].Visible = false;
                        dgvReport.Columns["NetAmount"].Visible = false;
                        dgvReport.Columns["InvID"].Visible = false;
                        dgvReport.Columns["InvoiceType"].Visible = false;
                        dgvReport.Columns["InvoiceCode"].Visible = false;
                        dgvReport.Columns["IsLocked"].Visible = false;
                        // ReferenceName is hidden here because, when the option is on, Generate
                        // has already appended it to Particulars.
                        dgvReport.Columns["ReferenceName"].Visible = false;
                        dgvReport.Columns["EmailCount"].Visible = false;
                        dgvReport.Columns["Particulars"].Width = 320;
                        dgvReport.Columns["SNo"].Width = 40;
                        dgvReport.Columns["Lock"].Width = 35;
                        dgvReport.Columns["Email"].Width = 35;
                        dgvReport.Columns["Debit"].Width = 120;
                        dgvReport.Columns["Credit"].Width = 120;
                        dgvReport.Columns["Balance"].Width = 120;
                        dgvReport.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        dgvReport.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        dgvReport.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        btnPrint.Enabled = true;
                    }
                    else
                    {
                        btnPrint.Enabled = false;
                        // "No Record Found" is written into the wait panel's message, but that
                        // panel is hidden a few lines below, so on this path the panel is not left
                        // showing.
                        lblMessageStatus.Text = "No Record Found";
                    }
                }
                else
                {
                    lblMessageStatus.Text = "No Record Found";
                    btnPrint.Enabled = false;
                }
                grpbxWait.Visible = false;
                this.btnGenerate.Enabled = true;
                // The search box is shown only after a successful generate, when there are rows to
                // search.
                grpbxSearch.Visible = true;
                tbxSearchFilter.Focus();
            }
            catch (Exception)
            {
                // On failure the wait panel is left visible with this message, and Generate is
                // enabled again so the user can retry.
                lblMessageStatus.Text = "Something went Wrong";
                grpbxWait.Visible = true;
                this.btnGenerate.Enabled = true;
            }
        }

        /// <summary>
        /// Builds one account's ledger block and appends it to mDataTable: a "For &lt;name&gt;"
        /// row, the opening balance, the voucher rows day by day (each with its running balance
        /// and, when enabled, a day-total row), the closing balance, and a blank separator row. An
        /// ID that is not above zero does nothing but clear the grid. Dates come from dtpFrom and
        /// dtpTo, and the options come from the mb flags.
        /// </summary>
        void Generate(string AcctID, string AcctName)
        {
            if (decimal.Parse(AcctID) > 0)
            {
                decimal mOBAmt = 0;
                decimal DrCrBalance = 0;
                decimal cloBal = 0;
                decimal dayDr = 0;
                decimal dayCr = 0;
                decimal totDr = 0;
                decimal totCr = 0;

                // Get Account Opening Balance
                mOBAmt = GetOpeningBalance(AcctID);
                // DrCrBalance and cloBal both start at the opening balance and are updated by the
                // same amount for every row, so they carry the running balance from day to day. A
                // positive value means a debit balance.
                DrCrBalance = mOBAmt;
                cloBal = mOBAmt;

                string strCmdText = "";
                int sl = 1;

                DataTable dfrow = null;
                // Get Date and generate ledger for each date
                strCmdText = "Select distinct Convert(Nvarchar, T.InvoiceDate,103) as Date,Convert(NVARCHAR, T.InvoiceDate,112) as ordate from tblVouchT as T ";
                // The end bound is one second before the day after the to date, so vouchers
                // stamped at any time up to 23:59:59 on the to date are included.
                strCmdText += " where T.InvoiceDate between '" + dtpFrom.Value.ToString("yyyyMMdd") + "' AND ";
                strCmdText += " DATEADD(second , -1, DateAdd(Day,1, '" + dtpTo.Value.ToString("yyyyMMdd") + "')) and ";
                strCmdText += " T.PartyID =" + AcctID + " AND Not T.InvID = 0 ";
                // Style 103 gives dd/mm/yyyy text for display and parsing, while style 112 gives
                // yyyymmdd, which sorts in date order; the dates are ordered by the style-112
                // text.
                strCmdText += " Order by ordate";
                DataTable dtDates = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strCmdText, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
                DataTable dfinal = null;
                if (dtDates.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtDates.Rows)
                    {
                        // Parsed with the invariant culture because style 103 always produces
                        // dd/MM/yyyy, whatever the local date settings are.
                        DateTime curDate = DateTime.ParseExact(dr["Date"].ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        // Amounts are summed per voucher, grouping by InvID together with code,
                        // number, date and side. The SNo, Debit, Credit and Balance columns are
                        // blank literals, so the result has text columns that the loop below fills
                        // with formatted values.
                        strCmdText = " Select T.InvoiceCode, T.InvID,T.InvoiceType,T.DrCr, SUM(T.NetAmount)as NetAmount,'      ' as SNo,";
                        strCmdText += "Convert(Nvarchar, T.InvoiceDate,106) as Date,  T.InvoiceCode+'-'+Convert(Nvarchar,T.InvoiceNo) as VoucherNo ,T.IsLocked, ";
                        if (mbShowInvoiceNaration)
                        {
                            strCmdText += "(Case When T.InvoiceType = 'JRV' then T.ItemDesc else R.Remarks end )as Particulars,";
                        }
                        else
                        {
                            strCmdText += " (Case When T.InvoiceType = 'Sal' then 'To Bill No. - ' + Convert(Nvarchar,T.InvoiceNo) ";
                            strCmdText += " When T.InvoiceType = 'PUR' then 'By Bill No. - ' + Convert(Nvarchar,T.InvoiceNo)  else R.Remarks end) as Particulars,";
                        }
                        // The reference name is taken only for accounts whose group type is
                        // "cash"; for all other accounts it is an empty string.
                        strCmdText += " (CASE when A.AcctType in (Select GrCode from tblGroups where GrType = 'cash') then Ref.RefName else '' end) as ReferenceName,";
                        strCmdText += " '               ' as Debit,'                ' as Credit,'                     'as Balance, M.EmailCount from tblVouchT as T   ";
                        strCmdText += " Left outer Join tblaccounts as A on T.PartyID = A.AcctID ";
                        strCmdText += " Left outer Join tblVouchM as M on M.InvID = T.InvID  ";
                        strCmdText += " Left outer Join tblVouchRem as R on T.InvID = R.InvID  ";
                        strCmdText += " Left outer Join tblVouchR as Ref on T.InvID = Ref.InvID  ";
                        strCmdText += " where DatePart(Day,T.InvoiceDate) = " + curDate.Day + " and DatePart(Month,T.InvoiceDate) = " + curDate.Month + " and DatePart(Year,T.InvoiceDate) = " + curDate.Year + " and ";
                        // This per-date query also requires M.AcctStockAffected = 'BOTH', which
                        // the date list above does not, so a listed date can return no rows; such
                        // a day is skipped entirely.
                        strCmdText += " T.PartyID =" + AcctID + " AND Not T.InvID = 0 AND M.AcctStockAffected ='BOTH' ";
                        // T.ItemDesc joins the grouping only when it is selected as narration, so
                        // the GROUP BY always matches the SELECT list.
                        strCmdText += " Group by T.InvID ,T.InvoiceDate ,T.InvoiceCode,T.InvoiceNo,T.DrCr,T.InvoiceType,"+ (mbShowInvoiceNaration ? "T.ItemDesc," : "");
                        strCmdText += " T.IsLocked,R.Remarks,A.AcctType,Ref.RefName,M.EmailCount  order by T.InvoiceCode,T.InvoiceNo,T.InvoiceDate";
                       
                        dfrow = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strCmdText, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");

                        if (dfrow.Rows.Count > 0)
                        {
                            int splCount = 1;
                            // Columns that come from literals or expressions may be read-only in
                            // the filled table, so they are unlocked before values are written
                            // into them.
                            dfrow.Columns["Debit"].ReadOnly = false;
                            dfrow.Columns["Credit"].ReadOnly = false;
                            dfrow.Columns["SNo"].ReadOnly = false;
                            dfrow.Columns["Balance"].ReadOnly = false;
                            dfrow.Columns["Particulars"].ReadOnly = false;
                            cloBal = DrCrBalance;
                            dayDr = 0;
                            dayCr = 0;

                            foreach (DataRow rw in dfrow.Rows)
                            {
                                decimal NetAmount = decimal.Parse(rw["NetAmount"].ToString());
                                // With the day-wise option the serial number restarts at 1 each
                                // day (splCount). Otherwise sl keeps counting across all days of
                                // this account.
                                rw["SNo"] = mbshowdaywiseOB ? splCount : sl;    //bind SNo
                                rw["Debit"] = (rw["DrCr"].ToString() == "D" ? NetAmount.ToString("N2") : "0.00");
                                rw["Credit"] = (rw["DrCr"].ToString() == "C" ? NetAmount.ToString("N2") : "0.00");
                                // When the option is on and the reference name is not blank, it is
                                // appended as " - name"; otherwise Particulars stays as it is.
                                rw["Particulars"] += (mbShowRefName && !string.IsNullOrEmpty(rw["ReferenceName"].ToString().Trim()) ? " - " + rw["ReferenceName"] : "");
                                dayDr += rw["DrCr"].ToString() == "D" ? NetAmount : 0;
                                dayCr += rw["DrCr"].ToString() == "C" ? NetAmount : 0;

                                decimal df = NetAmount;
                                if (rw["DrCr"].ToString() == "D")       //bind Debit amount
                                {
                                    rw["Debit"] = NetAmount.ToString("N2");
                                    rw["Credit"] = "0.00";
                                }

                                // Debits add and credits subtract. Example: opening balance 1000,
                                // a debit of 500 gives 1500 ("1,500.00 Dr"), then a credit of 2000
                                // gives -500, shown as "500.00 Cr".
                                DrCrBalance += rw["DrCr"].ToString() == "D" ? df : (df * -1);
                                cloBal += rw["DrCr"].ToString() == "D" ? df : (df * -1);

                                rw["Balance"] = (System.Math.Abs(cloBal).ToString("N2") + (cloBal >= 0 ? " Dr" : " Cr"));    //bind Balance
                                splCount++;
                                sl++;
                            }

                            // Totals are accumulated only for days that returned rows, and they
                            // feed the closing balance row.
                            totCr += dayCr;
                            totDr += dayDr;

                            if (mbshowdaywiseOB)
                            {
                                // The row is appended after the day's entries, showing that day's
                                // debit and credit sums with no balance.
                                DataRow dr2 = dfrow.NewRow();
                                dr2 = dfrow.NewRow();
                                dr2["Particulars"] = "DAYWISE TOTALS (" + curDate.ToString("dd/MM/yyyy") + ")";
                                dr2["Debit"] = dayDr.ToString("N2");
                                dr2["Credit"] = dayCr.ToString("N2");
                                dr2["SNo"] = "";
                                dr2["balance"] = "";
                                dfrow.Rows.InsertAt(dr2, dfrow.Rows.Count);
                            }
                            // The first day's table becomes the account's result, and each later
                            // day's rows are merged into it.
                            if (dfinal == null)
                            {
                                dfinal = dfrow;
                            }
                            else
                            {
                                dfinal.Merge(dfrow);
                            }
                        }
                    }
                }
                else
                {
                    // When there are no records
                    strCmdText = " Select T.InvoiceCode, T.InvID,T.InvoiceType,T.DrCr, SUM(T.NetAmount)as NetAmount,'      ' as SNo,Convert(Nvarchar, T.InvoiceDate,106) as Date,  T.InvoiceCode+'-'+Convert(Nvarchar,T.InvoiceNo) as VoucherNo ,T.IsLocked, ";
                    // Runs only when the range has no voucher dates for this account. The filter
                    // uses today's date, and any rows returned are cleared below, so the query
                    // serves only to produce an empty table with the ledger's columns.
                    strCmdText += " (Case When T.InvoiceType = 'Sal' then 'To Bill No. - ' + Convert(Nvarchar,T.InvoiceNo) When T.InvoiceType = 'PUR' then 'By Bill No. - ' + Convert(Nvarchar,T.InvoiceNo) When T.InvoiceType = 'JRV' then T.ItemDesc else R.Remarks end) as Particulars,";
                    strCmdText += " (CASE when A.AcctType in (Select GrCode from tblGroups where GrType = 'cash') then Ref.RefName else '' end) as ReferenceName,";
                    strCmdText += " '               ' as Debit,'                ' as Credit,'                     'as Balance, null as EmailCount from tblVouchT as T   ";
                    strCmdText += " Left outer Join tblaccounts as A on T.PartyID = A.AcctID ";
                    strCmdText += " Left outer Join tblVouchRem as R on T.InvID = R.InvID  ";
                    strCmdText += " Left outer Join tblVouchR as Ref on T.InvID = Ref.InvID  ";
                    strCmdText += " where DatePart(Day,T.InvoiceDate) = " + System.DateTime.Now.Day + " and DatePart(Month,T.InvoiceDate) = " + System.DateTime.Now.Month + " and DatePart(Year,T.InvoiceDate) = " + System.DateTime.Now.Year + " and ";
                    strCmdText += " T.PartyID =" + AcctID + " AND Not T.InvID = 0 ";
                    strCmdText += " Group by T.InvID ,T.InvoiceDate ,T.InvoiceCode,T.InvoiceNo,T.DrCr,T.InvoiceType,T.ItemDesc,T.IsLocked,R.Remarks,A.AcctType,Ref.RefName  order by T.InvoiceCode,T.InvoiceNo,T.InvoiceDate";
                    dfinal = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strCmdText, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");

                    if (dfinal.Rows.Count > 0)
                    {
                        dfinal.Clear();
                    }
                }
                // With "ignore blank ledger" set, an account without vouchers in the range gets no
                // header, opening or closing rows.
                if (mbIgnoreBlankLedger == true && (dtDates.Rows.Count == 0 || dfinal == null))
                {
                    // Nothing to do

                }
                else if (dfinal == null && mDataTable == null)
                {
                    // Nothing to do
                }
                else
                {
                    if (dfinal == null)
                    {
                        // Reached when days were listed but every per-date query returned no rows;
                        // the block then starts from an empty table with mDataTable's columns.
                        dfinal = mDataTable.Clone();
                    }
                    DataRow dr1 = dfinal.NewRow();
                    dr1["Particulars"] = "OPENING BALANCE";
                    dr1["Debit"] = (mOBAmt >= 0 ? System.Math.Abs(mOBAmt).ToString("N2") : "0.00");
                    dr1["Credit"] = (mOBAmt < 0 ? System.Math.Abs(mOBAmt).ToString("N2") : "0.00");
                    dr1["SNo"] = "";
                    dr1["Balance"] = "";
                    // Both header rows are inserted at index 0, so the second one ends up first:
                    // "For <name>", then "OPENING BALANCE", then the entries.
                    dfinal.Rows.InsertAt(dr1, 0);
                    dr1 = dfinal.NewRow();
                    dr1["Particulars"] = "For " + AcctName;
                    dr1["Debit"] = "-----";
                    dr1["Credit"] = "-----";
                    dr1["SNo"] = "-----";
                    dr1["Date"] = "-----";
                    dr1["Balance"] = "";
                    dfinal.Rows.InsertAt(dr1, 0);
                    // The opening balance counts on its own side of the closing totals. Example:
                    // opening 1000 Dr, debits 500 and credits 2000 give totals of 1,500.00 Dr and
                    // 2,000.00 Cr, with a balance of "500.00 Cr".
                    if (mOBAmt >= 0)
                    {
                        totDr += System.Math.Abs(mOBAmt);
                    }
                    else
                    {
                        totCr += System.Math.Abs(mOBAmt);
                    }

                    dr1 = dfinal.NewRow();
                    dr1["Particulars"] = "CLOSING BALANCE";
                    dr1["Debit"] = (totDr.ToString("N2"));
                    dr1["Credit"] = (totCr.ToString("N2"));
                    // cloBal is still the opening balance when no voucher row was processed, so an
                    // account without entries closes at its opening figure.
                    dr1["Balance"] = (System.Math.Abs(cloBal).ToString("N2") + (cloBal >= 0 ? " Dr" : " Cr"));
                    dr1["SNo"] = "";
                    dfinal.Rows.InsertAt(dr1, dfinal.Rows.Count);
                }
                // The first block with a table becomes mDataTable. Later blocks are merged into
                // it, each closed by a blank separator row.
                if (mDataTable == null)
                {
                    if (dfinal != null)
                    {
                        DataRow dr = dfinal.NewRow();
                        dr["Debit"] = "";
                        dr["Credit"] = "";
                        dr["Balance"] = "";
                        dr["SNo"] = "";
                        dfinal.Rows.InsertAt(dr, dfinal.Rows.Count);
                        mDataTable = dfinal;
                    }
                }
                else
                {
                    if (dfinal == null)
                    {
                        dfinal = mDataTable.Clone();
                    }
                    DataRow dr = dfinal.NewRow();
                    dr["Debit"] = "";
                    dr["Credit"] = "";
                    dr["Balance"] = "";
                    dr["SNo"] = "";
                    dfinal.Rows.InsertAt(dr, dfinal.Rows.Count);
                    mDataTable.Merge(dfinal);
                }
            }
            else
            {
                // An ID that is not above zero, such as the "All" entry's 0, produces no block and
                // only clears the grid.
                dgvReport.DataSource = null;
                btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the balance at the start of dtpFrom: the account's stored OpeningBalance plus
        /// all earlier debits minus credits, with no lower date bound. Example: stored 1000,
        /// earlier debits 300 and credits 500, gives 800 (debit). A sum with no rows comes back
        /// empty, fails TryParse, and counts as zero, and a missing account adds zero as well.
        /// </summary>
        private decimal GetOpeningBalance(string PartyID)
        {
            decimal dOBAmt = 0;
            string strCmdText = "";
            strCmdText = " Select  SUM(Case when T.DrCr = 'D' then T.NetAmount else ((-1) * T.NetAmount) end )  as CMOB from tblVouchT as T ";
            strCmdText += " where T.InvoiceDate < DATEADD(second , -1, '" + dtpFrom.Value.ToString("yyyyMMdd") + "')";
            strCmdText += " and T.PartyID = " + PartyID;
            DataTable dtCMOB = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strCmdText, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");

            decimal dTMP = 0;
            decimal CMOB = 0;
            decimal FYOB = 0;
            if (dtCMOB.Rows.Count > 0)
            {
                CMOB = decimal.TryParse(dtCMOB.Rows[0]["CMOB"].ToString(), out dTMP) ? decimal.Parse(dtCMOB.Rows[0]["CMOB"].ToString()) : 0;
            }
            strCmdText = " Select  A.OpeningBalance as FYOB  from tblAccounts as A where A.AcctID = " + PartyID;
            dtCMOB = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strCmdText, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dtCMOB.Rows.Count > 0)
            {
                FYOB = decimal.TryParse(dtCMOB.Rows[0]["FYOB"].ToString(), out dTMP) ? decimal.Parse(dtCMOB.Rows[0]["FYOB"].ToString()) : 0;
            }
            dOBAmt = CMOB + FYOB;
            return dOBAmt;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        private void PrintReport()
        {
            try
            {
                // The report layout file is read from Data\rpts under the startup folder.
                string path = Application.StartupPath + "\\Data\\rpts\\crAcctLedger.rpt";
                crv.crvAcctLedger f = new crv.crvAcctLedger()
                {
                    tblAcctLedger = mDataTable,
                    DataPath = path,
                    FromDate = dtpFrom.Value,
                    ToDate = dtpTo.Value,
                    AccountName = cboPartyName.Text,
                    AccountID = cboPartyName.SelectedValue.ToString(),
                    ReportName = "Account Ledger Report",
                    ReportNameForMailing = "Account Ledger Report",
                    DataTableName = "tblAcctLedger",
                    DataSetName = "dsAcctLedger"
                };
                f.Show();
            }
            catch (Exception generatedExceptionName)
            {
                MessageBox.Show(generatedExceptionName.Message);
            }
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int i = e.RowIndex;
                // Header, total and separator rows have no InvoiceCode, so double-clicking them
                // opens nothing.
                if (!string.IsNullOrEmpty(dgvReport.Rows[i].Cells["InvoiceCode"].Value.ToString()))
                {
                    // The voucher definition is matched by LIKE on the row's type and code, with
                    // single quotes doubled; only the first matching row is used.
                    string mQuery = "Select VoucherName,VoucherID,VoucherType,VoucherCode,VoucherTaxes FROM tblVoucherMaster Where VoucherType Like '%" + dgvReport.Rows[i].Cells["InvoiceType"].Value.ToString().Replace("'", "''") + "%'" +
                           " AND VoucherCode Like '%" + dgvReport.Rows[i].Cells["InvoiceCode"].Value.ToString().Replace("'", "''") + "%'";
                    DataTable tblVoucher = Datas.GetDataTable(TELRIBEX.SERVERTYPE, mQuery, "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
                    if (tblVoucher.Rows.Count > 0)
                    {
                        try
                        {
                            string[] s = { "pre", "sal", "sre", "pur", "est", "quo", "ord" };
                            // Passes the string's Contains as a method group, so this is true when
                            // the voucher type contains any of the listed fragments; such vouchers
                            // open in an invoice form chosen by their tax setting.
                            if (s.Any(tblVoucher.Rows[0]["VoucherType"].ToString().ToLower().Contains))
                            {
                                // Invoices whose tax setting mentions neither "gst" nor "vat"
                                // match neither branch, and no form opens.
                                if (tblVoucher.Rows[0]["VoucherTaxes"].ToString().ToLower().Contains("gst"))
                                {
                                    new CASE.Transections.frmInvoiceGST() { InvoiceProcessMode = "CloseAfterEdit", VouchID = decimal.Parse(tblVoucher.Rows[0]["VoucherID"].ToString()), InvoiceType = tblVoucher.Rows[0]["VoucherType"].ToString(), InvoiceName = tblVoucher.Rows[0]["VoucherName"].ToString(), InvoiceID = int.Parse(dgvReport.Rows[i].Cells["InvID"].Value.ToString()), MdiParent = this.MdiParent }.Show();
                                }
                                else
                                    if (tblVoucher.Rows[0]["VoucherTaxes"].ToString().ToLower().Contains("vat"))
                                {
                                    new CASE.Transections.frmInvoiceSTD() { InvoiceProcessMode = "CloseAfterEdit", VouchID = decimal.Parse(tblVoucher.Rows[0]["VoucherID"].ToString()), InvoiceType = tblVoucher.Rows[0]["VoucherType"].ToString(), InvoiceName = tblVoucher.Rows[0]["VoucherName"].ToString(), InvoiceID = int.Parse(dgvReport.Rows[i].Cells["InvID"].Value.ToString()), MdiParent = this.MdiParent }.Show();
                                }
                            }
                            else if (tblVoucher.Rows[0]["VoucherType"].ToString().ToLower() == "jrv" || tblVoucher.Rows[0]["VoucherType"].ToString().ToLower() == "con")
                            {
                                // Journal ("jrv") and "con" vouchers open in the multi-line
                                // journal form; every other type opens in the payment/receipt form
                                // below.
                                new CASE.Transections.frmJRVMulti() { InvoiceCode = tblVoucher.Rows[0]["VoucherCode"].ToString(), VouchID = tblVoucher.Rows[0]["VoucherID"].ToString(), InvoiceMode = "", InvoiceType = tblVoucher.Rows[0]["VoucherType"].ToString(), InvoiceName = tblVoucher.Rows[0]["VoucherName"].ToString(), InvoiceID = dgvReport.Rows[i].Cells["InvID"].Value.ToString(), MdiParent = this.MdiParent }.Show();
                            }
                            else
                            {
                                new CASE.Transections.frmPayRecVoucher() { MdiParent = this.MdiParent, InvoiceCode = tblVoucher.Rows[0]["VoucherCode"].ToString(), VoucherID = tblVoucher.Rows[0]["VoucherID"].ToString(), InvoiceMode = "", InvoiceProcessMode = "CloseAfterEdit", InvoiceID = int.Parse(dgvReport.Rows[i].Cells["InvID"].Value.ToString()), InvoiceType = tblVoucher.Rows[0]["VoucherType"].ToString(), InvoiceName = tblVoucher.Rows[0]["VoucherName"].ToString() }.Show();
                            }

                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shared by both radio buttons: choosing "Selected" shows the account list and disables
        /// Generate until OK is pressed.
        /// </summary>
        private void rbtnSelectAcct_CheckedChanged(object sender, EventArgs e)
        {
            grpbxAcctList.Visible = rbtnSelected.Checked;
            btnGenerate.Enabled = !rbtnSelected.Checked;
        }

        private void btnSelAcctOK_Click(object sender, EventArgs e)
        {
            grpbxAcctList.Visible = false;
            this.btnGenerate.Enabled = true;
        }

        /// <summary>
        /// Locks or unlocks the vouchers of all selected rows in one dialog call. The action is set
        /// by the IsLocked value of the first entry in SelectedRows: locked rows are unlocked, and
        /// unlocked rows are locked.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int i = dgvReport.SelectedRows[0].Index;
            string invoiceCodes = "";
            foreach (DataGridViewRow dr in dgvReport.SelectedRows)
            {
                // Rows without an InvID, such as headers and totals, are skipped. Example: IDs 12,
                // blank and 15 build "12,15,", and the trailing comma is removed below, giving
                // "12,15".
                invoiceCodes += string.IsNullOrEmpty(dr.Cells["InvID"].Value.ToString()) ? "" : dr.Cells["InvID"].Value.ToString() + ",";
            }
            invoiceCodes = string.IsNullOrEmpty(invoiceCodes) ? "" : invoiceCodes.Substring(0, invoiceCodes.Length - 1);
            bool isLocked = dgvReport.Rows[i].Cells["IsLocked"].Value.ToString().ToLower().Contains("true") ? true : false;
            clLockUnlock cl = new clLockUnlock() { InvoiceAID = invoiceCodes, Action = (isLocked ? "UnLock" : "Lock") };
            if (cl.ShowDialog() == DialogResult.OK)
            {
                foreach (DataGridViewRow dr in dgvReport.SelectedRows)
                {
                    if (!string.IsNullOrEmpty(dr.Cells["InvID"].Value.ToString()))
                    {
                        // After the dialog returns OK, each selected voucher row gets the opposite
                        // of the first row's state, so a mixed selection ends up all in one state.
                        dr.Cells["IsLocked"].Value = (!isLocked) ? true : false;
                    }
                }

                try
                {
                    Image i1 = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "lock.case"));
                    Bitmap n = new Bitmap(i1, (int)20, (int)20);
                    i1 = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "mail.case"));
                    Bitmap m = new Bitmap(i1, (int)20, (int)20);
                    Bitmap n1 = new Bitmap(20, 20);
                    n1.SetPixel(0, 0, Color.White);
                    decimal i2 = 0;
                    // Every grid row gets its lock and mail images again, so the icons match the
                    // IsLocked values that were just changed.
                    foreach (DataGridViewRow r in dgvReport.Rows)
                    {
                        if (r.Cells["IsLocked"].Value.ToString().ToLower().Equals("true"))
                        {
                            r.Cells["Lock"].Value = n;
                        }
                        else
                        {
                            r.Cells["Lock"].Value = n1;
                        }
                        decimal c = decimal.TryParse(r.Cells["EmailCount"].Value.ToString(), out i2) ? decimal.Parse(r.Cells["EmailCount"].Value.ToString()) : 0;
                        if (c > 0)
                        {
                            r.Cells["Email"].Value = m;
                        }
                        else
                        {
                            r.Cells["Email"].Value = n1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("Parameter is not valid."))
                    {
                        MessageBox.Show("file with .case extension missing...");
                    }
                }

            }
        }

        /// <summary>
        /// While the text only grows, the search starts again from the current match, which may
        /// still match the longer text. After a deletion it restarts from the top-left cell.
        /// </summary>
        private void tbxSearchFilter_TextChanged(object sender, EventArgs e)
        {
            if (LastSearchTextLength < tbxSearchFilter.Text.Length)
            {
                int j = dgvReport.Rows.Count - 1;

                // When the current row is the last one or beyond it, the search starts from row 0
                // instead, but keeps currCol as the starting column.
                SearchInGridForward(currRow < j ? currRow : 0, currCol);
            }
            else
            {
                SearchInGridForward(0, 0);
            }


            LastSearchTextLength = tbxSearchFilter.Text.Length;
        }

        /// <summary>
        /// Scans the grid row by row from (iRow, iCol) for a cell whose text contains the search
        /// text, ignoring case. The first match sets currRow and currCol, moves the current cell to
        /// that row's Sno column, and selects the row. The scan stops at the last row without
        /// wrapping; if no cell matches, a message is shown and the old position is kept.
        /// </summary>
        private void SearchInGridForward(int iRow, int iCol)
        {
            bool found = false;
            for (int i = iRow; i <= dgvReport.Rows.Count - 1; i++)
            {
                for (int j = iCol; j <= dgvReport.Columns.Count - 1; j++)
                {
                    if (dgvReport.Rows[i].Cells[j].Value.ToString().ToLower().Contains(tbxSearchFilter.Text.ToLower()))
                    {
                        found = true;
                        currCol = j;
                        currRow = i;
                        dgvReport.CurrentCell = dgvReport.Rows[i].Cells["Sno"];
                        dgvReport.Rows[i].Selected = true;

                        break;
                    }
                }

                // Only the first row scanned starts at iCol; every later row starts at column 0.
                iCol = 0;
                if (found == true)
                {
                    break;
                }
            }
            if (found == false)
            {
                MessageBox.Show("Reached the end... word not found");
            }
        }

        /// <summary>
        /// Mirror of the forward search: it scans from (iRow, iCol) back toward the first cell,
        /// with the same match handling, and shows a message when it reaches the top without a
        /// match.
        /// </summary>
        private void SearchInGridBackward(int iRow, int iCol)
        {
            bool found = false;

            for (int i = iRow; i >= 0; i--)
            {
                for (int j = iCol; j >= 0; j--)
                {
                    if (dgvReport.Rows[i].Cells[j].Value.ToString().ToLower().Contains(tbxSearchFilter.Text.ToLower()))
                    {
                        found = true;
                        currCol = j;
                        currRow = i;
                        dgvReport.CurrentCell = dgvReport.Rows[i].Cells["Sno"];
                        dgvReport.Rows[i].Selected = true;
                        break;
                    }
                }
                // Only the first row scanned starts at iCol; earlier rows start at the last column.
                iCol = dgvReport.Columns.Count - 1;
                if (found == true)
                    break;
            }
            if (found == false)
            {
                MessageBox.Show("Reached the begning... word not found");
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            int j = dgvReport.Rows.Count - 1;

            // Starts one row after the current match, so any other matches in the current row are
            // skipped. From the last row it wraps to the top.
            SearchInGridForward(currRow < j ? currRow + 1 : 0, currCol);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            int j = dgvReport.Rows.Count - 1;
            // Starts one row above the current match, and from row 0 it wraps to the last row; the
            // current column is kept as the starting column.
            SearchInGridBackward(currRow == 0 ? j : currRow - 1, currCol);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DisplayExportWindow();
        }

        private void DisplayExportWindow()
        {
            // Exports the grid's bound table, the copy that has image columns, but lists only
            // these seven text columns for the sheet.
            DataTable dataExport = dgvReport.DataSource as DataTable;
            List<string> columnNames = new List<string>();
            columnNames.Add("SNo");
            columnNames.Add("Date");
            columnNames.Add("VoucherNo");
            columnNames.Add("Particulars");
            columnNames.Add("Debit");
            columnNames.Add("Credit");
            columnNames.Add("Balance");
            frmExportxlsReport fs = new frmExportxlsReport() { ReportDataTable = dataExport, ColumnNames = columnNames, SheetName = "Account Ledger" };
            fs.ShowDialog();
        }

        #endregion

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Expects a list holding the account ID first and the account name second, the same
            // pair that Generate takes.
            List<string> param = e.Argument as List<string>;
            string accountID = param[0];
            string accountName = param[1];
            Generate(accountID, accountName);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void llblCancel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Read only by the all-accounts loop in GenerateReport, which stops before the next
            // account once this is set.
            IsCancelled = true;
        }
             
    }
}
