/*
 * A Windows Forms entry screen for double-entry journal vouchers. Each voucher is a grid of
 * account lines with an amount, a Dr or Cr side and particulars, and running debit and credit
 * totals must match before a save is allowed. On load the form reads the voucher kind from
 * tblVoucherMaster by VouchID, builds the in-memory table behind the grid, and then either starts
 * a blank voucher or opens the one whose InvID the caller set. Saving writes one tblVouchM master
 * row, one tblVouchT row per grid line that has an account, and adds each line to that account's
 * TotalDebit or TotalCredit in tblAccounts. Modifying or deleting a voucher first subtracts the
 * stored lines from those totals. All SQL runs through QueryTable and ExecuteCommand, which pick
 * SQL Server Compact or SQL Server from TELRIBEX.SERVERTYPE.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using CASE.classes;

namespace CASE.Transections
{
    public partial class frmJRVM : Form
    {

        #region Initialization

        /// <summary>
        /// Entry mode shared by saving, deleting and navigation: "A" for a new voucher (set by
        /// ClearAll) and "M" for an existing one (set whenever a stored voucher is opened).
        /// UpdateDBase also treats "D" like "M" when reversing old postings.
        /// </summary>
        string mEntOpt = "";

        private string m_InvoiceID = "";
        private string m_InvoiceType = "";
        private string m_VoucherID = "";
        private int m_InvoiceNo = 0;
        private string m_InvoiceCode = "";
        private string m_InvoiceMode = "";
        /// <summary>
        /// Number of grid lines a voucher shows. The grid does not let users add rows, so blank
        /// lines are padded up to this count instead.
        /// </summary>
        private int ROWSININVOICE = 20;
        private string m_InvoiceName = "";

        /// <summary>
        /// Set while the grid is being rebound so that dgvInvoice_CellEnter, which fires during
        /// binding, does not tab, open searches or try to save.
        /// </summary>
        bool IsVoucherLoading = false;
        /// <summary>
        /// When on, entering Particulars on a line with an amount overwrites it with "By " or "To "
        /// plus the account name. Toggled from the toolbar.
        /// </summary>
        bool AutoNaration = true;

        /// <summary>
        /// Debit and credit totals from the last CalculateTotal run. checkEntry reads midebit right
        /// after calling CalculateTotal to reject an empty voucher.
        /// </summary>
        decimal midebit = 0, micredit = 0;
        /// <summary>
        /// Key code from the previous ProcessCmdKey message. A Ctrl key message followed by F6 or
        /// F7 while Ctrl is held selects first or last voucher.
        /// </summary>
        int LastASCIIKeyPress;
        /// <summary>
        /// Tells dgvSearchBill_CellDoubleClick what to do with the picked voucher: "copy" (set by
        /// Copy From) copies its lines, and anything else, including the "" set by F5, opens it.
        /// </summary>
        String msInvSearchMode = "";

        /// <summary>
        /// Data source of dgvInvoice, with columns SNo, AcctName, AcctID, Amount, DrCr and
        /// Particulars in that order. The column indexes used in dgvInvoice_CellEnter follow this
        /// order. It is created in frmJrV_Load, so ClearAll and AddEmptyLines need the form to have
        /// loaded first.
        /// </summary>
        private DataTable dt4Grid;

        /// <summary>
        /// Set by the caller before the form loads. It selects the tblVoucherMaster row that gives
        /// this form its voucher type, code, name and mode.
        /// </summary>
        public string VouchID { get { return m_VoucherID; } set { m_VoucherID = value; } }
        /// <summary>
        /// InvID of the voucher being edited, or "" for a new one. A caller that sets it before
        /// load opens that voucher, and it must then parse as a decimal. Save, delete and lock all
        /// key on it.
        /// </summary>
        public string InvoiceID { get { return m_InvoiceID; } set { m_InvoiceID = value; } }
        public string InvoiceType { get { return m_InvoiceType; } set { m_InvoiceType = value; } }
        public string InvoiceCode { get { return m_InvoiceCode; } set { m_InvoiceCode = value; } }
        public string InvoiceMode { get { return m_InvoiceMode; } set { m_InvoiceMode = value; } }
        public string InvoiceName { get { return m_InvoiceName; } set { m_InvoiceName = value; } }
        public int InvoiceNo { get { return m_InvoiceNo; } set { m_InvoiceNo = value; } }


        public frmJRVM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills type, code, name and mode from the voucher definition row. If no row matches
        /// VouchID the properties keep their earlier values, which are empty by default. Later
        /// queries filter by code and type, so they would then match nothing.
        /// </summary>
        private void InitializeVariables()
        {
            string qulinmast = "Select * FROM tblVoucherMaster Where VoucherID = @VoucherID";
            var dbtable = QueryTable(qulinmast, new SqlParameter("@VoucherID", VouchID));
            if (dbtable.Rows.Count > 0)
            {
                InvoiceType = dbtable.Rows[0]["VoucherType"].ToString();
                InvoiceCode = dbtable.Rows[0]["VoucherCode"].ToString();
                InvoiceName = dbtable.Rows[0]["VoucherName"].ToString();
                InvoiceMode = dbtable.Rows[0]["VoucherMode"].ToString();
            }
        }

        /// <summary>
        /// Handles form-wide shortcuts before the focused control sees the key. The key is read
        /// from msg.WParam rather than keyData. The branches are tested in order, so Enter, F2, F5,
        /// F8, F9 and F10 act even with Ctrl held. A handled key returns true and is swallowed. Any
        /// other key returns false and goes on to the control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool IsProcessed = false;
            if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Return))
            {
                // Enter moves focus to the next control like Tab, which also advances through grid
                // cells and so triggers dgvInvoice_CellEnter.
                SendKeys.Send("{Tab}");
                IsProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F2))
            {
                SSWindows();
                IsProcessed = true;
            }
            else if(msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5))
            {
                // F5 always opens the search in open-voucher mode, clearing a "copy" mode left by
                // Copy From.
                msInvSearchMode = "";
                ShowSearchBillWindows();
                IsProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F9))
            {
                DeleteInv();
                IsProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F10))
            {
                SaveinProc("Manual");
                IsProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F8))
            {
                ClearAll(); dtpInvDate.Focus();
                Application.DoEvents();
                IsProcessed = true;
            }
            else if (LastASCIIKeyPress == Convert.ToInt32(Keys.ControlKey) && (Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                // When Ctrl is held after a Ctrl key message, F6 and F7 jump to the first or last
                // voucher, but not while the search results grid has focus. The plain F6/F7
                // branches below cannot run in that case because of the else-if chain.
                if (!dgvSearchBill.Focused)
                {
                    if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6))
                    {
                        NavigateVoucher("First");
                        IsProcessed = true;
                    }
                    else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7))
                    {
                        NavigateVoucher("Last");
                        IsProcessed = true;
                    }
                }
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6))
            {
                NavigateVoucher("Prev");
                IsProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7))
            {
                NavigateVoucher("Next");
                IsProcessed = true;
            }
            // Saved for every message, handled or not. This is how the Ctrl branch knows the
            // previous key was Ctrl itself.
            LastASCIIKeyPress = msg.WParam.ToInt32();


            return IsProcessed;
        }

        /// <summary>
        /// Puts the form into addition mode with a fresh number from MyLocal.GetNewInvoiceNo for
        /// this code and type, the current working date, and ROWSININVOICE blank lines. Called by
        /// F8, New, after every save and after a delete.
        /// </summary>
        private void ClearAll()
        {
            InvoiceID = "";
            mEntOpt = "A";
            Text = InvoiceName + " (Addition)";
            // Uses InvoiceCode and InvoiceType, so InitializeVariables must have run before the
            // first call.
            tbxInvoiceNo.Text = MyLocal.GetNewInvoiceNo(TELRIBEX.ConnStrLOC, InvoiceCode, InvoiceType);
            dtpInvDate.Value = TELRIBEX.mvpCurrDate.Date;
            lblWDofInvDate.Text = MyLocal.ShowDayofWeek(dtpInvDate.Value);
            tsbVAutoNaration.Text = "Auto Naration " + (AutoNaration ? "ON" : "OFF");

            // The existing rows are dropped before padding, so a new voucher always starts with
            // exactly ROWSININVOICE blank lines numbered 1 onward.
            dt4Grid.Rows.Clear();
            AddEmptyLines(ROWSININVOICE);
            IsVoucherLoading = true;
            dgvInvoice.DataSource = dt4Grid;
            SetGrid();
            lblCredit.Text = "0.00";
            lblDebit.Text = "0.00";
            IsVoucherLoading = false;
            // A new voucher is never locked, so the header, Save and Delete are re-enabled and the
            // lock overlay is hidden.
            setControlersforLockUnlockInvoice(false);
        }

        /// <summary>
        /// Load order matters: the voucher definition must be read before ClearAll uses its code
        /// and name, and dt4Grid must exist before any padding or binding.
        /// </summary>
        private void frmJrV_Load(object sender, EventArgs e)
        {
            // Placing the lock picture inside the grid's own controls lets it sit on top of the
            // grid. setControlersforLockUnlockInvoice then sizes and shows it.
            dgvInvoice.Controls.Add(pictureBox1);
            pictureBox1.BackColor = System.Drawing.Color.Transparent;

            pictureBox1.BringToFront();
            // ClearAll resets InvoiceID to "", so the id the caller passed in is kept here to
            // decide afterwards whether to open an existing voucher.
            var iInternalInvID = InvoiceID;
            IsVoucherLoading = true;
            InitializeVariables();

            // Amount, SNo and AcctID are decimal columns, so grid cells read back as decimal
            // strings for the decimal.Parse calls throughout the form.
            dt4Grid = new DataTable();
            dt4Grid.Columns.Add("SNo", typeof(Decimal));
            dt4Grid.Columns.Add("AcctName", typeof(string));
            dt4Grid.Columns.Add("AcctID", typeof(Decimal));
            dt4Grid.Columns.Add("Amount", typeof(Decimal));
            dt4Grid.Columns.Add("DrCr", typeof(string));
            dt4Grid.Columns.Add("Particulars", typeof(string));


            AddEmptyLines(ROWSININVOICE);
            dgvInvoice.DataSource = dt4Grid;
            dgvInvoice.ClearSelection();
            ClearAll();


            IsVoucherLoading = false;
            // A caller-supplied id switches to modification mode and loads that voucher by InvID.
            // The empty invoice number argument is not used in that case.
            if (!string.IsNullOrEmpty(iInternalInvID.Trim()))
            {
                mEntOpt = "M";
                LoadInvoiceValues("", decimal.Parse(iInternalInvID.Trim()));
            }
            dtpInvDate.Focus();
        }

        /// <summary>
        /// Opens the shared account picker over tblAccounts. When the user confirms, the returned
        /// value is looked up as an AcctID and put into the current grid line. Cancel leaves the
        /// grid untouched.
        /// </summary>
        private void SSWindows()
        {
            CASE.classes.clSearch _Search = new CASE.classes.clSearch();
            _Search.TableName = "tblAccounts";
            _Search.RetIDFLD = "AcctID";
            _Search.RetFLDCode = "AcctName";
            _Search.RetFLDName = "AcctName";
            _Search.FieldsToShow = "AcctName";
            _Search.Heading = "Account Search";
            _Search.ConnString = TELRIBEX.ConnStrLOC;
            if (_Search.ShowDialog() == DialogResult.OK)
            {
                var str = _Search.ReturnValue;
                SetAccountInGrid(str);
            }
        }

        /// <summary>
        /// Runs a SELECT and returns its rows. For Compact, each SqlParameter's name and value are
        /// copied into a new SqlCe parameter, with null sent as DBNull. For SQL Server the caller's
        /// SqlParameter objects are added to the command as they are, so a null Value is replaced
        /// with DBNull on the caller's object. The adapter opens and closes the connection itself.
        /// </summary>
        private static DataTable QueryTable(string sql, params SqlParameter[] prms)
        {
            var dt = new DataTable();
            // The server type comparison ignores case, so "compact" and "Compact" both select SQL
            // Server Compact. Every other value uses SqlClient with the same connection string.
            if (TELRIBEX.SERVERTYPE.ToUpper().Equals("COMPACT"))
            {
                using (var cn = new SqlCeConnection(TELRIBEX.ConnStrLOC))
                using (var cmd = new SqlCeCommand(sql, cn))
                {
                    foreach (var p in prms)
                        cmd.Parameters.AddWithValue(p.ParameterName, p.Value ?? DBNull.Value);
                    new SqlCeDataAdapter(cmd).Fill(dt);
                }
                return dt;
            }
            using (var cn = new SqlConnection(TELRIBEX.ConnStrLOC))
            using (var cmd = new SqlCommand(sql, cn))
            {
                // A SqlParameter can belong to only one command's collection, so callers must
                // build new parameter objects for each call. tsbLockUnlockInv_Click does this with
                // a factory.
                foreach (var p in prms)
                {
                    if (p.Value == null) p.Value = DBNull.Value;
                    cmd.Parameters.Add(p);
                }
                using (var da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// Same provider choice as QueryTable, but for statements that change data. It opens its
        /// own connection and returns the affected row count. Exceptions propagate to the caller.
        /// </summary>
        private static int ExecuteCommand(string sql, params SqlParameter[] prms)
        {
            if (TELRIBEX.SERVERTYPE.ToUpper().Equals("COMPACT"))
            {
                using (var cn = new SqlCeConnection(TELRIBEX.ConnStrLOC))
                using (var cmd = new SqlCeCommand(sql, cn))
                {
                    foreach (var p in prms)
                        cmd.Parameters.AddWithValue(p.ParameterName, p.Value ?? DBNull.Value);
                    cn.Open();
                    return cmd.ExecuteNonQuery();
                }
            }
            using (var cn = new SqlConnection(TELRIBEX.ConnStrLOC))
            using (var cmd = new SqlCommand(sql, cn))
            {
                foreach (var p in prms)
                {
                    if (p.Value == null) p.Value = DBNull.Value;
                    cmd.Parameters.Add(p);
                }
                cn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        #endregion

        #region Setting.. The Grids
        /// <summary>
        /// Writes the account found by _Code into the current grid line's hidden AcctID and visible
        /// AcctName cells. If no account matches, or anything throws (for example when there is no
        /// current row), the grid is left as it was with no message.
        /// </summary>
        public void SetAccountInGrid(string _Code)
        {
            string qAccounts = null;
            qAccounts = "SELECT A.AcctID,A.AcctName FROM tblAccounts as A ";
            qAccounts += " WHERE (A.AcctID = @AcctID)";
            try
            {
                var dbtable = QueryTable(qAccounts, new SqlParameter("@AcctID", _Code));
                if (dbtable != null)
                {
                    if (dbtable.Rows.Count > 0)
                    {
                        // A current row index of 0 or below falls back to the first line.
                        var iCurrRow = dgvInvoice.CurrentRow.Index <= 0 ? 0 : dgvInvoice.CurrentRow.Index;

                        // AcctName is made read-only by SetGrid so users can only fill it through
                        // the picker. It is opened briefly for this write and closed again.
                        dgvInvoice.Rows[iCurrRow].Cells["AcctName"].ReadOnly = false;
                        dgvInvoice.Rows[iCurrRow].Cells["AcctID"].Value = dbtable.Rows[0]["AcctID"].ToString();
                        dgvInvoice.Rows[iCurrRow].Cells["AcctName"].Value = dbtable.Rows[0]["AcctName"].ToString();
                        dgvInvoice.Rows[iCurrRow].Cells["AcctName"].ReadOnly = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reapplies column layout after each rebind: Amount right-aligned, fixed widths, AcctID
        /// hidden and AcctName read-only.
        /// </summary>
        private void SetGrid()
        {
            dgvInvoice.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInvoice.Columns["Amount"].DefaultCellStyle.Format = "0.00\\";
            dgvInvoice.Columns["SNo"].Width = 40;
            dgvInvoice.Columns["AcctName"].Width = 260;
            dgvInvoice.Columns["Particulars"].Width = 360;
            dgvInvoice.Columns["DrCr"].Width = 40;
            dgvInvoice.Columns["AcctID"].Visible = false;
            dgvInvoice.Columns["AcctName"].ReadOnly = true;
        }

        /// <summary>
        /// Appends _NOofLines blank lines, numbering them after the rows already present. For
        /// example, with 5 rows and 15 to add, SNo runs from 6 to 20. Each blank line has amount 0
        /// and empty side, account and particulars. Any exception, including a missing grid parent,
        /// is swallowed.
        /// </summary>
        private void AddEmptyLines(int _NOofLines)
        {
            try
            {
                var iRowID = dt4Grid.Rows.Count + 1;
                for (var i = 1; i <= _NOofLines; i++)
                {
                    var dr = dt4Grid.NewRow();
                    dr["SNo"] = iRowID;
                    dr["AcctName"] = "";
                    dr["AcctID"] = 0;
                    dr["Amount"] = 0;
                    dr["DrCr"] = "";
                    dr["Particulars"] = "";

                    dt4Grid.Rows.Add(dr);
                    iRowID++;
                }
                dgvInvoice.EndEdit();
                dgvInvoice.Refresh();
                dgvInvoice.Parent.Refresh();
            }
            catch (Exception)
            {
            }
        }


        private void dgvInvoice_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvInvoice.CurrentCell.ColumnIndex == 0 && e.Control is ComboBox)
            {
                var comboBox = e.Control as ComboBox;
                comboBox.SelectedIndexChanged += LastColumnComboSelectionChanged;
            }
        }

        private void LastColumnComboSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                var currentcell = dgvInvoice.CurrentCellAddress;
                var comboBox = sender as DataGridViewComboBoxEditingControl;
                var iItemID = comboBox.SelectedValue.ToString().Trim().Length > 0 ? comboBox.SelectedValue.ToString() : "";
                var dbResData = QueryTable("Select AcctName,AcctID,DebitCredit from tblAccounts Where AcctID = @AcctID", new SqlParameter("@AcctID", iItemID));
                if (dbResData.Rows.Count > 0)
                {
                    dgvInvoice.Rows[currentcell.Y].Cells[3].Value = dbResData.Rows[0]["DebitCredit"].ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Drives data entry as focus moves through a line. Column indexes follow dt4Grid: 0 SNo, 1
        /// AcctName, 2 AcctID (hidden), 3 Amount, 4 DrCr, 5 Particulars. Nothing happens while
        /// IsVoucherLoading is set. Parse failures, such as a DBNull amount, are swallowed.
        /// </summary>
        private void dgvInvoice_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!IsVoucherLoading)
            {
                var iRowID = dgvInvoice.CurrentRow.Index;
                try
                {
                    // The serial number column is skipped by tabbing straight past it.
                    if (e.ColumnIndex < 1)
                    {
                        SendKeys.Send("{Tab}");
                    }
                    else if (e.ColumnIndex == 1)
                    {
                        // The picker opens by itself only from the second line onward, and only
                        // when the line above has a non-zero amount and this line has no account
                        // yet. The first line is filled through F2 or Add Account.
                        if (iRowID > 0)
                        {
                            if (decimal.Parse(dgvInvoice.Rows[iRowID - 1].Cells["Amount"].Value.ToString()) != 0 && dgvInvoice.Rows[iRowID].Cells["AcctName"].Value.ToString().Trim().Length == 0)
                            {
                                SSWindows();
                            }
                        }
                    }
                    else if (e.ColumnIndex > 3)
                    {
                        string mDC;
                        // Reaching Particulars on a line with an amount settles its side. Any text
                        // containing "c" in any case becomes "Cr", and everything else, including
                        // empty, becomes "Dr". For example, "c" gives "Cr" and "d" or "" gives
                        // "Dr".
                        if (e.ColumnIndex == 5)
                        {
                            if (decimal.Parse(dgvInvoice.Rows[iRowID].Cells["Amount"].Value.ToString()) != 0.00m)
                            {
                                mDC = "";
                                mDC = dgvInvoice.Rows[iRowID].Cells["DrCr"].Value.ToString().ToLower().Contains("c") ? "Cr" : "Dr";
                                dgvInvoice.Rows[iRowID].Cells["DrCr"].Value = mDC;
                                if (AutoNaration)
                                {
                                    // Auto narration overwrites whatever Particulars held. For
                                    // example, a Cr line for account "Cash" becomes "By Cash", and
                                    // a Dr line becomes "To Cash".
                                    dgvInvoice.Rows[iRowID].Cells["Particulars"].Value = (mDC.Equals("Cr") ? "By " : "To ") +
                                                                                     dgvInvoice.Rows[iRowID].Cells["AcctName"].Value.ToString();
                                }
                            }
                        }
                        var mAmount = decimal.Parse(dgvInvoice.Rows[iRowID].Cells["Amount"].Value.ToString());
                        // Leaving the amount of a blank line (zero amount, no account) is taken as
                        // the end of entry. It starts a silent save, which only asks for
                        // confirmation if the voucher passes checkEntry. Any other line just
                        // refreshes the totals.
                        if (mAmount == 0.00m && dgvInvoice.Rows[iRowID].Cells["AcctName"].Value.ToString().Trim().Length == 0)
                        {
                            SaveinProc("Auto");
                        }
                        else
                        {
                            CalculateTotal();
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Recomputes debit and credit totals from the grid, shows them, and enables Save only when
        /// they are equal. Returns that equality. Both totals at zero also count as equal, which is
        /// why checkEntry tests midebit separately.
        /// </summary>
        private bool CalculateTotal()
        {
            var isvalids = false;
            decimal mAmount = 0;
            midebit = 0;
            micredit = 0;
            var i = 0;
            foreach (DataGridViewRow row in dgvInvoice.Rows)
            {
                // Every grid line, blank or not, is renumbered from 1 in display order. This keeps
                // SNo continuous after a line is deleted and sets the Sno values that UpdateDBase
                // stores.
                row.Cells["SNo"].Value = i + 1;
                if (row.Cells["Amount"].Value != null)
                {
                    // An emptied amount counts as 0.
                    decimal.TryParse(row.Cells["Amount"].Value.ToString(), out mAmount);
                    // Only positive amounts whose side is exactly "dr" or "cr" in any case are
                    // counted. For example, Dr 500 and Dr 250 against Cr 750 give 750.00 on both
                    // sides, so Save is enabled. A line with side "" or a negative amount is left
                    // out of both totals.
                    if (mAmount > 0)
                    {
                        var mDC = row.Cells["DrCr"].Value.ToString();
                        if (mDC.ToLower().Equals("dr"))
                        {
                            midebit += mAmount;
                        }
                        if (mDC.ToLower().Equals("cr"))
                        {
                            micredit += mAmount;
                        }
                    }
                }
                i += 1;
            }
            lblCredit.Text = micredit.ToString("N2");
            lblDebit.Text = midebit.ToString("N2");
            // The N2 labels can hold group separators, such as 1,250.00. UpdateDBase strips commas
            // before storing the total.
            if (midebit == micredit)
            {
                btnTSVSave.Enabled = true;
                isvalids = true;
            }
            else
            {
                btnTSVSave.Enabled = false;
                isvalids = false;
            }

            return isvalids;
        }

        #endregion

        #region Saving & Deleting
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveinProc("Manual");
        }

        /// <summary>
        /// mode "Manual" (F10 and the Save button) reports why a voucher is rejected. "Auto" (from
        /// CellEnter) fails silently. Both ask for confirmation before writing. Answering No
        /// returns focus to the invoice number.
        /// </summary>
        private void SaveinProc(String mode)
        {
            if (checkEntry(mode))
            {
                if (MessageBox.Show("SAVE", "Want To Save Bill", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    UpdateDBase(mode);
                }
                else
                {
                    tbxInvoiceNo.Focus();
                }
            }
        }

        /// <summary>
        /// Removes the rows of one voucher from its related tables, matched by InvID. With "All"
        /// the tblVouchM master row goes too. Any other value keeps the master, so a modification
        /// can rewrite it under the same InvID. Each DELETE runs on its own connection, and an
        /// exception stops the remaining ones and passes to the caller.
        /// </summary>
        private void DeleteVoucher(string _AllorTran, string mInvID)
        {
            var msSQL = "";
            var iRetVal = 0;
            decimal m_CountInv = 0;
            decimal m_CountInvT = decimal.TryParse(mInvID, out m_CountInv) ? decimal.Parse(mInvID) : 0;

            if (_AllorTran.Equals("All"))
            {
                msSQL = "Delete tblVouchM WHERE InvID=@InvID";
                iRetVal = ExecuteCommand(msSQL, new SqlParameter("@InvID", mInvID));
            }
            msSQL = "DELETE tblVouchO  WHERE InvID=@InvID";
            iRetVal = ExecuteCommand(msSQL, new SqlParameter("@InvID", mInvID));

            msSQL = "DELETE tblVouchT WHERE InvID=@InvID";
            iRetVal = ExecuteCommand(msSQL, new SqlParameter("@InvID", mInvID));

            msSQL = "DELETE tblVouchTrns WHERE InvID=@InvID";
            iRetVal = ExecuteCommand(msSQL, new SqlParameter("@InvID", mInvID));

            msSQL = "DELETE tblVouchR WHERE InvID=@InvID";
            iRetVal = ExecuteCommand(msSQL, new SqlParameter("@InvID", mInvID));

            msSQL = "DELETE tblVouchRem WHERE InvID=@InvID";
            iRetVal = ExecuteCommand(msSQL, new SqlParameter("@InvID", mInvID));

        }

        /// <summary>
        /// Saves the grid as the current voucher. Old postings are undone first in modification
        /// mode. Then each line with an account is written and posted to its account. The form is
        /// cleared to a new voucher at the end, even if some lines failed with a message.
        /// </summary>
        private void UpdateDBase(String mode)
        {
            string msSQL;
            DataTable dbResData;
            Exception ex;
            try
            {
                // Before rewriting an existing voucher, its stored lines are summed per account
                // and side and subtracted from the account totals. For example, two Dr lines of
                // 100 and 50 on one account give one reversal of 150 from TotalDebit. Then the old
                // lines are deleted.
                if (mEntOpt == "M" || mEntOpt == "D")
                {
                    msSQL = "Select  t.DrCr,Sum(t.Amount)as [Amount],t.PartyID ,A.AcctName from tblVoucht as t ";
                    msSQL = msSQL + " Left outer join tblAccounts as A on A.AcctID = t.PartyID ";
                    msSQL = msSQL + "   where InvID = @InvID   group by PartyID,A.AcctName,t.DrCr";

                    dbResData = QueryTable(msSQL, new SqlParameter("@InvID", InvoiceID));
                    if (dbResData.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dbResData.Rows)
                        {
                            UpdatetblAccounts(dr["PartyID"].ToString(), decimal.Parse(dr["Amount"].ToString()),
                                              dr["DrCr"].ToString().ToUpper().Contains("D") ? "DR" : "CR", "Reverse");
                        }
                    }
                    // Only the detail tables are cleared. The master row stays and is updated in
                    // place below.
                    DeleteVoucher("Trans", InvoiceID);
                }


            }
            catch (Exception ex1)
            {
                ex = ex1;
                MessageBox.Show(ex.Message);
            }


            bool IsMasterWritten = false;
            // Every grid line with a non-blank account name is written and posted, whatever its
            // amount. Lines without an account are skipped.
            for (var i = 0; i <= dgvInvoice.Rows.Count - 1; i++)
            {
                var IsIrVaildAC = false;
                if (dgvInvoice.Rows[i].Cells["AcctName"].Value != null && !dgvInvoice.Rows[i].Cells["AcctName"].Value.ToString().Trim().Equals("") && dgvInvoice.Rows[i].Cells["AcctName"].Value.ToString().Length > 0)
                {
                    IsIrVaildAC = true;
                }
                else
                {
                    IsIrVaildAC = false;
                }

                var msResult = "";
                if (IsIrVaildAC)
                {
                    try
                    {
                        // The master record is written while handling the first grid row that
                        // has an account, before any detail rows. In addition mode the new InvID
                        // is read back right after that, because every detail row stores it.
                        if (!IsMasterWritten)
                        {
                            IsMasterWritten = true;
                            DataTable FnV;
                            if (mEntOpt == "A" || mEntOpt == "M")
                            {
                                FnV = new DataTable("FnV");
                                FnV.Columns.Add("FldName", typeof(string));
                                FnV.Columns.Add("FldVal", typeof(string));

                                FnV.Rows.Add(Datas.ReturnDataRow(FnV, "InvoiceNo", tbxInvoiceNo.Text));
                                // The credit total from the label is the voucher amount, with
                                // commas removed so "1,250.00" is passed as "1250.00". checkEntry
                                // has just refreshed the label through CalculateTotal.
                                FnV.Rows.Add(Datas.ReturnDataRow(FnV, "Amount", lblCredit.Text.Replace(",", "")));
                                FnV.Rows.Add(Datas.ReturnDataRow(FnV, "NetAmount", lblCredit.Text.Replace(",", "")));
                                FnV.Rows.Add(Datas.ReturnDataRow(FnV, "InvoiceCode", InvoiceCode));
                                FnV.Rows.Add(Datas.ReturnDataRow(FnV, "InvoiceMode", InvoiceMode));
                                FnV.Rows.Add(Datas.ReturnDataRow(FnV, "InvoiceType", InvoiceType));

                                FnV.Rows.Add(Datas.ReturnDataRow(FnV, "InvoiceDate ", dtpInvDate.Value.ToString("yyyyMMdd HH:mm:ss"), "D"));

                                // In addition mode no filter is passed. In modification mode the
                                // master row is selected by " InvID=" plus the current id. The new
                                // InvID is then looked up by code, number and type, so the detail
                                // rows below carry it.
                                msResult = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchM", ref FnV, TELRIBEX.ConnStrLOC, mEntOpt, (mEntOpt == "A" ? "" : " InvID=" + InvoiceID));
                                if (mEntOpt == "A")
                                {
                                    InvoiceID = MyLocal.GetInvoiceID(TELRIBEX.ConnStrLOC, InvoiceCode, tbxInvoiceNo.Text.Trim(), InvoiceType).ToString();
                                }
                            }
                        }

                        if (mEntOpt == "A" || mEntOpt == "M")
                        {

                            DataTable FnV;
                            FnV = new DataTable("FnV");
                            FnV.Columns.Add("FldName", typeof(string));
                            FnV.Columns.Add("FldVal", typeof(string));

                            FnV.Rows.Add(Datas.ReturnDataRow(FnV, "InvID", InvoiceID));
                            FnV.Rows.Add(Datas.ReturnDataRow(FnV, "InvoiceNo", tbxInvoiceNo.Text));
                            FnV.Rows.Add(Datas.ReturnDataRow(FnV, "PartyID", dgvInvoice.Rows[i].Cells["AcctID"].Value.ToString()));
                            FnV.Rows.Add(Datas.ReturnDataRow(FnV, "InvoiceDate", dtpInvDate.Value.ToString("yyyyMMdd HH:mm:ss"), "D"));
                            FnV.Rows.Add(Datas.ReturnDataRow(FnV, "Amount", dgvInvoice.Rows[i].Cells["Amount"].Value.ToString()));
                            FnV.Rows.Add(Datas.ReturnDataRow(FnV, "NetAmount", dgvInvoice.Rows[i].Cells["Amount"].Value.ToString()));
                            // Only the first letter of the side is stored, so "Dr" becomes "D" and
                            // "Cr" becomes "C". The loaders add "r" back. An empty side throws
                            // here, and the line is skipped with a message.
                            FnV.Rows.Add(Datas.ReturnDataRow(FnV, "DrCr", dgvInvoice.Rows[i].Cells["DrCr"].Value.ToString().Substring(0, 1), "S"));
                            FnV.Rows.Add(Datas.ReturnDataRow(FnV, "InvoiceCode", InvoiceCode));
                            FnV.Rows.Add(Datas.ReturnDataRow(FnV, "ItemDesc", dgvInvoice.Rows[i].Cells["Particulars"].Value.ToString()));
                            FnV.Rows.Add(Datas.ReturnDataRow(FnV, "Sno", dgvInvoice.Rows[i].Cells["Sno"].Value.ToString()));
                            FnV.Rows.Add(Datas.ReturnDataRow(FnV, "InvoiceType", InvoiceType));

                            // Detail rows are always added as new rows, even in modification mode,
                            // because the old ones were deleted by DeleteVoucher("Trans") above.
                            msResult = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchT", ref FnV, TELRIBEX.ConnStrLOC, "A");
                        }
                        var mTotAmt = decimal.Parse(dgvInvoice.Rows[i].Cells["Amount"].Value.ToString());
                        // Account totals are raised row by row with the same side text the grid
                        // shows. An exception on one row is shown and the loop moves on to the
                        // next row.
                        UpdatetblAccounts(dgvInvoice.Rows[i].Cells["AcctID"].Value.ToString(), mTotAmt, dgvInvoice.Rows[i].Cells["DrCr"].Value.ToString(), "");
                    }
                    catch (Exception ex1)
                    {
                        ex = ex1;
                        MessageBox.Show(ex.Message);
                    }

                }
            }
            // Clearing also gives the next new voucher number, so a second save of the same data
            // would not overwrite this voucher.
            ClearAll();
        }

        /// <summary>
        /// Adds or, when _for is "reverse" in any case, subtracts Amount from one account's running
        /// total. A side equal to "DR" in any case goes to TotalDebit, and any other text,
        /// including "", goes to TotalCredit. Errors are shown and not rethrown.
        /// </summary>
        private void UpdatetblAccounts(String AcctID, decimal Amount, String DrCr, String _for)
        {
            try
            {
                string qUpdtCashOB = "";
                int rResult;
                if (_for.ToLower() == "reverse")
                {
                    qUpdtCashOB = "Update tblAccounts SET " + (DrCr.ToUpper().Equals("DR") ? "TotalDebit = TotalDebit - " : "TotalCredit=TotalCredit - ") +
                                  "@Amount WHERE AcctID = @AcctID";
                    rResult = ExecuteCommand(qUpdtCashOB, new SqlParameter("@Amount", Amount), new SqlParameter("@AcctID", AcctID));
                }
                else
                {
                    qUpdtCashOB = "Update tblAccounts SET " + (DrCr.ToUpper().Equals("DR") ? "TotalDebit = TotalDebit + " : "TotalCredit=TotalCredit + ") +
                                  "@Amount WHERE AcctID = @AcctID";
                    rResult = ExecuteCommand(qUpdtCashOB, new SqlParameter("@Amount", Amount), new SqlParameter("@AcctID", AcctID));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Validates before saving, in this order: the date must fall within the financial year
        /// bounds (inclusive), the totals must balance, and there must be a non-zero debit.
        /// Messages appear only in "manual" mode. The balance check must run before the zero test
        /// because it refreshes midebit.
        /// </summary>
        private bool checkEntry(String checkMode)
        {
            var breturn = false;
            if (dtpInvDate.Value < TELRIBEX.mvpFYSDate || dtpInvDate.Value > TELRIBEX.mvpFYEDate)
            {
                if (checkMode.ToLower().Equals("manual"))
                {
                    MessageBox.Show("JV Date out of current financial year range");
                    dtpInvDate.Focus();
                }
                return false;
            }
            if (!CalculateTotal())
            {
                if (checkMode.ToLower().Equals("manual"))
                {
                    MessageBox.Show("Debit-Credit MisMatch");
                }
                return false;
            }
            // A grid with no counted lines balances at 0.00 against 0.00, so this test rejects it.
            if (midebit == 0)
            {
                if (checkMode.ToLower().Equals("manual"))
                {
                    MessageBox.Show("No Transactions Added");
                }
                return false;
            }

            return true;
        }

        #endregion

        #region Normal Form Events

        /// <summary>
        /// Refreshes the weekday label after the date is edited. ClearAll sets it for the default
        /// date.
        /// </summary>
        private void dtpInvDate_Leave(object sender, EventArgs e)
        {
            lblWDofInvDate.Text = MyLocal.ShowDayofWeek(dtpInvDate.Value);
        }

        #endregion

        #region Toolstips Events
        private void btnTSMP_Click(object sender, EventArgs e)
        {
            NavigateVoucher("Prev");
        }

        private void btnTSMF_Click(object sender, EventArgs e)
        {
            NavigateVoucher("First");
        }

        private void btnTSMN_Click(object sender, EventArgs e)
        {
            NavigateVoucher("Next");
        }

        private void btnTSML_Click(object sender, EventArgs e)
        {
            NavigateVoucher("Last");
        }

        /// <summary>
        /// Moves to the first, previous, next or last voucher of this type and code, after a
        /// warning that unsaved edits are lost. Only Yes continues. No and Cancel both leave the
        /// form unchanged.
        /// </summary>
        public void NavigateVoucher(string _For)
        {
            if (MessageBox.Show("Change Made in the current Voucher Will not be saved , Continue Anyway", "Continue", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // The form switches to modification mode only when a voucher is found. Otherwise
                // it stays in the mode it had.
                var mAutoID = GetInvoiceAID(_For);
                if (mAutoID == 0)
                {
                    MessageBox.Show("Reached at the limit... Can't navigate further");
                }
                else
                {
                    mEntOpt = "M";
                    LoadInvoiceValues(tbxInvoiceNo.Text, mAutoID);

                }
            }
        }

        /// <summary>
        /// Opens one stored voucher: loads its header and lock state, fills the grid from its
        /// tblVouchT lines, pads the blank lines and recomputes totals. With _InvID 0 the voucher
        /// is found by code and number. Otherwise it is found by InvID and _InvNo is ignored.
        /// </summary>
        private void LoadInvoiceValues(string _InvNo, decimal _InvID)
        {
            var msSQL = "Select InvoiceDate,InvoiceNo,NetAmount,InvID,IsLocked from tblVouchM ";
            if (_InvID == 0)
            {
                msSQL = msSQL + " WHERE InvoiceCode=@InvoiceCode AND InvoiceNo=@InvoiceNo";
            }
            else
            {
                msSQL = msSQL + " WHERE InvID=@InvID";
            }

            var readonlymode = false;

            var IsInvoiceExsist = false;
            // All three parameters are always supplied, and the query uses only the ones its WHERE
            // clause names.
            DataTable dbResData = QueryTable(msSQL, new SqlParameter("@InvoiceCode", InvoiceCode), new SqlParameter("@InvoiceNo", _InvNo), new SqlParameter("@InvID", _InvID));
            if (dbResData != null)
            {
                if (dbResData.Rows.Count > 0)
                {
                    IsInvoiceExsist = true;
                    tbxInvoiceNo.Text = dbResData.Rows[0]["InvoiceNo"].ToString();
                    // The stored net amount is shown as both totals, because a saved voucher
                    // balanced. CalculateTotal replaces these once the lines are loaded. If the
                    // voucher has no lines, the labels keep this value and the grid keeps its
                    // previous contents.
                    lblCredit.Text = dbResData.Rows[0]["NetAmount"].ToString();
                    lblDebit.Text = dbResData.Rows[0]["NetAmount"].ToString();
                    InvoiceID = dbResData.Rows[0]["InvID"].ToString();
                    tsbLockUnlockInv.Text = dbResData.Rows[0]["IsLocked"].ToString().Equals("True") ? "UnLock" : "Lock";
                    // The stored flag is compared with "True" as text, so only a true bit value
                    // locks the controls.
                    readonlymode = dbResData.Rows[0]["IsLocked"].ToString().Equals("True") ? true : false;
                    setControlersforLockUnlockInvoice(readonlymode);
                    try
                    {
                        // A date that does not parse leaves the picker on its previous value.
                        dtpInvDate.Value = DateTime.Parse(dbResData.Rows[0]["InvoiceDate"].ToString());
                    }
                    catch (Exception) //'Incorrerct Date in DB
                    {
                    }
                }
                else
                {
                    MessageBox.Show("Invoice is Empty...");
                }
            }
            else
            {
                MessageBox.Show("Something Went Wrong while Loading Invoice");
            }

            if (IsInvoiceExsist)
            {
                if (InvoiceID.Trim().Length > 0)
                {
                    msSQL = "Select A.AcctName,T.NetAmount,T.ItemDesc,T.Sno,T.PartyID,T.DrCr From tblVouchT as T Left Outer Join tblAccounts as A on A.AcctID = T.PartyID ";
                    msSQL += " WHERE InvID = @InvID";

                    var dbResData1 = QueryTable(msSQL, new SqlParameter("@InvID", InvoiceID));
                    if (dbResData1 != null)
                    {
                        if (dbResData1.Rows.Count > 0)
                        {
                            // Stored lines replace the whole grid. Each column is copied only when
                            // its text is non-empty, and otherwise defaults to 0 or "".
                            dt4Grid.Rows.Clear();
                            foreach (DataRow dr in dbResData1.Rows)
                            {
                                var dr1 = dt4Grid.NewRow();
                                if (!string.IsNullOrEmpty(dr["Sno"].ToString()))
                                {
                                    dr1["Sno"] = decimal.Parse(dr["Sno"].ToString());
                                }
                                else
                                {
                                    dr1["Sno"] = 0;
                                }
                                if (!string.IsNullOrEmpty(dr["DrCr"].ToString()))
                                {
                                    // The stored side is one letter, so "D" is shown as "Dr" and
                                    // "C" as "Cr", matching what CalculateTotal counts.
                                    dr1["DrCr"] = dr["DrCr"].ToString() + "r";
                                }
                                else
                                {
                                    dr1["DrCr"] = "";
                                }
                                if (!string.IsNullOrEmpty(dr["ItemDesc"].ToString()))
                                {
                                    dr1["Particulars"] = dr["ItemDesc"].ToString();
                                }
                                else
                                {
                                    dr1["Particulars"] = "";
                                }
                                if (!string.IsNullOrEmpty(dr["NetAmount"].ToString()))
                                {
                                    dr1["Amount"] = decimal.Parse(dr["NetAmount"].ToString());
                                }
                                else
                                {
                                    dr1["Amount"] = 0;
                                }
                                if (!string.IsNullOrEmpty(dr["PartyID"].ToString()))
                                {
                                    dr1["AcctID"] = decimal.Parse(dr["PartyID"].ToString());
                                }
                                else
                                {
                                    dr1["AcctID"] = 0;
                                }
                                if (!string.IsNullOrEmpty(dr["AcctName"].ToString()))
                                {
                                    dr1["AcctName"] = dr["AcctName"].ToString();
                                }
                                else
                                {
                                    dr1["AcctName"] = 0;
                                }
                                dt4Grid.Rows.Add(dr1);
                            }
                            if (IsInvoiceExsist)
                            {
                                // Pads up to ROWSININVOICE. For example, 5 stored lines get 15
                                // blank ones. When there are more than ROWSININVOICE lines, the
                                // difference is negative and a full ROWSININVOICE blank lines are
                                // added instead, so 23 lines get 20 more.
                                AddEmptyLines(ROWSININVOICE - dt4Grid.Rows.Count < 0 ? ROWSININVOICE : ROWSININVOICE - dt4Grid.Rows.Count);
                                // The binding is reset to null first so the grid rebuilds its
                                // columns from dt4Grid. SetGrid then restores the layout.
                                dgvInvoice.DataSource = null;
                                dgvInvoice.DataSource = dt4Grid;
                                SetGrid();
                                dgvInvoice.Refresh();

                                Application.DoEvents();
                                CalculateTotal();
                                Application.DoEvents();
                                Text = InvoiceName + " ( Updation )";
                            }
                            else
                            {
                                InitializeVariables();
                                ClearAll();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the InvID to navigate to within the current type and code, or 0 when there is
        /// none. First and Last take the lowest and highest InvID. Prev and Next take the nearest
        /// InvID below or above the current one.
        /// </summary>
        private decimal GetInvoiceAID(string For)
        {
            decimal innterInvID = 0;
            var mStrL = "";

            mStrL = "Select top(1) InvID from tblVouchM where InvoiceType = @InvoiceType and InvoiceCode = @InvoiceCode";
            // An InvoiceID that is empty or not a number counts as 0, which means a new, unsaved
            // voucher.
            var binnerInvID = decimal.TryParse(InvoiceID, out innterInvID) ? decimal.Parse(InvoiceID) : 0;

            if (For.ToLower().Equals("first"))
            {
                mStrL += "  order by InvID ";
            }
            else if (For.ToLower().Equals("last"))
            {
                mStrL += "  order by InvID Desc";
            }
            else if (binnerInvID > 0)
            {
                // For example, from InvID 42, Prev finds the highest InvID below 42 and Next the
                // lowest above 42.
                if (For.ToLower().Equals("prev"))
                {
                    mStrL = mStrL + " and InvID < @InvID  order by InvID Desc";
                }
                else if (For.ToLower().Equals("next"))
                {
                    mStrL = mStrL + " and InvID > @InvID  order by InvID ";
                }
            }
            else if (binnerInvID == 0)
            {
                // With no current voucher, Prev goes to the latest voucher. Next shows its own
                // message and returns 0, and NavigateVoucher then shows its limit message as well.
                if (For.ToLower().Equals("prev"))
                {
                    mStrL += " order by InvID Desc";
                }
                else if (For.ToLower().Equals("next"))
                {
                    MessageBox.Show("Next Invoice Not Available");
                    return 0;
                }
            }
            var mAutoID = decimal.Parse("0");
            // @InvID is always passed, even when the query built above does not use it.
            var dbResData = QueryTable(mStrL, new SqlParameter("@InvoiceType", InvoiceType), new SqlParameter("@InvoiceCode", InvoiceCode), new SqlParameter("@InvID", binnerInvID));
            if (dbResData != null)
            {
                if (dbResData.Rows.Count > 0)
                {
                    mAutoID = decimal.Parse(dbResData.Rows[0]["InvID"].ToString());
                }
            }
            return mAutoID;
        }

        #endregion

        #region Tool-Strip Button Events

        private void btnSTList_Click(object sender, EventArgs e)
        {
            ShowSearchBillWindows();
        }

        /// <summary>
        /// Shows or hides the search panel. Each call resets the From date to the start of the
        /// financial year. When shown, the panel is brought to the front, centred horizontally and
        /// focused on the party name box. The search mode in msInvSearchMode is left unchanged.
        /// </summary>
        private void ShowSearchBillWindows()
        {
            dtpSrchDateFrom.Value = TELRIBEX.mvpFYSDate;
            lblSearchVouchNo.Visible = true;
            tbxSearchVouchNo.Visible = true;
            if (grpbxSearchBill.Visible)
            {
                grpbxSearchBill.Visible = false;
            }
            else
            {
                grpbxSearchBill.Visible = true;
                Application.DoEvents();
                grpbxSearchBill.BringToFront();
                CenterGroupBoxes(grpbxSearchBill);
                tbxSrchAcctName.Focus();
            }
        }

        /// <summary>
        /// Centres horizontally only. For example, a form 1000 wide and a box 320 wide give Left =
        /// 500 − 160 = 340. Top is unchanged.
        /// </summary>
        private void CenterGroupBoxes(Control ctrl)
        {
            ctrl.Left = Width / 2 - ctrl.Width / 2;
        }

        private void btnSearchBill_Click(object sender, EventArgs e)
        {
            LoadSearchGrid();
        }

        /// <summary>
        /// Lists vouchers of the current code and type, newest first, within the chosen dates and
        /// optional amount range. The panel grows to show results or shrinks to show a "not found"
        /// message.
        /// </summary>
        private void LoadSearchGrid()
        {
            string tblNamePostFix = "";
            tblNamePostFix = "Vouch";

            lblSearchMessage.Text = "";
            dgvSearchBill.DataSource = null;
            var msSql = "";

            // The constant tblName column carries the table stem to each result row. The date is
            // converted with style 106, which gives day, abbreviated month and year.
            msSql = " Select '" + tblNamePostFix +
                    "' as tblName,M.InvID,M.InvoiceNo,Convert(Nvarchar,M.InvoiceDate,106) as [Invoice Date], A.AcctName as PartyName,M.NetAmount,M.ReverseCharges as [Rev charge] From tbl" + tblNamePostFix + "M as M ";
            msSql += " Left outer Join tblAccounts as A on M.PartyID = A.AcctID ";
            // The voucher number box is matched as a substring, so an empty box matches every
            // number. For example, "12" matches 12, 112 and 120.
            msSql += " WHERE M.InvoiceCode = @InvoiceCode AND M.InvoiceType = @InvoiceType AND M.InvoiceNo like '%' + @VouchNo + '%' AND ";
            // The amount range applies only when the upper bound is above 0. A From value alone is
            // ignored. The bounds are written with the invariant culture so the decimal point is
            // always ".".
            if(nudSearchTo.Value > 0)
            {
                msSql += " (M.Amount BETWEEN  " + nudSearchFrom.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND " + nudSearchTo.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ") AND ";
            }
            // The upper bound is one second short of a day after @Todt. dtpSrchDateTo.Value is cut
            // to midnight, so that covers the whole To day up to 23:59:59.
            msSql += " M.InvoiceDate between @Fromdt AND DATEADD(second , -1, DateAdd(Day,1, @Todt))  order by M.InvoiceDate desc";
            try
            {
                var ds = QueryTable(msSql,
                    new SqlParameter("@InvoiceCode", SqlDbType.NVarChar) { Value = (object)InvoiceCode ?? DBNull.Value },
                    new SqlParameter("@InvoiceType", SqlDbType.NVarChar) { Value = (object)InvoiceType ?? DBNull.Value },
                    new SqlParameter("@VouchNo", SqlDbType.NVarChar) { Value = tbxSearchVouchNo.Text },
                    new SqlParameter("@Fromdt", SqlDbType.DateTime) { Value = dtpSrchDateFrom.Value.Date },
                    new SqlParameter("@Todt", SqlDbType.DateTime) { Value = dtpSrchDateTo.Value.Date });

                // Results widen the panel and the grid. InvID and tblName are hidden but stay
                // available to the double-click handler.
                if (ds.Rows.Count > 0)
                {
                    dgvSearchBill.DataSource = ds;
                    dgvSearchBill.Visible = true;
                    dgvSearchBill.Columns["InvID"].Visible = false;
                    dgvSearchBill.Columns["tblName"].Visible = false;
                    dgvSearchBill.Columns["InvoiceNo"].Width = 50;
                    dgvSearchBill.Columns["InvoiceNo"].HeaderText = "Vch No";
                    grpbxSearchBill.Width = 500;
                    grpbxSearchBill.Height = 450;
                    dgvSearchBill.Width = 470;
                    dgvSearchBill.Height = 270;
                }
                else
                {
                    grpbxSearchBill.Width = 320;
                    grpbxSearchBill.Height = 200;

                    dgvSearchBill.Visible = false;
                    lblSearchMessage.Text = "No Invoice Found.";
                }
                lblSearchNOR.Text = "Records : " + ds.Rows.Count;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvSearchBill_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string tblName = "";
            tblName = dgvSearchBill.CurrentRow.Cells["tblName"].Value.ToString();
            // In copy mode the chosen voucher's lines are loaded into the grid, and the entry mode
            // and the voucher being entered stay as they were. Otherwise the voucher itself is
            // opened for editing.
            if (msInvSearchMode.ToLower().Contains("copy"))
            {
                FillGrid2Copy(dgvSearchBill.CurrentRow.Cells["InvID"].Value.ToString());
            }
            else
            {
                InvoiceID = dgvSearchBill.CurrentRow.Cells["InvID"].Value.ToString();
                mEntOpt = "M";
                tbxInvoiceNo.Text = dgvSearchBill.CurrentRow.Cells["InvoiceNo"].Value.ToString();
                LoadInvoiceValues(tbxInvoiceNo.Text, decimal.Parse(InvoiceID));
            }
            grpbxSearchBill.Visible = false;
        }

        /// <summary>
        /// Copies another voucher's lines into the grid, with the same column mapping and padding
        /// as LoadInvoiceValues. InvoiceID, the entry mode and the voucher number are left alone.
        /// In addition mode, saving therefore creates a new voucher with the copied lines. A
        /// voucher with no lines leaves the grid unchanged.
        /// </summary>
        private void FillGrid2Copy(string mInvID2Copy)
        {
            if (mInvID2Copy.Trim().Length > 0)
            {
                var msSQL = "Select A.AcctName,T.NetAmount,T.ItemDesc,T.Sno,T.PartyID,T.DrCr From tblVouchT as T Left Outer Join tblAccounts as A on A.AcctID = T.PartyID ";
                msSQL += " WHERE InvID = @InvID";

                var dbResData1 = QueryTable(msSQL, new SqlParameter("@InvID", mInvID2Copy));
                if (dbResData1 != null)
                {
                    if (dbResData1.Rows.Count > 0)
                    {
                        // The current grid contents are discarded in favour of the copied lines.
                        dt4Grid.Rows.Clear();
                        foreach (DataRow dr in dbResData1.Rows)
                        {
                            var dr1 = dt4Grid.NewRow();
                            if (!string.IsNullOrEmpty(dr["Sno"].ToString()))
                            {
                                dr1["Sno"] = decimal.Parse(dr["Sno"].ToString());
                            }
                            else
                            {
                                dr1["Sno"] = 0;
                            }
                            if (!string.IsNullOrEmpty(dr["DrCr"].ToString()))
                            {
                                dr1["DrCr"] = dr["DrCr"].ToString() + "r";
                            }
                            else
                            {
                                dr1["DrCr"] = "";
                            }
                            if (!string.IsNullOrEmpty(dr["ItemDesc"].ToString()))
                            {
                                dr1["Particulars"] = dr["ItemDesc"].ToString();
                            }
                            else
                            {
                                dr1["Particulars"] = "";
                            }
                            if (!string.IsNullOrEmpty(dr["NetAmount"].ToString()))
                            {
                                dr1["Amount"] = decimal.Parse(dr["NetAmount"].ToString());
                            }
                            else
                            {
                                dr1["Amount"] = 0;
                            }
                            if (!string.IsNullOrEmpty(dr["PartyID"].ToString()))
                            {
                                dr1["AcctID"] = decimal.Parse(dr["PartyID"].ToString());
                            }
                            else
                            {
                                dr1["AcctID"] = 0;
                            }
                            if (!string.IsNullOrEmpty(dr["AcctName"].ToString()))
                            {
                                dr1["AcctName"] = dr["AcctName"].ToString();
                            }
                            else
                            {
                                dr1["AcctName"] = 0;
                            }
                            dt4Grid.Rows.Add(dr1);
                        }
                        AddEmptyLines(ROWSININVOICE - dt4Grid.Rows.Count < 0 ? ROWSININVOICE : ROWSININVOICE - dt4Grid.Rows.Count);
                        dgvInvoice.DataSource = null;
                        dgvInvoice.DataSource = dt4Grid;
                        SetGrid();
                        dgvInvoice.Refresh();

                        Application.DoEvents();
                        CalculateTotal();
                        Application.DoEvents();
                        Text = InvoiceName + " ( Updation )";
                    }
                }
            }
        }

        /// <summary>
        /// Same as F8: discards the current entry and starts a new voucher.
        /// </summary>
        private void btnSTNew_Click(object sender, EventArgs e)
        {
            ClearAll();
            dtpInvDate.Focus();
            Application.DoEvents();
        }

        private void btnTSDelete_Click(object sender, EventArgs e)
        {
            DeleteInv();
        }

        /// <summary>
        /// Deletion needs a loaded voucher, since mode "A" means nothing is loaded. It is refused
        /// for the "USER" group in any case. After the first confirmation, DelInvoice asks again
        /// before anything is removed.
        /// </summary>
        private void DeleteInv()
        {
            if (mEntOpt == "A")
            {
                MessageBox.Show("Please Select the Invoice First");
            }
            else
            {
                if (TELRIBEX.LOCAL_USER_GROUP.ToUpper().Equals("USER"))
                {
                    MessageBox.Show("Un-Suffcient Rights");
                }
                else
                {
                    if (MessageBox.Show("Delete", "Are You Sure Want To Delete THE COMPLETE INVOICE", MessageBoxButtons.YesNo) ==
                        DialogResult.Yes)
                    {
                        DelInvoice(tbxInvoiceNo.Text);
                        tbxInvoiceNo.Focus();
                    }
                }
            }


        }

        /// <summary>
        /// Reverses the voucher's account postings and then deletes all of its rows, then returns
        /// to a new voucher. _InvNo is only checked for being non-empty. The rows removed are
        /// chosen by InvoiceID.
        /// </summary>
        private void DelInvoice(string _InvNo)
        {
            if (string.IsNullOrEmpty(_InvNo))
            {

            }
            else
            {
                if (MessageBox.Show("DELETE", "Are You Sure Want To Delete The COMPLETE INVOICE ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Same per-account, per-side reversal as UpdateDBase, so deleting a voucher
                    // takes its amounts back out of TotalDebit and TotalCredit.
                    var msSQL = "Select  t.DrCr,Sum(t.Amount)as [Amount],t.PartyID ,A.AcctName from tblVoucht as t ";
                    msSQL = msSQL + " Left outer join tblAccounts as A on A.AcctID = t.PartyID ";
                    msSQL = msSQL + "   where InvID = @InvID   group by PartyID,A.AcctName,t.DrCr";
                    var dbResData = QueryTable(msSQL, new SqlParameter("@InvID", InvoiceID));
                    if (dbResData.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dbResData.Rows)
                        {
                            UpdatetblAccounts(dr["PartyID"].ToString(), decimal.Parse(dr["Amount"].ToString()),
                                              dr["DrCr"].ToString().ToUpper().Contains("D") ? "DR" : "CR", "Reverse");
                        }
                    }
                    // "All" also removes the tblVouchM master row.
                    DeleteVoucher("All", InvoiceID);
                    ClearAll();
                }
            }
        }

        private void btnCancelSearch_Click(object sender, EventArgs e)
        {
            grpbxSearchBill.Visible = false;
        }

        #endregion

        /// <summary>
        /// Removes the current line from dt4Grid and rebinds. CalculateTotal then renumbers the
        /// remaining lines and refreshes the totals. Blank lines are not added back, so the grid
        /// ends up one line shorter.
        /// </summary>
        private void btnTSVDeleteRow_Click(object sender, EventArgs e)
        {
            if (!dgvInvoice.CurrentRow.IsNewRow)
            {
                if (MessageBox.Show("Are You Sure Want To Delete The Current Line", "Delete", MessageBoxButtons.YesNo) ==
                    DialogResult.Yes)
                {
                    dt4Grid.Rows[dgvInvoice.CurrentRow.Index].Delete();
                    dgvInvoice.DataSource = null;
                    dgvInvoice.DataSource = dt4Grid;
                    SetGrid();
                    CalculateTotal();
                }
            }
        }

        /// <summary>
        /// Closes the form and then disposes it, so it cannot be shown again.
        /// </summary>
        private void ToolStripRClose_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        /// <summary>
        /// Only changes future auto narrations. Particulars already filled are kept.
        /// </summary>
        private void tsbVAutoNaration_Click(object sender, EventArgs e)
        {
            AutoNaration = !AutoNaration;
            tsbVAutoNaration.Checked = AutoNaration;
            tsbVAutoNaration.Text = "Auto Naration " + (AutoNaration ? "ON" : "OFF");
        }

        /// <summary>
        /// Locks or unlocks the current voucher in both tblVouchM and tblVouchT. Groups "man" and
        /// "dev" toggle according to the button text ("Lock" sets 1, anything else 0). Every other
        /// group can only set 1.
        /// </summary>
        private void tsbLockUnlockInv_Click(object sender, EventArgs e)
        {
            var msSQL = "";
            var IsPassword = "";

            if (TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("man") || TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("dev"))
            {
                IsPassword = tsbLockUnlockInv.Text.ToLower().Equals("lock") ? "1" : "0";
            }
            else
            {
                IsPassword = "1";
            }

            // Builds new parameter objects for each command, because a SqlParameter added to one
            // SQL Server command cannot be added to another.
            Func<SqlParameter[]> keyParams = () => new[]
            {
                new SqlParameter("@InvID", m_InvoiceID),
                new SqlParameter("@InvoiceCode", InvoiceCode),
                new SqlParameter("@InvoiceType", InvoiceType),
                new SqlParameter("@InvoiceNo", tbxInvoiceNo.Text)
            };

            // The voucher is chosen by InvID when one is loaded. Otherwise it is chosen by code,
            // type and the number in the box. The flag value is only ever the text "1" or "0".
            msSQL = "Update tblVouchM set IsLocked = " + IsPassword + " where " + (!string.IsNullOrEmpty(m_InvoiceID.ToString()) ? " InvID = @InvID" : "InvoiceCode = @InvoiceCode and InvoiceType = @InvoiceType and InvoiceNo = @InvoiceNo");
            var iRetVal = ExecuteCommand(msSQL, keyParams());

            msSQL = "Update tblVouchT set IsLocked = " + IsPassword + " where " + (!string.IsNullOrEmpty(m_InvoiceID.ToString()) ? " InvID = @InvID" : "InvoiceCode = @InvoiceCode and InvoiceType = @InvoiceType and InvoiceNo = @InvoiceNo");
            iRetVal = ExecuteCommand(msSQL, keyParams());

            // The screen changes only when the tblVouchT update touched at least one row. A
            // voucher with no stored lines therefore keeps its previous lock display.
            if (iRetVal > 0)
            {
                tsbLockUnlockInv.Text = IsPassword == "1" ? "UnLock" : "Lock";
                pictureBox1.Visible = IsPassword == "1" ? true : false;
                setControlersforLockUnlockInvoice(IsPassword == "1" ? true : false);
            }
        }

        /// <summary>
        /// Applies a lock state to the screen: button text and availability, overlay picture, the
        /// header group, and Save and Delete. The grid itself is not disabled.
        /// </summary>
        private void setControlersforLockUnlockInvoice(Boolean IsLocked)
        {
            // Only "man" and "dev" can unlock, so a locked voucher turns the lock button off for
            // every other group. Every group gets the overlay and the read-only controls.
            tsbLockUnlockInv.Enabled = !IsLocked || TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("man") || TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("dev");
            tsbLockUnlockInv.Text = IsLocked ? "UnLock" : "Lock";
            pictureBox1.Visible = IsLocked;
            grpbxInvDetail.Enabled = !IsLocked;
            btnTSVSave.Enabled = !IsLocked;
            btnTSVDeleteInvoice.Enabled = !IsLocked;
            if (IsLocked)
            {
                // The overlay becomes a square as tall as the grid and is centred across it at its
                // top. For example, a grid 827 wide and 389 tall gives a 389 square at Left = 413
                // − 194 = 219.
                pictureBox1.Width = dgvInvoice.Height;
                pictureBox1.Height = dgvInvoice.Height;
                pictureBox1.Left = (dgvInvoice.Width / 2) - (pictureBox1.Width / 2);
                pictureBox1.Top = dgvInvoice.Top;
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                Activate();
                Focus();
            }
        }

        /// <summary>
        /// Opens the search in copy mode, so double-clicking a result copies its lines rather than
        /// opening it. The mode stays until F5 resets it.
        /// </summary>
        private void tsbVCopyFrom_Click(object sender, EventArgs e)
        {
            msInvSearchMode = "copy";
            ShowSearchBillWindows();
        }

        /// <summary>
        /// Picks the help page from the voucher type in any case: JRV and CON have their own pages,
        /// and every other type gets "NoHelp". The page name is appended to TELRIBEX.mvpHelpURL,
        /// and the window opens as a child of this form's MDI parent.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            string Url = ""; ;
            switch (InvoiceType.ToUpper())
            {
                case "JRV":
                    Url = "Journal";
                    break;
                case "CON":
                    Url = "Contra";
                    break;
                default:
                    Url = "NoHelp";
                    break;
            }
            var HelpFrm = new CASE.tools.frmHelpWIndow() { Heading = "Vouchers", URL = TELRIBEX.mvpHelpURL + Url, MdiParent = MdiParent };
            HelpFrm.Show();
        }

        /// <summary>
        /// Same as F2: opens the account picker for the current line.
        /// </summary>
        private void tsbVAddAccount_Click(object sender, EventArgs e)
        {
            SSWindows();
        }
    }
}
