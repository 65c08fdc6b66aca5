/*
 * Records cash and bank payment or receipt vouchers. Each save writes one master row to tblVouchM,
 * two balancing rows to tblVouchT (SNo 0 for the party, SNo 1 for the cash or bank account) and
 * one row to tblVouchRem. It then moves the TotalDebit/TotalCredit totals in tblAccounts and, when
 * a bill is referenced, that bill's AdjustAmt. The load handler reads the voucher master settings,
 * fills the account lists and calls ClearAll, which sets mEntOpt to "A". Loading a saved voucher
 * sets mEntOpt to "M" and keeps its amount and account IDs, so a later save or delete can reverse
 * them first. The IsVchLoading flag stops the focus handlers from reloading data while code fills
 * the fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Drawing;
using CASE.classes;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CASE.Masters;

namespace CASE.Transections
{
	public partial class frmPayRecVoucher : Form
	{

        public frmPayRecVoucher()
		{
            InitializeComponent();
		}

        /// <summary>
        /// Either "" or "copy". It is set by the toolbar handlers before ShowSearchBillWindows is
        /// called. LoadSearchGrid and the grid double-click read it to choose between opening a
        /// voucher and copying a bill's figures into the current entry.
        /// </summary>
        private string msInvSearchMode = "";

        #region (A) Page Loading

        /// <summary>
        /// Set to true while code fills the controls, so that Controlers_LostFocus does not fire a
        /// load by voucher number or a party lookup in the middle of a fill. ClearAll,
        /// LoadInvoiceValues and NavigateInvoices reset it to false when they finish.
        /// </summary>
        private bool IsVchLoading = false;
        /// <summary>
        /// Holds the amount of the voucher as it was when loaded, and 0 after ClearAll.
        /// UpdatetblAccounts, AdjustBalinBill and DelInvoice subtract it before adding the new
        /// amount, so editing a 500 voucher to 700 leaves a net change of +200 on the accounts.
        /// </summary>
        private decimal mdLastInvAmount = 0;
        /// <summary>
        /// Takes the values "A", "M" or "D". ClearAll sets "A", LoadInvoiceValues sets "M" and
        /// DelInvoice sets "D". UpdateDBaseDT and UpdatetblAccounts branch on it: they insert or
        /// update the master row, reverse old totals, or only subtract.
        /// </summary>
        private string mEntOpt;
        /// <summary>
        /// Read from the DefAcctName column of the voucher master. When it is not blank, the load
        /// handler puts it into the party box and ClearAll puts it into the cash/bank account box.
        /// </summary>
        private string mvDefAcctName = "";
        /// <summary>
        /// Filled from BankAcctNo by GetPartyDetails. Only the cheque printing path passes it on.
        /// </summary>
        private string msPartyAccountNo = "";
        /// <summary>
        /// Party account ID as a string. GetPartyDetails sets it and ClearAll empties it.
        /// UpdateDBaseDT writes it as PartyID on the master row and on the SNo 0 transaction row.
        /// </summary>
        string mpPartyID;

        /// <summary>
        /// PrintStyle from the voucher master. "NONE" or blank turns printing off, "SHOW OPTIONS"
        /// lets the user pick a style, and any other value is used as a fixed style name.
        /// </summary>
        private string mvPrintStyle = "";
        private string mvPrintFilePath = "";
        /// <summary>
        /// Copied from TELRIBEX.ConnStrLOC when the form is constructed. Most database calls in
        /// this form use this copy, but some read TELRIBEX.ConnStrLOC directly.
        /// </summary>
        string ConnStrLOC = TELRIBEX.ConnStrLOC;
        /// <summary>
        /// Base name used to build the table names tblVouchM, tblVouchT and tblVouchRem in the
        /// save, delete and load queries. Several other queries write those table names out in
        /// full.
        /// </summary>
        private static string mSTblName = "Vouch";

        private int m_InvoiceID = 0;
        private string m_InvoiceType = "";
        private string m_InvoiceCode = "";
        private string m_InvoiceName = "";
        private string m_InvoiceMode = "";
        private string m_InvoiceFor = "";
        private int m_InvoiceNo = 0;
        /// <summary>
        /// Seeds both date pickers every time ClearAll runs, so a caller-supplied date holds for
        /// every new entry in the session.
        /// </summary>
        private DateTime m_InvoiceDate = DateTime.Today;
        private int m_SaleInvoiceID = 0;
        private int m_InvoiceAccountID = 0;
        private string m_InvoiceDesc = "";
        /// <summary>
        /// Key into tblVoucherMaster. It must be set before the form loads, because
        /// InitializeVariables uses it to find the voucher settings.
        /// </summary>
        private string m_VoucherID = "0";



        /// <summary>
        /// InitializeVariables overwrites InvoiceType, InvoiceCode, InvoiceName and InvoiceMode
        /// from the voucher master row. Values a caller sets here only last when no row matches
        /// VoucherID. Branches across the form compare the lower-cased type with "casr", "casp",
        /// "banr" and "banp".
        /// </summary>
        public string InvoiceType
        {
            get { return m_InvoiceType; }
            set { m_InvoiceType = value; }
        }
        public string InvoiceMode
        {
            get { return m_InvoiceMode; }
            set { m_InvoiceMode = value; }
        }
        public string InvoiceCode
        {
            get { return m_InvoiceCode; }
            set { m_InvoiceCode = value; }
        }
        private string m_InvoiceProcessMode = "";
        /// <summary>
        /// Write-only. The value "CloseAfterEdit" disables the New button in ClearAll and makes a
        /// save or delete close the form instead of starting a new entry.
        /// </summary>
        public string InvoiceProcessMode
        {
            set { m_InvoiceProcessMode = value; }
        }
        public string InvoiceFor
        {
            get { return m_InvoiceFor; }
            set { m_InvoiceFor = value; }
        }
        public string InvoiceName
        {
            get { return m_InvoiceName; }
            set { m_InvoiceName = value; }
        }
        /// <summary>
        /// A value above zero makes the load handler open that voucher in "M" mode, instead of
        /// leaving the form on a blank new entry.
        /// </summary>
        public int InvoiceID
        {
            get { return m_InvoiceID; }
            set { m_InvoiceID = value; }
        }
        public int InvoiceNo
        {
            get { return m_InvoiceNo; }
            set { m_InvoiceNo = value; }
        }
        public string VoucherID
        {
            get { return m_VoucherID; }
            set { m_VoucherID = value; }
        }
        
        public DateTime InvoiceDate
        {
            get { return m_InvoiceDate; }
            set { m_InvoiceDate = value; }
        }
        public int SaleInvoiceID
        {
            get { return m_SaleInvoiceID; }
            set { m_SaleInvoiceID = value; }
        }
        /// <summary>
        /// CorrespAcctID from the voucher master. It preselects the cash or bank account each time
        /// that list is filled.
        /// </summary>
        private string msAgainstAcctID = "";

        /// <summary>
/// mbLockAfterSave : It is for Setting the Invoice in Lock Condition
/// Such that user can see the invoice just like viewing a pdf document
/// he will not able to edit
/// </summary>
        private bool mbLockAfterSave = false;

        /// <summary>
        /// Database ID of the voucher on screen, and 0 for a new entry. It drives the master UPDATE
        /// filter, the transaction and remarks InvID columns, navigation relative to the current
        /// voucher, and lock updates.
        /// </summary>
        private decimal m_InvID = 0;
        private string m_CalledFrom = "";
        /// <summary>
        /// The value "OutStanding" makes SaveVoucher close the form after any save attempt.
        /// </summary>
        public string CalledFrom
        {
            get { return m_CalledFrom; }
            set { m_CalledFrom = value; }
        }

        /// <summary>
        /// These three are captured in LoadInvoiceValues from the stored voucher. On save or delete
        /// they name the bill and accounts whose totals must be reversed, even if the user has
        /// since picked other accounts on screen.
        /// </summary>
        private string msLastAgainstID = "";
        private string msLastPartyID = "";
        private string msLastCorrespAcctID = "";
        /// <summary>
        /// Handles the form's keyboard shortcuts before the controls see them. It returns true only
        /// for the keys it has consumed. Ctrl+F6 and Ctrl+F7 are recognised only when the message
        /// just before was the Control key itself, which is tracked in LastASCIIKeyPress. If that
        /// is not the case, F6 and F7 fall through to the previous/next branch.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool rv = false;

            // Enter on the amount box saves, because it is the last field in the entry order.
            // Enter elsewhere becomes Tab, except on the two search panel buttons, so that they
            // still click.
            if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Return))
            {
                if (nudTotalInvValue.Focused) // Save The Invoice
                {
                    SaveVoucher();
                    rv = true;
                }
                else if (!(btnSearchBill.Focused || btnCancelSearch.Focused))
                {
                    SendKeys.Send("{Tab}");
                    rv = true;
                }
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Escape))
            {
                // Close followed by Dispose means the form cannot be reused after Escape is
                // confirmed.
                if (MessageBox.Show("Want To Exit", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.Close();
                    this.Dispose();
                    rv = true;
                }
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5)) // Search List
            {
                msInvSearchMode = "";
                ShowSearchBillWindows();
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F8)) // New Invoice Addition
            {
                ClearAll();
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F9)) // Delete the Current invoice
            {
                DeleteInvOrRow();
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F1)) // Help for the Current Invoice
            {
                getHelp();
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F10)) // Save Invoice
            {
                SaveVoucher();
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F11))
            {

            }
            else if (LastASCIIKeyPress == Convert.ToInt32(Keys.ControlKey) && (Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                if (!dgvSearchBill.Focused)
                {
                    if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6)) // Load the First Invoice
                    {
                        // The flag is set before NavigateInvoices, which clears it at its end, so
                        // a focus change caused by the confirmation box does not start a load.
                        this.IsVchLoading = true;
                        NavigateInvoices("First");
                        rv = true;
                    }
                    else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7)) // Load the Last Invoice
                    {
                        this.IsVchLoading = true;
                        NavigateInvoices("Last");
                        rv = true;
                    }
                }
            }
            else
            {
                if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6)) // Load the Prevoius Invoice
                {
                    this.IsVchLoading = true;
                    NavigateInvoices("Prev");
                    rv = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7)) // Load the Next Invoice
                {
                    this.IsVchLoading = true;
                    NavigateInvoices("Next");
                    rv = true;
                }
            }

            // Recorded after every message, including the Control key itself, so the next F6 or F7
            // can tell whether Control came just before it.
            LastASCIIKeyPress = msg.WParam.ToInt32();
            return rv;
        }

        private int LastASCIIKeyPress = 0;

        /// <summary>
        /// Order matters here. InitializeVariables must run first, because every later query and
        /// visibility choice depends on the InvoiceType it reads. The focus handlers are attached
        /// last.
        /// </summary>
        private void frmPayRecVoucher_Load(object sender, EventArgs e)
        {
            // Moves the lock stamp into the main group and behind its controls.
            // setControlersforLockUnlockInvoice later sizes it over the group.
            this.grpbxMain.Controls.Add(this.pictureBox1);
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.SendToBack();

            InitializeVariables();

            DataTable dt = new DataTable();
            // Loads voucher codes for the copy search. Types "casr" and "banr" look in VoucherType
            // 'SAL' and all other types in 'PUR'.
            dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select VoucherCode,VoucherID from tblVoucherMaster where VoucherType ='" + ((InvoiceType.ToLower().Equals("casr") || InvoiceType.ToLower().Equals("banr")) ? "SAL" : "PUR") + "'", "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dt.Rows.Count > 0)
            {
                Datas.FillComboBox(dt, "VoucherCode", "VoucherID", ref cboSearchInvCode);
            }
            cboSearchInvCode.SelectedIndex = (cboSearchInvCode.Items.Count > 0) ? 0 : -1;
            
            // Only "banp" vouchers react to a change of mode. Choosing Cheque there shows the
            // cheque print button and can prefill the next cheque number.
            if (InvoiceType.ToLower().Equals("banp"))
            {
                cboMode.SelectedIndexChanged += new EventHandler(cboMode_SelectedIndexChanged);
            }
            

            String msSQLAcCat = "";
            // For bank types the cash/bank list takes accounts whose group type starts with BANK,
            // and the instrument fields are shown. For cash types it takes groups starting with
            // Cash, and the instrument fields are hidden.
            if (InvoiceType.ToLower().Equals("banr") || InvoiceType.ToLower().Equals("banp"))
            {
                msSQLAcCat = "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType like 'BANK%'";
                lblAgainstPArty.Text = "Bank Account";
                this.grpbxBankDet.Visible = true;
                cboMode.Text = "Cheque";
            }

            if (InvoiceType.ToLower().Equals("casr") || InvoiceType.ToLower().Equals("casp"))
            {
                msSQLAcCat = "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType like 'Cash%'";
                lblAgainstPArty.Text = "Cash Account";
                this.grpbxBankDet.Visible = false;
                cboMode.Text = "";
            }

            dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, msSQLAcCat, "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            // When no account of the needed group exists, the whole form is disabled, since the
            // entry check rejects a blank cash/bank account anyway.
            if (dt.Rows.Count > 0)
            {
                Datas.FillComboBox(dt, "AcctName", "AcctID", ref cboAgainstParty);
                cboAgainstParty.SelectedValue = msAgainstAcctID;
            }
            else
            {
                this.Enabled = false;
            }

            // The party list holds every account, with no group filter.
            msSQLAcCat = "Select AcctName,AcctID from tblAccounts";
            dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, msSQLAcCat, "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dt.Rows.Count > 0)
            {
                Datas.FillComboBox(dt, "AcctName", "AcctID", ref cboPartyName);
            }
            if (mvDefAcctName.Trim().Length > 0)
            {
                cboPartyName.Text = mvDefAcctName;
            }

            // Puts the form in "A" mode with a fresh voucher number before any requested voucher
            // is loaded over it.
            ClearAll();
            // Loading Invoice details grom the database

            if (this.InvoiceID > 0)
            {
                mEntOpt = "M";
                LoadInvoiceValues("", (decimal)InvoiceID);
            }
            this.nudTotalInvValue.Focus();

            // Leaving the number box loads the voucher with that number. Leaving the party box
            // fetches the address. Leaving the date box shows the weekday.
            this.tbxInvoiceNo.LostFocus += new EventHandler(Controlers_LostFocus);
            this.dtpInvDate.LostFocus += new EventHandler(Controlers_LostFocus);
            this.cboPartyName.LostFocus += new EventHandler(Controlers_LostFocus);
        }
        /// <summary>
        /// Reads the one tblVoucherMaster row for VoucherID. LockAfterSave counts as true when its
        /// text contains "yes" in any case. InvoiceNo is reset to 0. When no row matches, every
        /// field keeps its prior value.
        /// </summary>
        private void InitializeVariables()
        {
            string msSQL;
            msSQL = "Select * FROM tblVoucherMaster Where VoucherID = @VoucherID";
            Dictionary<string, object> prms = new Dictionary<string, object>();
            prms.Add("@VoucherID", VoucherID);
            DataTable dt = GetDataTableWithParams(msSQL, prms, TELRIBEX.ConnStrLOC);
            if (dt.Rows.Count > 0)
            {
                mvDefAcctName = dt.Rows[0]["DefAcctName"].ToString();
                msAgainstAcctID = dt.Rows[0]["CorrespAcctID"].ToString();
                mbLockAfterSave = (dt.Rows[0]["LockAfterSave"].ToString().ToLower().Contains("yes")) ? true : false;
                mvPrintFilePath = dt.Rows[0]["PrintFilePath"].ToString();
                mvPrintStyle = dt.Rows[0]["PrintStyle"].ToString();

                InvoiceType = dt.Rows[0]["VoucherType"].ToString();
                InvoiceCode = dt.Rows[0]["VoucherCode"].ToString();
                InvoiceName = dt.Rows[0]["VoucherName"].ToString();
                InvoiceMode = dt.Rows[0]["VoucherMode"].ToString();
                InvoiceNo = 0;
            }
        }
        /// <summary>
        /// Runs a parameterised query on SQL Server when SERVERTYPE is "SQL" and on SQL Server
        /// Compact when it is "COMPACT". Any other server type returns an empty table. Null
        /// parameter values are sent as DBNull. The data adapter opens and closes the connection
        /// itself.
        /// </summary>
        private DataTable GetDataTableWithParams(string msSQL, Dictionary<string, object> prms, string connStr)
        {
            DataTable dt = new DataTable();
            if (TELRIBEX.SERVERTYPE.ToUpper().Equals("SQL"))
            {
                using (SqlConnection conn = new SqlConnection(connStr))
                using (SqlCommand cmd = new SqlCommand(msSQL, conn))
                {
                    foreach (KeyValuePair<string, object> p in prms)
                    {
                        cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
                    }
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    adp.Fill(dt);
                }
            }
            else if (TELRIBEX.SERVERTYPE.ToUpper().Equals("COMPACT"))
            {
                using (SqlCeConnection conn = new SqlCeConnection(connStr))
                using (SqlCeCommand cmd = new SqlCeCommand(msSQL, conn))
                {
                    foreach (KeyValuePair<string, object> p in prms)
                    {
                        cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
                    }
                    SqlCeDataAdapter adp = new SqlCeDataAdapter(cmd);
                    adp.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// Does nothing while IsVchLoading is true. Otherwise setting these controls from code
        /// would trigger a reload or lookup in the middle of a fill.
        /// </summary>
        private void Controlers_LostFocus(Object sender, EventArgs e)
        {
            if (IsVchLoading == false)
            {
                if (sender == tbxInvoiceNo)
                {
                    // Passing 0 as the ID makes LoadInvoiceValues search by code, number and type.
                    // An unknown number falls back to a new entry.
                    LoadInvoiceValues(tbxInvoiceNo.Text, 0);
                }
                if (sender == cboPartyName)
                {
                    GetPartyDetails();
                }
                if (sender == dtpInvDate)
                {
                    this.lblWDofInvDate.Text = MyLocal.ShowDayofWeek(dtpInvDate.Value);
                }
            }
        }

        #endregion

        #region (B) Tools Bar

        #region (i) Actions

        #region New Form

        private void btnSTNew_Click(Object sender, EventArgs e)
        {
            ClearAll();
        }

        /// <summary>
        /// Resets the form to a new entry in "A" mode. IsVchLoading stays true throughout, and
        /// DoEvents runs before it is cleared, so queued focus events are handled while the flag
        /// still blocks them.
        /// </summary>
        private void ClearAll()
        {
            IsVchLoading = true;
            // With a default account configured, that name goes into the cash/bank account box.
            // The party box is cleared a few lines below in both cases.
            if (mvDefAcctName.Trim().Length > 0)
            {
                cboAgainstParty.Text = mvDefAcctName;
            }
            else
            {
                cboPartyName.Text = ""; 
            }
            
            if(m_InvoiceProcessMode.Equals("CloseAfterEdit"))
            {
                this.btnTSVNew.Enabled = false;
            }

            lblAddress.Text = "";
            // A blank numbering mode is set to "YEARLY" before the next number is requested.
            TELRIBEX.mvpNumbringMode = (TELRIBEX.mvpNumbringMode.Trim().Length < 1) ? "YEARLY" : TELRIBEX.mvpNumbringMode;

            mEntOpt = "A";
            this.Text = m_InvoiceName + " ( Addition )";
            // The new number comes from MyLocal.GetNewInvoiceNo for this code and type. The save
            // later relies on it to find the inserted master row.
            tbxInvoiceNo.Text = MyLocal.GetNewInvoiceNo(ConnStrLOC, InvoiceCode, InvoiceType, "");
            dtpInvDate.CustomFormat = "dd/MM/yyyy";
            dtpInvDate.Format = DateTimePickerFormat.Custom;
            dtpInvDate.Value = m_InvoiceDate;
            dtpInstrumentDate.CustomFormat = "dd/MM/yyyy";
            dtpInstrumentDate.Format = DateTimePickerFormat.Custom;
            dtpInstrumentDate.Value = m_InvoiceDate;
            
            mdLastInvAmount = 0;
            // Zeroing these makes the next save insert rather than update, and leaves nothing to
            // reverse in tblAccounts.
            m_InvID = 0;
            cboPartyName.Focus();
            tbxDescription.Text = m_InvoiceDesc;
            nudTotalInvValue.Value = 0;
            tbxAgainstBill.Text = "";
            lblAgainstAID.Text = "0";
            cboPartyName.Text = "";
            mpPartyID = "";
            tbxInstrumentNo.Text = "";
            cboMode.Text = "";
            // Clears any lock display left by a previously loaded locked voucher.
            setControlersforLockUnlockInvoice(false);
            System.Windows.Forms.Application.DoEvents();
            IsVchLoading = false;
        }

        private void btnTSSave_Click(Object sender, EventArgs e)
        {
            SaveVoucher();
        }

        /// <summary>
        /// Saves only when IsEntryOK passes. A form called from "OutStanding" closes after the
        /// attempt whether the entry passed or not.
        /// </summary>
        private void SaveVoucher()
        {
            if (IsEntryOK())
            {
                UpdateDBaseDT();
                // UpdateDBaseDT already ends with ClearAll, or with closing the form under
                // "CloseAfterEdit", so this is a second reset.
                ClearAll();
            }

            if (CalledFrom.Equals("OutStanding"))
            {
                this.Close();
                this.Dispose();
            }
        }

        /// <summary>
        /// Rejects a blank or "0" party and a blank or "0" cash/bank account, and moves focus to
        /// the failing box. A blank description only prompts for auto narration; declining still
        /// returns true.
        /// </summary>
        private bool IsEntryOK()
        {
            bool rv = true;
            if ((cboPartyName.Text.Trim().Equals("")) || (cboPartyName.SelectedValue == null) || (cboPartyName.SelectedValue.ToString() == "0"))
            {
                MessageBox.Show("Please select the Party Name");
                cboPartyName.Focus();
                return false;
                }
            else if ((cboAgainstParty.Text.Trim().Equals("")) || (cboAgainstParty.SelectedValue == null) || (cboAgainstParty.SelectedValue.ToString() == "0"))
            {
                MessageBox.Show("Please select the " + lblAgainstPArty.Text);
                cboAgainstParty.Focus();
                return false;
            }
            else
            {
                if (string.IsNullOrEmpty(tbxDescription.Text.Trim()))
                {
                    if (MessageBox.Show("Add Auto Narration to Voucher", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        tbxDescription.Text = GenerateNarration();
                    }
                }
            }
              

            return rv;
        }

        /// <summary>
        /// Writes the voucher in a fixed order: master row, party transaction row, cash/bank
        /// transaction row, remarks, then bill adjustment. In "M" mode the old transaction and
        /// remarks rows are deleted first and re-inserted. The master row is updated in place, and
        /// the account totals are reversed with mdLastInvAmount before the new amount is added.
        /// </summary>
        private void UpdateDBaseDT()
        {
            string msSQL = "";
            try
            {
                // In "M" mode DeleteVoucher("Trans") removes only the tblVouchT and tblVouchRem
                // rows; the master row is kept for the UPDATE below. A failure here is shown, and
                // the save carries on.
                if (this.mEntOpt == "M" | this.mEntOpt == "D")
                {
                    DeleteVoucher("Trans");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            if (mpPartyID == "0")
            {
                mpPartyID = m_InvoiceAccountID.ToString();
            }

            try
            {
                // Updating the Cr Side of the xPensed Cash or Bank Side
                string xInvDate, xInstruDate;
                // SQL Server receives dates as "yyyyMMdd HH:mm:ss". Other server types receive
                // DateTime.ToString() in the current culture.
                if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
                {
                    xInvDate = dtpInvDate.Value.ToString("yyyyMMdd HH:mm:ss");
                    xInstruDate = dtpInstrumentDate.Value.ToString("yyyyMMdd HH:mm:ss");
                }
                else
                {
                    xInvDate = dtpInvDate.Value.ToString();
                    xInstruDate = dtpInstrumentDate.Value.ToString();
                }

                DataTable tnv;
                if (this.mEntOpt == "A" | this.mEntOpt == "M")
                {
                    tnv = new DataTable("FnV");
                    tnv.Columns.Add("FldName", System.Type.GetType("System.String"));
                    tnv.Columns.Add("FldType", System.Type.GetType("System.String"));
                    tnv.Columns.Add("FldVal", System.Type.GetType("System.String"));

                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InvoiceType", InvoiceType, ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InvoiceCode", InvoiceCode, ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InvoiceMode", InvoiceMode, ""));

                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InvoiceNo", this.tbxInvoiceNo.Text, ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InvoiceDate", xInvDate, ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "PartyID", mpPartyID, ""));

                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "Amount", this.nudTotalInvValue.Value.ToString(""), ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "NetAmount", this.nudTotalInvValue.Value.ToString(""), ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "AdjustAmt", "0.00", ""));

                    // Payment types ("casp", "banp") mark the master as "D" and all others as "C".
                    // The party transaction row below uses the same letter, and the cash/bank row
                    // uses the opposite one.
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "DebitCredit", (InvoiceType.ToLower().Equals("casp") || InvoiceType.ToLower().Equals("banp")) ? "D" : "C", "S"));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "CorrespAcctID", cboAgainstParty.SelectedValue.ToString(), ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "AgainstInvID", lblAgainstAID.Text, "S"));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "IsLocked", (mbLockAfterSave == true) ? "true" : "false", ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "AcctStockAffected", "Both", ""));
                    // The filter is empty for "A" (insert) and "InvID=<m_InvID>" for "M" (update
                    // of the existing master).
                    msSQL = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tbl" + mSTblName + "M", ref tnv, ConnStrLOC, this.mEntOpt, ((this.mEntOpt == "A") ? "" : " InvID=" + m_InvID.ToString()));
                    if (this.mEntOpt == "A")
                    {
                        // The insert result does not carry the new ID, so it is looked up again by
                        // code, number and type. All later rows depend on it being correct.
                        m_InvID = MyLocal.GetInvoiceID(this.ConnStrLOC, InvoiceCode, this.tbxInvoiceNo.Text.Trim(), InvoiceType);

                    }
                }

                // Party side, SNo 0. Worked case: a "casp" voucher of 1000 writes DrCr "D" here
                // and adds 1000 to the party's TotalDebit. The next block writes "C" and adds 1000
                // to the cash account's TotalCredit.
                if (this.mEntOpt == "A" | this.mEntOpt == "M")
                {
                    tnv = new DataTable("FnV");
                    tnv.Columns.Add("FldName", System.Type.GetType("System.String"));
                    tnv.Columns.Add("FldVal", System.Type.GetType("System.String"));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InvID", m_InvID.ToString(), ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InvoiceNo", this.tbxInvoiceNo.Text, ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "PartyID", mpPartyID, "I"));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InvoiceDate", xInvDate, ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "DrCr", (InvoiceType.ToLower().Equals("casp") || InvoiceType.ToLower().Equals("banp")) ? "D" : "C", "S"));

                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "Amount", this.nudTotalInvValue.Value.ToString(), ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "NetAmount", this.nudTotalInvValue.Value.ToString(), ""));

                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InvoiceCode", InvoiceCode, ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InvoiceType", InvoiceType, ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "SNo", "0", "S"));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "IsLocked", (mbLockAfterSave == true) ? "true" : "false", ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "AcctStockAffected", "Both", ""));

                    msSQL = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tbl" + mSTblName + "T", ref tnv, ConnStrLOC, "A", "");
                    // Account totals move only when ExecuteIM returns a positive count, so a
                    // failed insert leaves tblAccounts untouched.
                    if (decimal.Parse(msSQL) > 0)
                    {
                        // Updating the dr Side of the Received At side
                        UpdatetblAccounts((InvoiceType.ToLower().Equals("casp") || InvoiceType.ToLower().Equals("banp")) ? "Dr" : "Cr", mpPartyID);
                    }
                }

                if (this.mEntOpt == "A" | this.mEntOpt == "M")
                {
                    // Cash/bank side, SNo 1. PartyID here is the selected cash/bank account, and
                    // DrCr is the reverse of the party row so the two rows balance.
                    msSQL = "-1";
                    tnv = new DataTable("FnV");
                    tnv.Columns.Add("FldName", System.Type.GetType("System.String"));
                    tnv.Columns.Add("FldVal", System.Type.GetType("System.String"));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InvID", m_InvID.ToString(), ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InvoiceNo", this.tbxInvoiceNo.Text, ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "PartyID", cboAgainstParty.SelectedValue.ToString(), "I"));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InvoiceDate", xInvDate, ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "DrCr", (InvoiceType.ToLower().Equals("casp") || InvoiceType.ToLower().Equals("banp")) ? "C" : "D", "S"));

                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "Amount", this.nudTotalInvValue.Value.ToString(), ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "NetAmount", this.nudTotalInvValue.Value.ToString(), ""));

                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InvoiceCode", InvoiceCode, ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InvoiceType", InvoiceType, ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "SNo", "1", "S"));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "IsLocked", (mbLockAfterSave == true) ? "true" : "false", ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "AcctStockAffected", "Both", ""));

                    msSQL = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tbl" + mSTblName + "T", ref tnv, ConnStrLOC, "A", "");
                    if (decimal.Parse(msSQL) > 0)
                    {
                        // Updating the dr Side of the Received At side
                        UpdatetblAccounts((InvoiceType.ToLower().Equals("casp") || InvoiceType.ToLower().Equals("banp")) ? "Cr" : "Dr", cboAgainstParty.SelectedValue.ToString());
                    }
                }

                #region Saving Remarks
                // One remarks row per voucher holds the narration, mode, instrument number and
                // instrument date. In "M" mode it is re-inserted after DeleteVoucher removed the
                // old one.
                if (this.mEntOpt == "A" | this.mEntOpt == "M")
                {
                    tnv = new DataTable("FnV");
                    tnv.Columns.Add("FldName", System.Type.GetType("System.String"));
                    tnv.Columns.Add("FldVal", System.Type.GetType("System.String"));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InvID", m_InvID.ToString(), ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "Remarks", this.tbxDescription.Text, ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "ModeOfPay", this.cboMode.Text, ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InstrumentNo", this.tbxInstrumentNo.Text, ""));
                    tnv.Rows.Add(Datas.ReturnDataRow(tnv, "InstrumentDate", xInstruDate, ""));
                    msSQL = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tbl" + mSTblName + "Rem", ref tnv, ConnStrLOC, "A", "");
                }
                #endregion
                #region Ajusting the against Inv ID
                // The bill adjustment runs only when a bill number is shown. That number is filled
                // from the search grid in copy mode or from AgainstInvID on load.
                if (this.tbxAgainstBill.Text.Trim().Length > 0)
                {
                    AdjustBalinBill();
                }
                #endregion
    }
           catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // The form closes or resets here even when the try block above failed and showed an
            // error.
            if (m_InvoiceProcessMode.Equals("CloseAfterEdit"))
            {
                this.Close();
                this.Dispose();
            }
            else
            {
                ClearAll();
                m_InvID = 0;
            }
        }

        /// <summary>
        /// Looks up the ID from the number box instead of using m_InvID. "All" also removes the
        /// master row; any other argument removes only the transaction and remarks rows, as the
        /// save path needs.
        /// </summary>
        private void DeleteVoucher(string _AllorTran)
        {
            string msSQL = "", msTmp = "";
            decimal _InvID = 0;
            _InvID = MyLocal.GetInvoiceID(ConnStrLOC, InvoiceCode, this.tbxInvoiceNo.Text.Trim(), InvoiceType);

            if (_AllorTran.Equals("All"))
            {
                msSQL = "Delete tbl" + mSTblName + "M WHERE InvID=" + _InvID;
                msTmp = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, msSQL, ConnStrLOC);
            }

            msSQL = "DELETE tbl" + mSTblName + "T WHERE InvID=" + _InvID;
            msTmp = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, msSQL, ConnStrLOC);

            msSQL = "DELETE tbl" + mSTblName + "Rem WHERE InvID=" + _InvID;
            msTmp = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, msSQL, ConnStrLOC);




        }

        private void btnSTList_Click(Object sender, EventArgs e)
        {
            msInvSearchMode = "";
            ShowSearchBillWindows();
        }        
        /// <summary>
        /// Centres only horizontally and keeps the designer's vertical position. Example: form
        /// width 800 and panel width 319 give Left = 400 - 159 = 241.
        /// </summary>
        private void CenterGroupBoxes(Control ctrl)
        {
            ctrl.BringToFront();
            ctrl.Left = (this.Width / 2) - (ctrl.Width / 2);
        }

        /// <summary>
        /// Toggles the search panel. On opening it sets the start date to the financial year start
        /// from TELRIBEX.mvpFYSDate. The code selector is shown only in "copy" mode, because normal
        /// search always uses this form's own code.
        /// </summary>
        private void ShowSearchBillWindows()
        {
            CenterGroupBoxes(this.pnlSearchBill);
            if (this.pnlSearchBill.Visible == true)
            {
                this.pnlSearchBill.Visible = false;
            }
            else
            {
                this.pnlSearchBill.Visible = true;
                this.tbxSrchAcctName.Focus();
                System.Windows.Forms.Application.DoEvents();
                dtpSrchDateFrom.Value = TELRIBEX.mvpFYSDate;

                if (msInvSearchMode.ToLower().Equals("copy"))
                {
                    lblSearchInvCode.Visible = true;
                    cboSearchInvCode.Visible = true;
                }
                else
                {
                    lblSearchInvCode.Visible = false;
                    cboSearchInvCode.Visible = false;
                }

            }
        }
        /// <summary>
        /// The panel and grid start small in the designer and are enlarged only once a search runs.
        /// </summary>
        private void btnSearchBill_Click(object sender, EventArgs e)
        {
            pnlSearchBill.Width = 450;
            pnlSearchBill.Height = 380;

            dgvSearchBill.Visible = true;
            dgvSearchBill.Width = 430;
            dgvSearchBill.Height = 200;
            LoadSearchGrid();
        }

        /// <summary>
        /// Lists matching vouchers, newest first. Amount is NetAmount minus AdjustAmt, the part not
        /// yet adjusted. Name and number are matched as substrings. The amount range applies only
        /// when its upper bound is above zero.
        /// </summary>
        private void LoadSearchGrid()
        {
           
            string msSQL = "";
            string msSrchInvCode = "", msSrchInvType = "";
            msSQL = " Select M.InvID,M.InvoiceNo,Convert(Nvarchar,M.InvoiceDate,106) as [Invoice Date],A.AcctName as PartyName,(M.NetAmount - M.AdjustAmt) as Amount From tblVouchM as M ";
            msSQL = msSQL + " Left outer Join tblAccounts as A on M.PartyID = A.AcctID ";
            // Both branches add the same filter text and differ only in parameter values. Copy
            // mode uses the picked code and the type 'SAL' (for "casr"/"banr") or 'PUR'; normal
            // mode uses this voucher's own code and type.
            if (msInvSearchMode.ToLower().Equals("copy"))
            {
                msSQL = msSQL + " WHERE M.InvoiceCode = @InvCode AND M.InvoiceType = @InvType AND ";
                msSrchInvCode = cboSearchInvCode.Text;
                msSrchInvType = (InvoiceType.ToLower().Equals("casr") || InvoiceType.ToLower().Equals("banr")) ? "SAL" : "PUR";
            }
            else
            {
                msSQL = msSQL + " WHERE M.InvoiceCode = @InvCode AND M.InvoiceType = @InvType AND ";
                msSrchInvCode = InvoiceCode;
                msSrchInvType = InvoiceType;
            }

            msSQL = msSQL + " (A.AcctName  like @AcctName)  AND M.InvoiceNo like @VouchNo AND ";
            if (nudSearchTo.Value > 0)
            {
                // Invariant culture keeps a dot as the decimal separator in the SQL text on any
                // machine, so a range of 100 to 500.5 stays valid SQL.
                msSQL = msSQL + " (M.NetAmount BETWEEN  " + nudSearchFrom.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND " + nudSearchTo.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ") AND ";
            }
            msSQL = msSQL + " M.InvoiceDate between @Fromdt AND @Todt  order by M.InvoiceDate desc";

            try
            {
                DataTable dt = new DataTable();
                if (TELRIBEX.SERVERTYPE.ToUpper().Equals("SQL"))
                {
                    using (SqlConnection conn = new SqlConnection(TELRIBEX.ConnStrLOC))
                    {
                        using (SqlCommand cmd = new SqlCommand(msSQL, conn))
                        {
                            cmd.Parameters.AddWithValue("@InvCode", msSrchInvCode);
                            cmd.Parameters.AddWithValue("@InvType", msSrchInvType);
                            cmd.Parameters.AddWithValue("@AcctName", "%" + tbxSrchAcctName.Text + "%");
                            cmd.Parameters.AddWithValue("@VouchNo", "%" + tbxSearchVouchNo.Text + "%");
                            // The start date is cut to midnight. The end date keeps the picker's
                            // time of day.
                            cmd.Parameters.Add("@Fromdt", SqlDbType.DateTime).Value = dtpSrchDateFrom.Value.Date;
                            cmd.Parameters.Add("@Todt", SqlDbType.DateTime).Value = dtpSrchDateTo.Value;
                            SqlDataAdapter adp = new SqlDataAdapter(cmd);
                            adp.Fill(dt);
                        }
                    }
                }
                else if (TELRIBEX.SERVERTYPE.ToUpper().Equals("COMPACT"))
                {
                        using (SqlCeConnection conn = new SqlCeConnection(TELRIBEX.ConnStrLOC))
                        {
                            using (SqlCeCommand cmd = new SqlCeCommand(msSQL, conn))
                            {
                                cmd.Parameters.AddWithValue("@InvCode", msSrchInvCode);
                                cmd.Parameters.AddWithValue("@InvType", msSrchInvType);
                                cmd.Parameters.AddWithValue("@AcctName", "%" + tbxSrchAcctName.Text + "%");
                                cmd.Parameters.AddWithValue("@VouchNo", "%" + tbxSearchVouchNo.Text + "%");
                                cmd.Parameters.Add("@Fromdt", SqlDbType.DateTime).Value = dtpSrchDateFrom.Value.Date;
                                cmd.Parameters.Add("@Todt", SqlDbType.DateTime).Value = dtpSrchDateTo.Value;
                                SqlCeDataAdapter adp = new SqlCeDataAdapter(cmd);
                                adp.Fill(dt);
                            }
                        }
                }

                // Clearing DataSource first makes the grid rebuild its columns for the new table.
                // InvID is hidden but still read on double-click.
                this.dgvSearchBill.DataSource = null;
                this.dgvSearchBill.DataSource = dt;
                dgvSearchBill.Columns["InvID"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        private void btnSTPrint_Click(Object sender, EventArgs e)
        {
            PrintStdInvoice();
        }

        /// <summary>
        /// Finds the report file for the style shown in the print box. Single quotes in the name
        /// are doubled for the SQL literal. If no row matches, mvPrintFilePath keeps its previous
        /// value.
        /// </summary>
        private void GetPrintFilePath()
        {
            try
            {
                DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select * From tblPrintMaster where PrintName='" + cboPrintStyle.Text.Replace("'", "''") + "'", "", "tblPrintMaster", "", ConnStrLOC, "", "", "");

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        mvPrintFilePath = dt.Rows[0]["PrintFilePath"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Printing requires a saved voucher (mEntOpt not "A"). "SHOW OPTIONS" opens the style list
        /// and waits for OK. Any other configured style prints at once, with the print box left
        /// open and OK focused.
        /// </summary>
        private void PrintStdInvoice()
        {
            if ((mvPrintStyle.ToUpper().Equals("NONE")) | (mvPrintStyle.Trim().Length < 1))
            {
                MessageBox.Show("No Priting is asociated with this Voucher");
                return;
            }
            if (this.mEntOpt == "A")
            {
                MessageBox.Show("Please Save The voucher First");
            }
            else
            {
                CenterGroupBoxes(this.grpbxPrintInvoice);
                this.grpbxPrintInvoice.Visible = true;
                cboPrintStyle.Items.Clear();
                // Offers every print style whose VouchType contains this voucher type.
                Datas.FillComboBox(TELRIBEX.SERVERTYPE, "Select * from tblPrintMaster where VouchType like '%" + InvoiceType + "%'", "PrintName", "", ref cboPrintStyle, ConnStrLOC);
                if (mvPrintStyle.ToUpper().Equals("SHOW OPTIONS"))
                {
                    cboPrintStyle.SelectedIndex = 0;
                    btnPrintOK.Focus();
                
            }
            else
            {
                cboPrintStyle.Text = mvPrintStyle;
                GetPrintFilePath();
                PrintInvoice(tbxInvoiceNo.Text);
                btnPrintOK.Focus();
                }
            }
        }

        /// <summary>
        /// Stops when the number box is empty or the report file does not exist. Otherwise it opens
        /// the report viewer with the current voucher's identifiers, table base name and chosen
        /// style.
        /// </summary>
        private void PrintInvoice(String _InvNo)
        {
            if (this.tbxInvoiceNo.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please enter any Invoice No");
                return;
            }
            if (System.IO.File.Exists(mvPrintFilePath) == false)
            {
                MessageBox.Show("Print File is Missing Please Locate the File " + Environment.NewLine + "Contact Your Admin");
                return;
            }


            var FRV = new invoice.crvInvoiceGST(); 
            // Convert.ToInt32 is applied to the voucher number text, so the number must be a plain
            // integer.
            FRV.InvoiceNo = Convert.ToInt32(_InvNo);
            FRV.InvoiceName = InvoiceName;
            FRV.InvoiceType = InvoiceType;
            FRV.InvoiceCode = InvoiceCode;
            FRV.InvoiceID = m_InvID.ToString();
            FRV.VoucherID = m_VoucherID.ToString();
            FRV.TblName = mSTblName;
            FRV.PrintStyle = cboPrintStyle.Text;
            FRV.ReportFilePath = mvPrintFilePath;
            FRV.ReportType = "PayRec";
            FRV.IsReportTypeInvoice = true;
            FRV.Show();
        }

        private void btnPrintOK_Click(Object sender, EventArgs e)
        {
            PrintOK();
        }

        /// <summary>
        /// Prints with the selected style unless the selection is the "SHOW OPTIONS" entry itself,
        /// which prints nothing. The box is hidden in every case.
        /// </summary>
        private void PrintOK()
        {
            lblPrintingIvnoice.Visible = true;
            if (this.mEntOpt == "A")
            {
                MessageBox.Show("Please Save The voucher First");
            }
            else
            {
                if (cboPrintStyle.Text.ToUpper().Equals("SHOW OPTIONS"))
                {
                }
                else
                {
                    GetPrintFilePath();
                    PrintInvoice(this.tbxInvoiceNo.Text);
                }

            }
            this.grpbxPrintInvoice.Visible = false;
        }
        private void btnPrintCancel_Click(Object sender, EventArgs e)
        {
            this.grpbxPrintInvoice.Visible = false;
        }

        private void btnTSMF_Click(Object sender, EventArgs e)
        {
            NavigateInvoices("First");
        }
        private void btnTSMP_Click(Object sender, EventArgs e)
        {
            NavigateInvoices("Prev");
        }
        private void btnTSMN_Click(Object sender, EventArgs e)
        {
            NavigateInvoices("Next");
        }
        private void btnTSML_Click(Object sender, EventArgs e)
        {
            NavigateInvoices("Last");
        }

        /// <summary>
        /// Only a Yes answer moves. Any zero result, in any direction, shows the same "first
        /// invoice" message. IsVchLoading is cleared at the end, because the keyboard path sets it
        /// before calling.
        /// </summary>
        private void NavigateInvoices(string _For)
        {

            if (MessageBox.Show("Change Made in the current Invoice Will not be saved , Continue Anyway", "", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                decimal RecFound = 0;
                RecFound = GetInvoiceAID(_For);

                if (RecFound == 0)
                {
                    MessageBox.Show("Reached at the first invoice... Can't navigate back further");
                }
                else
                {
                    // The non-zero ID makes LoadInvoiceValues load by ID, so the "0" number is
                    // ignored.
                    LoadInvoiceValues("0", RecFound);
                }
            }
            IsVchLoading = false;
        }
        /// <summary>
        /// Returns the neighbouring voucher ID of this code and type, or 0 when none exists.
        /// "First" and "Last" ignore the current voucher. With a loaded voucher, "Prev" and "Next"
        /// take the nearest lower or higher InvID. On a new entry, "Prev" gives the last voucher
        /// and "Next" shows a message and returns 0.
        /// </summary>
        private decimal GetInvoiceAID(String For)
        {
            string msSQL = "";

            // tblVouchT has two rows per voucher, but TOP(1) with ORDER BY InvID still yields a
            // single ID.
            msSQL = "Select top(1) InvID from tblVouchT where InvoiceType = @InvType and  InvoiceCode = @InvCode";
            Dictionary<string, object> prms = new Dictionary<string, object>();
            prms.Add("@InvType", InvoiceType);
            prms.Add("@InvCode", InvoiceCode);

            if (For.ToLower().Equals("first"))
            {
                msSQL = msSQL + "  order by InvID ";
            }
            else if (For.ToLower().Equals("last"))
            {
                msSQL = msSQL + "  order by InvID Desc";
            }
            else if (m_InvID > 0)
            {
                if (For.ToLower().Equals("prev"))
                {
                    // m_InvID is a decimal from the database and is inserted into the query as
                    // text. Example: current ID 42 with "Prev" picks the highest InvID below 42.
                    msSQL = msSQL + " and InvID < " + m_InvID + "  order by InvID Desc";
                }
                else if (For.ToLower().Equals("next"))
                {
                    msSQL = msSQL + " and InvID > " + m_InvID + "  order by InvID ";
                }
            }
            else if (m_InvID == 0)
            {
                if (For.ToLower().Equals("prev"))
                {
                    msSQL = msSQL + " order by InvID Desc";
                }
                else if (For.ToLower().Equals("next"))
                {
                    MessageBox.Show("Next Invoice Not Available");
                    return 0;
                }
            }

            decimal rv = 0;

            DataTable dt = new DataTable();
            dt = GetDataTableWithParams(msSQL, prms, TELRIBEX.ConnStrLOC);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    rv = decimal.Parse(dt.Rows[0]["InvID"].ToString());
                }
            }
            return rv;

        }

        /// <summary>
        /// Loads by ID when _InvID is non-zero, otherwise by code, number and type. On success it
        /// fills every field, records the values later reversals need, and sets mode "M". When
        /// nothing is found it resets to a new entry and picks the number to show.
        /// </summary>
        private void LoadInvoiceValues(String _InvNo, decimal _InvID)
        {
            IsVchLoading = true;
            this.mEntOpt = "M";

            try
            {
                string msSQL = "";

                msSQL = "Select M.InvID, M.InvoiceType, M.CorrespAcctID, M.AgainstInvID , M.InvoiceCode, M.InvoiceMode, M.InvoiceNo, M.PartyID,M.IsLocked,  ";
                msSQL = msSQL + "M.EmailCount, M.NetAmount, M.DebitCredit, M.InvoiceDate, M.NetAmount, Rem.Remarks, Rem.ModeofPay, Rem.InstrumentNo, Rem.InstrumentDate ";
                msSQL = msSQL + " From tbl" + mSTblName + "M as M ";
                msSQL = msSQL + " LEFT OUTER JOIN tbl" + mSTblName + "Rem as Rem ON Rem.InvID = M.InvID  ";

                Dictionary<string, object> prms = new Dictionary<string, object>();
                if (_InvID == 0)
                {
                    msSQL = msSQL + " WHERE M.InvoiceCode = @InvCode AND M.InvoiceNo = @InvNo";
                    msSQL = msSQL + " AND M.InvoiceType = @InvType";
                    prms.Add("@InvCode", this.InvoiceCode);
                    prms.Add("@InvNo", _InvNo);
                    prms.Add("@InvType", InvoiceType);
                }
                else
                {
                    msSQL = msSQL + " WHERE M.InvID = @InvID";
                    prms.Add("@InvID", _InvID);
                }

                DataTable dt = GetDataTableWithParams(msSQL, prms, ConnStrLOC);
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        m_InvID = decimal.Parse(dt.Rows[0]["InvID"].ToString());
                        this.tbxInvoiceNo.Text = dt.Rows[0]["InvoiceNo"].ToString();
                        // The date column is read back through its text form and parsed in the
                        // current culture.
                        this.dtpInvDate.Value = DateTime.Parse(dt.Rows[0]["InvoiceDate"].ToString());
                        cboPartyName.SelectedValue = dt.Rows[0]["PartyID"];
                        this.nudTotalInvValue.Value = decimal.Parse(dt.Rows[0]["NetAmount"].ToString());
                        // The stored amount is kept so the next save or delete can subtract it
                        // from the accounts and from the referenced bill.
                        mdLastInvAmount = nudTotalInvValue.Value;
                        this.lblWDofInvDate.Text = MyLocal.ShowDayofWeek(dtpInvDate.Value);
                        this.cboAgainstParty.SelectedValue = dt.Rows[0]["CorrespAcctID"];
                        lblAgainstAID.Text = dt.Rows[0]["AgainstInvID"].ToString();
                        // GetInvNoFromID resets lblAgainstAID to "0" when the referenced bill no
                        // longer exists.
                        this.tbxAgainstBill.Text = GetInvNoFromID(lblAgainstAID.Text);
                        // A bit column converts to the text "True", so only that exact text counts
                        // as locked.
                        tsbLockUnlockInv.Text = (dt.Rows[0]["IsLocked"].ToString().Equals("True") ? "UnLock" : "Lock");
                        bool IsLocked = (dt.Rows[0]["IsLocked"].ToString().Equals("True") ? true : false);
                        setControlersforLockUnlockInvoice(IsLocked);
                        msLastAgainstID = dt.Rows[0]["AgainstInvID"].ToString();
                        msLastPartyID = dt.Rows[0]["PartyID"].ToString();
                        msLastCorrespAcctID = dt.Rows[0]["CorrespAcctID"].ToString();
                        if (!string.IsNullOrEmpty(dt.Rows[0]["EmailCount"].ToString()))
                        {
                            tslblEmailCount.Text = dt.Rows[0]["EmailCount"].ToString();
                        }
                        else
                        {
                            tslblEmailCount.Text = "0";
                        }
                        if (!string.IsNullOrEmpty(dt.Rows[0]["Remarks"].ToString()))
                        {
                            tbxDescription.Text = dt.Rows[0]["Remarks"].ToString();
                        }
                        else
                        {
                            tbxDescription.Text = "";
                        }
                        if (!string.IsNullOrEmpty(dt.Rows[0]["InstrumentDate"].ToString()))
                        {
                            dtpInstrumentDate.Value = DateTime.Parse(dt.Rows[0]["InstrumentDate"].ToString());
                        }
                        else
                        {
                            dtpInstrumentDate.Value = TELRIBEX.mvpCurrDate.Date;
                        }
                        if (!string.IsNullOrEmpty(dt.Rows[0]["InstrumentNo"].ToString()))
                        {
                            tbxInstrumentNo.Text = dt.Rows[0]["InstrumentNo"].ToString();
                        }
                        else
                        {
                            tbxInstrumentNo.Text = "";
                        }
                        if (!string.IsNullOrEmpty(dt.Rows[0]["ModeofPay"].ToString()))
                        {
                            cboMode.Text = dt.Rows[0]["ModeofPay"].ToString();
                        }
                        else
                        {
                            cboMode.Text = "";
                        }

                        GetPartyDetails();
                        System.Windows.Forms.Application.DoEvents();

                        mEntOpt = "M";
                        this.Text = m_InvoiceName + " ( Updation )";
                    }
                    else
                    {
                        // Not found. After ClearAll the box holds the next new number. Example:
                        // with the next number 15, typing 20 shows 15 and typing 7 shows 7. Text
                        // that does not parse counts as 0.
                        ClearAll();

                        decimal _NewInv = 0;
                        decimal _OldInvNo = 0;
                        decimal _LoadingInvNo = 0;

                        _OldInvNo = decimal.TryParse(this.tbxInvoiceNo.Text, out _NewInv) ? decimal.Parse(this.tbxInvoiceNo.Text) : 0;
                        _LoadingInvNo = decimal.TryParse(_InvNo, out _NewInv) ? decimal.Parse(_InvNo) : 0;

                        if (_LoadingInvNo >= _OldInvNo)
                        {
                            this.tbxInvoiceNo.Text = _OldInvNo.ToString();
                        }
                        else
                        {
                            this.tbxInvoiceNo.Text = _LoadingInvNo.ToString();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("DB not Found");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Complete Invoice is not loaded, Please try any other voucher");
            }
            IsVchLoading = false;
        }
        
        #region Get Accoumt Details
        /// <summary>
        /// Looks up the selected party and rebuilds the address label from tblAccountDet. Example:
        /// FlatNo "4B", Premises "Block C" and State "S", Pin "1" give the lines "4B, Block C" and
        /// "S : 1"; a blank FlatNo gives just "Block C". Errors are ignored, leaving the previous
        /// text.
        /// </summary>
        private void GetPartyDetails()
        {
            if (cboPartyName.SelectedValue == null || string.IsNullOrEmpty(cboPartyName.SelectedValue.ToString()))
            {
                cboPartyName.Focus();
                return;
            }
            try
            {
                String msSQL = "SELECT A.AcctID,A.AcctName, D.* FROM tblAccounts as A LEFT JOIN tblAccountDet as D ON A.AcctID = D.AcctID WHERE A.AcctID = @AcctID";
                Dictionary<string, object> prms = new Dictionary<string, object>();
                prms.Add("@AcctID", cboPartyName.SelectedValue.ToString().Trim());
                DataTable dt = new DataTable();
                dt = GetDataTableWithParams(msSQL, prms, ConnStrLOC);

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        cboPartyName.Text = dt.Rows[0]["AcctName"].ToString().Trim();
                        // mpPartyID is set only here and in ClearAll, so the saved PartyID depends
                        // on this lookup having run after the party was chosen.
                        mpPartyID = dt.Rows[0]["AcctID"].ToString().Trim();
                        lblAddress.Text = dt.Rows[0]["FlatNo"].ToString().Trim();
                        lblAddress.Text = lblAddress.Text + ((lblAddress.Text.Trim().Length > 0) ? ", " : "") + dt.Rows[0]["Premises"].ToString().Trim() + Environment.NewLine;
                        lblAddress.Text = lblAddress.Text + dt.Rows[0]["StreetNo"].ToString().Trim();
                        lblAddress.Text = lblAddress.Text + ((dt.Rows[0]["StreetNo"].ToString().Trim().Length > 0) ? ", " : "") + dt.Rows[0]["Area"].ToString().Trim() + Environment.NewLine;
                        lblAddress.Text = lblAddress.Text + dt.Rows[0]["State"].ToString().Trim();
                        lblAddress.Text = lblAddress.Text + ((dt.Rows[0]["State"].ToString().Trim().Length > 0) ? " : " : "") + dt.Rows[0]["Pin"].ToString().Trim() + Environment.NewLine;
                        msPartyAccountNo = dt.Rows[0]["BankAcctNo"].ToString();
                    }

                }

            }
            catch (Exception)
            {

            }
        }

        #endregion
        /// <summary>
        /// Moves one account's running total. In "M" mode it first subtracts mdLastInvAmount from
        /// the previously stored account on the same side, then adds the new amount to _AcctID. In
        /// "D" mode it only subtracts mdLastInvAmount from _AcctID. Example: an edit from 500 to
        /// 700 on a "casp" party side takes 500 off the old party's TotalDebit and adds 700 to the
        /// new one.
        /// </summary>
        private void UpdatetblAccounts(string _CrDr, string _AcctID)
        {
            try
            {
                String msSQL = "", msTemp;
                if (this.mEntOpt != "D")
                {
                    if (this.mEntOpt == "M")
                    {
                        // The party side is "Dr" for payment types and "Cr" otherwise. That side
                        // reverses the stored party; the other side reverses the stored cash/bank
                        // account.
                        string _OldAcctID = _CrDr.Equals((InvoiceType.ToLower().Equals("casp") || InvoiceType.ToLower().Equals("banp")) ? "Dr" : "Cr") ? msLastPartyID : msLastCorrespAcctID;
                        msSQL = "Update tblAccounts SET " + ((_CrDr.ToUpper().Equals("DR")) ? "TotalDebit = TotalDebit - " : "TotalCredit = TotalCredit - ") + this.mdLastInvAmount + " WHERE AcctID = " + _OldAcctID;
                        msTemp = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, msSQL, ConnStrLOC);
                    }
                    msSQL = "Update tblAccounts SET " + ((_CrDr.ToUpper().Equals("DR")) ? "TotalDebit = TotalDebit + " : "TotalCredit = TotalCredit + ") + nudTotalInvValue.Value + " WHERE AcctID = " + _AcctID;
                    msTemp = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, msSQL, ConnStrLOC);
                }
                else
                {
                    msSQL = "Update tblAccounts SET " + ((_CrDr.ToUpper().Equals("DR")) ? "TotalDebit = TotalDebit - " : "TotalCredit = TotalCredit - ") + this.mdLastInvAmount + " WHERE AcctID = " + _AcctID;
                    msTemp = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, msSQL, ConnStrLOC);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnTSDelete_Click(object sender, EventArgs e)
        {
            DeleteInvOrRow();
        }
        /// <summary>
        /// Nothing can be deleted in "A" mode, because there is no stored voucher to reverse.
        /// </summary>
        private void DeleteInvOrRow()
        {

            if (this.mEntOpt == "A")
            {
                MessageBox.Show("Please Select the Invoice First");
            }
            else
            {
                // Deleting  the Complete Invoice from the database
               DelInvoice(m_InvID);

               tbxInvoiceNo.Focus();
            }
        }
        /// <summary>
        /// Confirms, sets mode "D", then reverses every stored transaction row on its own account.
        /// It removes the amount from the referenced bill's AdjustAmt and deletes the master,
        /// transaction and remarks rows. It then closes the form or starts a new entry.
        /// </summary>
        private void DelInvoice(decimal _InvID)
        {
            if (_InvID <= 0)
            {
                return;
            }
            if (MessageBox.Show("Are You Sure Want To Delete The COMPLETE INVOICE ", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                mEntOpt = "D";
                string msSQL = "", msTmp;

                msSQL = "Select PartyID,DrCr,Amount from tblVouchT where  InvoiceType = @InvType and InvID = @InvID";
                Dictionary<string, object> prms = new Dictionary<string, object>();
                prms.Add("@InvType", InvoiceType);
                prms.Add("@InvID", _InvID);
                DataTable dt = GetDataTableWithParams(msSQL, prms, ConnStrLOC);
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow DRow in dt.Rows)
                        {
                            // Any DrCr text containing "d" counts as a debit row. Both rows are
                            // reduced by the loaded amount mdLastInvAmount.
                            UpdatetblAccounts((DRow["DrCr"].ToString().ToLower().Contains("d")) ? "Dr" : "Cr", DRow["PartyID"].ToString());
                        }

                        msSQL = "Update tblVouchM  SET AdjustAmt = AdjustAmt - " + mdLastInvAmount + " WHERE InvID = " + msLastAgainstID;
                        msTmp = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, msSQL, ConnStrLOC);
                    }
                }
                DeleteVoucher("All");

                if (m_InvoiceProcessMode.Equals("CloseAfterEdit"))
                {
                    this.Close();
                    this.Dispose();
                }
                else
                {
                    ClearAll();
                }
            }
        }
        /// <summary>
        /// Moves this voucher's amount onto the referenced bill. In "M" mode it first takes the old
        /// amount off the previously referenced bill. Example: re-pointing a 300 voucher from bill
        /// A to bill B lowers A's AdjustAmt by 300 and raises B's by 300.
        /// </summary>
        private void AdjustBalinBill()
        {
            try
            {
                string msSQL = "", msTemp;
                if (this.mEntOpt == "M" && !string.IsNullOrEmpty(msLastAgainstID.Trim()))
                {
                    msSQL = "Update tblVouchM  SET AdjustAmt = AdjustAmt - " + mdLastInvAmount + " WHERE InvID = " + msLastAgainstID;
                    msTemp = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, msSQL, ConnStrLOC);
                }
                msSQL = "Update tblVouchM  SET AdjustAmt = AdjustAmt + " + nudTotalInvValue.Value + " WHERE InvID = " + lblAgainstAID.Text;
                msTemp = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, msSQL, ConnStrLOC);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
            }
        }
        private void tsbSearchAgainstBill_Click(object sender, EventArgs e)
        {
            msInvSearchMode = "copy";
            ShowSearchBillWindows();
        }
        /// <summary>
        /// Reads the hidden InvID of the current row. In copy mode that bill's party, remaining
        /// amount and number fill the new entry. Otherwise that voucher is opened. The panel closes
        /// in both cases.
        /// </summary>
        private void dgvSearchBill_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            decimal _InvID = decimal.Parse(dgvSearchBill.CurrentRow.Cells["InvID"].Value.ToString());
            
            if (msInvSearchMode.ToLower().Equals("copy"))
            {
                FillData2Copy(_InvID.ToString());
                GetPartyDetails();
                cboMode.Focus();
            }
            else
            {
                LoadInvoiceValues(tbxInvoiceNo.Text, _InvID);
                // Overwrites the number box with the grid's number after the load has already
                // filled it.
                tbxInvoiceNo.Text = dgvSearchBill.CurrentRow.Cells["InvoiceNo"].Value.ToString();
            }
            pnlSearchBill.Visible = false;
        }
        /// <summary>
        /// Returns the bill number for an ID, treating a blank ID as "0". With no match it returns
        /// "" and resets lblAgainstAID to "0", so a save will not adjust a missing bill.
        /// </summary>
        private string GetInvNoFromID(string _InvID)
        {
            _InvID = string.IsNullOrEmpty(_InvID.Trim()) ? "0" : _InvID;
            string msSQL = "Select M.InvoiceNo from tblVouchM as M where M.InvID = " + _InvID;
            DataTable dt = new DataTable();
            dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, msSQL, "", "tblVouchM", "", ConnStrLOC, "", "", "");
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["InvoiceNo"].ToString();
            }
            else
            {
                lblAgainstAID.Text = "0";
            }
            return "";
        }
        /// <summary>
        /// Prefills the amount with the bill's unadjusted balance. Example: NetAmount 1000 and
        /// AdjustAmt 400 give 600. The party is matched by name text, and the caller then runs
        /// GetPartyDetails to set mpPartyID from it.
        /// </summary>
        private void FillData2Copy(string _InvID)
        {
            string msSQL = "Select M.InvID,M.InvoiceNo,A.AcctName as PartyName,(M.NetAmount - M.AdjustAmt) as Amount from tblVouchM as M Left outer Join tblAccounts as A on M.PartyID = A.AcctID ";
            msSQL = msSQL + " where M.InvID = " + _InvID;

            DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, msSQL, "", "tblVouchM", "", ConnStrLOC, "", "", "");
            if (dt.Rows.Count > 0)
            {
                lblAgainstAID.Text = dt.Rows[0]["InvID"].ToString();
                cboPartyName.Text = dt.Rows[0]["PartyName"].ToString();
                nudTotalInvValue.Value = decimal.Parse(dt.Rows[0]["Amount"].ToString());
                tbxAgainstBill.Text = dt.Rows[0]["InvoiceNo"].ToString();
            }
            else
            {
                MessageBox.Show("No Invoice Found. ");
            }
        }

        private void btnCancelSearch_Click(object sender, EventArgs e)
        {
            pnlSearchBill.Visible = false;
        }
        private void btnGenerateNarration_Click(object sender, EventArgs e)
        {
          tbxDescription.Text =  GenerateNarration();   
           
        }

        /// <summary>
        /// Builds "Being &lt;detail&gt; &lt;to|from&gt; &lt;party name&gt;". For "banp" the detail
        /// is the mode, the optional ", No. &lt;instrument&gt;", and ", dated &lt;instrument
        /// date&gt; send". For "casr" it is "cash received on &lt;voucher date&gt;". Payments use
        /// "to" and receipts use "from".
        /// </summary>
        private string GenerateNarration()
        {
            string msNarration = "";
            String _InstrumenNo = "";
            string _FromtoPayment = "";
           
            if (InvoiceType.ToLower()=="banp")
            {
            _InstrumenNo = cboMode.Text + ((tbxInstrumentNo.Text.Trim().Length > 0) ? ", No. " + tbxInstrumentNo.Text : "") + ", dated " + dtpInstrumentDate.Value.ToString("dd/MM/yyyy") + " send";
            _FromtoPayment = "to";
            }
            else if (InvoiceType.ToLower()=="banr")
            {
            _InstrumenNo = cboMode.Text + ((tbxInstrumentNo.Text.Trim().Length > 0) ? ", No. " + tbxInstrumentNo.Text : "") + ", dated " + dtpInstrumentDate.Value.ToString("dd/MM/yyyy") + " received";
            _FromtoPayment = "from";
          
            }
            else if (InvoiceType.ToLower() == "casp")
            {
                _InstrumenNo = "cash paid on " + dtpInvDate.Value.ToString("dd/MM/yyyy");
                _FromtoPayment = "to";

            }
            else if (InvoiceType.ToLower() == "casr")
            {
                _InstrumenNo = "cash received on " + dtpInvDate.Value.ToString("dd/MM/yyyy");
                _FromtoPayment = "from";
            }

            msNarration = "Being " + _InstrumenNo + " " + _FromtoPayment + " " + cboPartyName.Text;

            return msNarration;
        }



        private void ToolStripRClose_Click(Object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        /// <summary>
        /// "man" and "dev" users toggle according to the button text. Every other group can only
        /// lock. Both the master and the transaction rows are updated for the current m_InvID.
        /// </summary>
        private void tsbLockUnlockInv_Click(Object sender, EventArgs e)
        {
            string msTmp = "";
            string _Lock;
            if (TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("man") || TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("dev"))
            {
                _Lock = (tsbLockUnlockInv.Text.ToLower().Equals("lock")) ? "1" : "0";
            }
            else
            {
                _Lock = "1";
            }
            
            string msSQL = "Update tblVouchM set IsLocked = "  + _Lock + " where ";
            msSQL = msSQL + ((!string.IsNullOrEmpty(m_InvID.ToString())) ? " InvID = " + m_InvID : "InvoiceCode = '" + InvoiceCode + "' and InvoiceType = '" + InvoiceType + "' and InvoiceNo = " + tbxInvoiceNo.Text);
            msTmp = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, msSQL, TELRIBEX.ConnStrLOC);

            msSQL = "Update tblVouchT set IsLocked = " + _Lock + " where ";
            msSQL = msSQL + ((!string.IsNullOrEmpty(m_InvID.ToString())) ? " InvID = " + m_InvID : "InvoiceCode = '" + InvoiceCode + "' and InvoiceType = '" + InvoiceType + "' and InvoiceNo = " + tbxInvoiceNo.Text);
            msTmp = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, msSQL, TELRIBEX.ConnStrLOC);

            // The screen changes only when the update of the transaction rows reports a positive
            // count.
            if (decimal.Parse(msTmp) > 0)
            {
                tsbLockUnlockInv.Text = (_Lock == "1") ? "UnLock" : "Lock";
                pictureBox1.Visible = (_Lock == "1") ? true : false;
                setControlersforLockUnlockInvoice((_Lock == "1") ? true : false);
                cboPartyName.Focus();
            }

        }

        /// <summary>
        /// A locked voucher disables editing, save, delete and bill reference, and stretches the
        /// stamp picture to a square as tall as the main group. The stamp is centred horizontally
        /// over the group.
        /// </summary>
        private void setControlersforLockUnlockInvoice(bool IsLocked)
        {
            // Only "man" and "dev" can unlock, so a locked voucher turns the lock button off for
            // every other group.
            tsbLockUnlockInv.Enabled = !IsLocked || TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("man") || TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("dev");
            tsbLockUnlockInv.Text = (IsLocked) ? "UnLock" : "Lock";
            pictureBox1.Visible = IsLocked;
            grpbxMain.Enabled = !IsLocked;
            btnTSVSave.Enabled = !IsLocked;
            btnTSVDeleteInvoice.Enabled = !IsLocked;
            tsbVSearchAgainst.Enabled = !IsLocked;
            if (IsLocked == true)
            {
                pictureBox1.Width = grpbxMain.Height;
                pictureBox1.Height = grpbxMain.Height;
                pictureBox1.Left = (grpbxMain.Width / 2) - (pictureBox1.Width / 2);
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                Activate();
                this.Focus();
            }
        }

        /// <summary>
        /// Re-runs the list loading from the load handler so that accounts added elsewhere appear,
        /// without clearing the current entry. The mode handler is attached only for "banp" and
        /// detached otherwise.
        /// </summary>
        private void tsbVRefreshAccounts_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select VoucherCode,VoucherID from tblVoucherMaster where VoucherType ='" + ((InvoiceType.ToLower().Equals("casr") || InvoiceType.ToLower().Equals("banr")) ? "SAL" : "PUR") + "'", "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dt.Rows.Count > 0)
            {
                Datas.FillComboBox(dt, "VoucherCode", "VoucherID", ref cboSearchInvCode);
            }

            if (InvoiceType.ToLower().Equals("banp"))
            {
                cboMode.SelectedIndexChanged += new EventHandler(cboMode_SelectedIndexChanged);
            }
            else
            {
                cboMode.SelectedIndexChanged -= new EventHandler(cboMode_SelectedIndexChanged);
            }
            string msSQLAcCat = "";
            if (InvoiceType.ToLower().Equals("banr") || InvoiceType.ToLower().Equals("banp"))
            {
                msSQLAcCat = "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType like 'BANK%'";
                lblAgainstPArty.Text = "Bank Account";
                this.grpbxBankDet.Visible = true;
                cboMode.Text = "Cheque";
            }

            if (InvoiceType.ToLower().Equals("casr") || InvoiceType.ToLower().Equals("casp"))
            {
                msSQLAcCat = "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType like 'Cash%'";
                lblAgainstPArty.Text = "Cash Account";
                this.grpbxBankDet.Visible = false;
                cboMode.Text = "";
            }

            dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, msSQLAcCat, "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dt.Rows.Count > 0)
            {
                Datas.FillComboBox(dt, "AcctName", "AcctID", ref cboAgainstParty);
                cboAgainstParty.SelectedValue = msAgainstAcctID;
            }
            else
            {
                this.Enabled = false;
            }

            msSQLAcCat = "Select AcctName,AcctID from tblAccounts";
            dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, msSQLAcCat, "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dt.Rows.Count > 0)
            {
                Datas.FillComboBox(dt, "AcctName", "AcctID", ref cboPartyName);
            }
            
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            getHelp();
        }

        /// <summary>
        /// Turns the voucher type into a help page name, such as "CashReceipt" for "CASR", and
        /// appends it to the help base URL. Any other type opens the bare base URL. The help window
        /// is opened under the same MDI parent.
        /// </summary>
        private void getHelp()
        {
            string _head = "";
            switch (InvoiceType.ToUpper())
            {
                case "CASR":
                    _head = "CashReceipt";
                    break;
                case "CASP":
                    _head = "CashPayment";
                    break;
                case "BANR":
                    _head = "BankReceipt";
                    break;
                case "BANP":
                    _head = "BankPayment";
                    break;
            }
            new CASE.tools.frmHelpWIndow { Heading = "Invoices", URL = TELRIBEX.mvpHelpURL + _head, MdiParent = MdiParent }.Show();
        }

        /// <summary>
        /// Toggles the cheque box. On opening it refills the cheque layouts and printers. It
        /// preselects index 1 only when there are at least two entries, since btnprintCheque_Click
        /// never prints from index 0.
        /// </summary>
        private void tsbtnVPrintCheque_Click(object sender, EventArgs e)
        {
            CenterGroupBoxes(grpbxChequePrint);
            this.grpbxChequePrint.Visible = !this.grpbxChequePrint.Visible;

            if (this.grpbxChequePrint.Visible)
            {
                fillChequeMaster();
                loadPrinterSetting();
                cboCheques.SelectedIndex = (cboCheques.Items.Count > 1) ? 1 : -1;
            }
        }
        /// <summary>
        /// Prints with today's date rather than the voucher date. It uses the payee name and bank
        /// account number from GetPartyDetails and the amount and words from the amount box.
        /// </summary>
        private void btnprintCheque_Click(object sender, EventArgs e)
        {
            if (cboCheques.SelectedIndex > 0)
            {
                var ch = new clsChequePrinting();

                ch.Date = DateTime.Now;
                ch.Payee = this.cboPartyName.Text;
                ch.Amount = nudTotalInvValue.Value;
                ch.AccountPayText = "Account Pay";
                ch.PartyAccountNo = msPartyAccountNo;
                ch.AccountNumber = "";
                ch.CHequeID = cboCheques.SelectedValue.ToString();
                ch.AmonutInWords = AmountInWords(nudTotalInvValue.Value);
                ch.Printer = Convert.ToString(this.lsbxPrinterName.SelectedItem);
                ch.PrintCheque();

            }
        }

        /// <summary>
        /// Splits the amount into whole rupees and paise. Example: 1250.75 gives 1250 and 75 and
        /// reads "&lt;1250 in words&gt; Rupee(s) and &lt;75 in words&gt; Paisa". A whole amount
        /// leaves out the paise part.
        /// </summary>
        private string AmountInWords(decimal Amount)
        {
            int rupees = Convert.ToInt32(Math.Floor(Amount));
            int paise = Convert.ToInt32((Amount - Math.Floor(Amount)) * 100);
            string rv = Datas.NumberToWords(rupees) + " Rupee(s) ";
            if (paise > 0)
            {
                rv = rv + "and " + Datas.NumberToWords(paise) + " Paisa";
            }


            return rv;
        }

        /// <summary>
        /// Lists the installed printers and selects the default one, which a new PrintDocument
        /// reports as its printer.
        /// </summary>
        private void loadPrinterSetting()
        {
            this.lsbxPrinterName.Items.Clear();
            foreach (string Printer in PrinterSettings.InstalledPrinters)
            {
                this.lsbxPrinterName.Items.Add(Printer);
            }

            PrintDocument ClsPD = new PrintDocument();
            this.lsbxPrinterName.SelectedItem = ClsPD.DefaultPageSettings.PrinterSettings.PrinterName;
        }
        private void fillChequeMaster()
        {
            // Layouts come from the master database, not the company one. Each is shown as bank
            // name with its IFSC code in brackets.
            string msSQL = "Select (BankName +' ('+BankIFSC+')') as Cheques,AID from tblChequeMaster order by BankName";
            DataTable dt = new DataTable();
            dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, msSQL, "", "tblChequeMaster", "", TELRIBEX.MasterConnStrLOC, "", "", "");
            if (dt != null)
            {
                Datas.FillComboBox(dt, "Cheques", "AID", ref cboCheques);
            }
        }

        private void btnCancelChequePrinting_Click(object sender, EventArgs e)
        {
            this.grpbxChequePrint.Visible = false;
        }

        /// <summary>
        /// Attached only for "banp" vouchers. Choosing Cheque shows the cheque print button and
        /// fills in the next cheque number when the box is empty.
        /// </summary>
        private void cboMode_SelectedIndexChanged(Object sender, EventArgs e)
        {
            if (cboMode.Text.ToLower().Equals("cheque"))
            {
                this.tsbtnVPrintCheque.Visible = true;
                if (string.IsNullOrEmpty(tbxInstrumentNo.Text.Trim()))
                {
                    tbxInstrumentNo.Text = GetLastChequeNo(); 
                }
            }
            else
            {
                this.tsbtnVPrintCheque.Visible = false;
            }
        }

        /// <summary>
        /// Takes the instrument number of the latest BANP cheque voucher for the selected bank
        /// account and adds one. Example: "000123" gives "124", losing the leading zeros.
        /// Non-numeric text gives "1", and no earlier cheque gives "". Errors also give "".
        /// </summary>
        private string GetLastChequeNo()
        {
            string rv = "";
            string msSQL = "SELECT TOP(1) R.InstrumentNo FROM tblVouchRem AS R LEFT OUTER JOIN tblVouchT AS T ON R.InvID = T.InvID";
            msSQL = msSQL + " WHERE (R.ModeofPay LIKE 'cheque%') AND (T.PartyID = @PartyID) AND (T.InvoiceType = 'BANP') ORDER BY R.InvID DESC ";
            try
            {
                Dictionary<string, object> prms = new Dictionary<string, object>();
                prms.Add("@PartyID", cboAgainstParty.SelectedValue);
                DataTable dt = GetDataTableWithParams(msSQL, prms, TELRIBEX.ConnStrLOC); 
                if(dt!=null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        decimal d = 0;
                        decimal _lastCheqNo = decimal.TryParse(dt.Rows[0][0].ToString(), out d) ? decimal.Parse(dt.Rows[0][0].ToString()) : 0;
                        _lastCheqNo++;
                        rv = _lastCheqNo.ToString();
                    }
                }
            }
            catch (Exception)
            {
            }

            return rv;
        }

        /// <summary>
        /// Records the screen cursor position where a drag starts. BringToFront is called on the
        /// form, not on the panel.
        /// </summary>
        private void pnlSearchBill_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                firstPos = Cursor.Position;
                this.BringToFront();
            }
        }

        private System.Drawing.Point firstPos;

        /// <summary>
        /// Moves the panel by the cursor's movement since the last event. Example: the cursor going
        /// from (500,300) to (510,295) gives an offset of (-10,5), so the panel moves 10 right and
        /// 5 up. firstPos is then updated so each step adds up without drift.
        /// </summary>
        private void pnlSearchBill_MouseMove(object sender, MouseEventArgs e)
        {
            //The Left mouse must be down	
            if (e.Button == MouseButtons.Left)
            {
                System.Drawing.Point curPos = Cursor.Position;

                System.Drawing.Point newPos = new System.Drawing.Point(firstPos.X - curPos.X, firstPos.Y - curPos.Y);
                //Moving either the Label or Panel is fine as I just decide what to move based on what the user clicked on
                if (sender is Label)
                    ((Label)sender).Location = new System.Drawing.Point(((Label)sender).Location.X - newPos.X,
                                        ((Label)sender).Location.Y - newPos.Y);
                if (sender is Panel)
                    ((Panel)sender).Location = new System.Drawing.Point(((Panel)sender).Location.X - newPos.X,
                                       ((Panel)sender).Location.Y - newPos.Y);
                firstPos = curPos;
            }
        }
        #endregion
        #endregion
        #endregion
	}
}
