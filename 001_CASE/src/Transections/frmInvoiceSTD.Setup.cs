/*
 * Sets up and resets a data-entry invoice form. It reads voucher settings from tblVoucherMaster,
 * fills the account lists, lays out the optional boxes and prepares a blank item grid. Load builds
 * dt4Grid and the grid columns, then calls LoadMeFirst, which runs InitializeVariables,
 * ShowHideGroupBoxes and ClearAll in that order. ClearAll refills the grid through AddEmptyLines,
 * and the New button repeats InitializeVariables then ClearAll. The invUnderUpdate flag is raised
 * during these steps and while a saved invoice loads, and ProcessCmdKey ignores keys while it is
 * set. Otherwise ProcessCmdKey maps Return, Escape and the function keys to save, search, print,
 * navigation and delete actions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using System.Linq;

namespace CASE.Transections
{
    public partial class frmInvoiceSTD : Form
    {
        /// <summary>
        /// Holds the font that ClearAll last gave to the tax-inclusive toolbar button, so the next
        /// ClearAll can dispose of it once the new one is in place; it is null until the first
        /// ClearAll.
        /// </summary>
        private Font mTaxIncFont;

        #region "----------------Declare Variables-----------------------"

        #region "-------For use in Invoice Print Docs and Print Preview-------"
        /// <summary>
        /// The constructor wires its events to this form's handlers; a PrintDocument raises
        /// BeginPrint, then PrintPage once per page, then EndPrint.
        /// </summary>
        private System.Drawing.Printing.PrintDocument m_PrintDocument = new System.Drawing.Printing.PrintDocument();
        private System.Drawing.StringFormat strForRightAligned = new System.Drawing.StringFormat();
        private System.Drawing.StringFormat strForCenterAligned = new System.Drawing.StringFormat();
        #endregion


        #region "-------Common Variables----------------"
        private int miLastEditableColofGrid = 6;
        /// <summary>
        /// Running totals for the current invoice; ClearAll sets the VAT, CST, discount, taxable
        /// and grand totals back to 0.
        /// </summary>
        decimal mdTotalTaxableAmt = 0;
        decimal mdTotalAmtIncTax = 0;
        decimal mdTotalCSTAmt = 0;
        decimal mdTotalVATAmt = 0;
        decimal mdTotalTAX = 0;
        decimal mdTotalDiscount = 0;
        bool mbSavePOchalanDetails = false;
        /// <summary>
        /// InitializeVariables sets it false for the QUO, EST and ORD types and true for any other
        /// type, but only when a voucher row is found.
        /// </summary>
        bool WillAccountAndStocksAffect = true;// to decide if item ledger, stocks affect; used in Save
        bool mbIsReferenceAdded = false;
        decimal mdInvGrandTotal = 0;
        decimal mdShortAndExcess = 0;
        /// <summary>
        /// Throwaway out target for the TryParse checks in InitializeVariables; the value stored
        /// comes from a second Parse of the same text, or is 0 when TryParse fails.
        /// </summary>
        decimal mdtryout = 0;
        string msStateCode = "";
        string msCountry = "0";
        /// <summary>
        /// These three hold account IDs read as text from the voucher row's CorrespCartAcctID,
        /// CorrespDiscAcctID and CorrespSAEAcctID columns; "0" stays when no row is read.
        /// </summary>
        string msCorespDiscAcct = "0";
        string msCorespSAEAcct = "0";
        string msCorespCartAcct = "0";
        decimal mdLastSAEAmount = 0;
        string msLastSAEAccount = "";

        /// <summary>
        /// Filled from the voucher row's Naration column; mbIsAutoNarration below is true only when
        /// IsAutoNarration contains "yes".
        /// </summary>
        string msDefNaration = "";
        bool mbIsAutoNarration = false;

        /// <summary>
        /// Replaced by the voucher row's EWayApplicableDate; DateTime.Parse there throws on
        /// unparsable text, and that is caught after every earlier setting is already stored.
        /// </summary>
        DateTime mEWayApplicableDate = new DateTime(2017, 07, 01);
        #endregion

        #region "--------------Properties---------------"
        /// <summary>
        /// Key that InitializeVariables uses to pick the tblVoucherMaster row; it must be set
        /// before the form loads, because Load reads it through InitializeVariables.
        /// </summary>
        private decimal m_VoucherID = 0;
        public decimal VouchID
        {
            get { return m_VoucherID; }
            set { m_VoucherID = value; }
        }

        /// <summary>
        /// A value above 0 when the form loads opens that invoice for editing; InitializeVariables
        /// resets this field to 0, so Load copies it first.
        /// </summary>
        private int m_InvoiceID = 0;
        public int InvoiceID
        {
            get { return m_InvoiceID; }
            set { m_InvoiceID = value; }
        }

        private string m_InvoiceType = "";
        public string InvoiceType
        {
            get { return m_InvoiceType; }
            // The setter upper-cases the value, so comparisons such as Equals("SAL") match any
            // casing from the caller or the voucher row; a null value throws here.
            set { m_InvoiceType = value.ToUpper(); }
        }

        // InvoiceCode to be decided based on this value
        string InvoiceCode = "";
        /// <summary>
        /// Overwritten by the voucher row's VoucherName and used as the window title and as
        /// TELRIBEX.CALLEDFROM.
        /// </summary>
        private string m_InvoiceName = "";
        public string InvoiceName
        {
            get { return m_InvoiceName; }
            set { m_InvoiceName = value; }
        }

        private string m_InvoiceTaxType = "";
        public string InvoiceTaxType
        {
            get { return m_InvoiceTaxType; }
            set { m_InvoiceTaxType = value; }
        }

        /// <summary>
        /// InitializeVariables resets this to 0 together with InvoiceID.
        /// </summary>
        private int m_InvoiceNo = 0;
        public int InvoiceNo
        {
            get { return m_InvoiceNo; }
            set { m_InvoiceNo = value; }
        }

        /// <summary>
        /// The value "CloseAfterEdit" disables the New button in LoadMeFirst; any other value
        /// leaves it enabled.
        /// </summary>
        private string m_InvoiceProcessMode = "";
        public string InvoiceProcessMode
        {
            get { return m_InvoiceProcessMode; }
            set { m_InvoiceProcessMode = value; }
        }
        #endregion

        bool Isdatechanged = false;

        /// <summary>
        /// While it is true, ProcessCmdKey handles no key, returns false and leaves
        /// LastASCIIKeyPress unchanged.
        /// </summary>
        bool invUnderUpdate = false; //This flag is used for Ignoring Fillings/Changings if user is selecting voucher or Invoice
        private bool mbShowPartywiseRate = true;


        /// <summary>
        /// ClearAll resets this to "Local" for each new entry.
        /// </summary>
        string SalTypeLocCen = "Local";
        string mPartyGSTIN = "";
        bool IsAddingComplete = false;
        string mInvID = "";
        string mpPartyID = "";
        string mpShiippedToPartyID = "";


        string msDBName = "";

        /// <summary>
        /// Read from EWayApplicableLimit with TryParse, which leaves 0 when the text is empty or
        /// not numeric.
        /// </summary>
        decimal mdMinEwayNoLimit = 0;

        bool IsSearch = false;
        int miTotRec = 0;

        #region " Declaration of Properties "
        string mCalDisAmtOrPer = "grid";
        bool mbAutOpenSearchItem = false;
        bool mbisInvoiceLocked = false;
        bool mbIsTaxRateCommon = false;
        bool mbWordWrap = false;
        /// <summary>
        /// Replaced from the ColHeight column, or set to 0 when that text is not a number, so the
        /// default 15 holds only when no voucher row is read.
        /// </summary>
        decimal mdItemDescColHeight = 15;
        string mvVoucherTaxes = "";
        bool mvShowTAXInEachLine = true;
        bool mbDiscTaxable = false;
        bool mbPackagingTaxable = false;
        bool mbCartageTaxable = false;
        bool mbShowProSerial = false;
        bool mbSearchOnAlias = false;
        bool mbIsNational = true;
        string msCOQDetail = "";
        string mvPrintStyle = "";
        string mvDefPrintStyle = "";
        string mvPrintFilePath = "";
        string mvPrinterName = "";
        /// <summary>
        /// From GSTROType. Text containing "manually" shows the short-and-excess box, and exactly
        /// "none" in any case disables the short-and-excess button and hides the rounded grand
        /// total labels.
        /// </summary>
        string msRoundOffType = "";
        decimal mdGridSAE = 0;
        #endregion

        // STATIC VALUES FOR VARIABLES ARE DECLARED TO MAKE FULL SEPARATE THIS INVOICE FROM OTHERS
        #region "Search Variables"
        string msInvSearchMode = "";
        #endregion

        /// <summary>
        /// Stores the WParam of the last key seen. A Ctrl chord is recognised only when this equals
        /// the ControlKey code and Ctrl is still held down.
        /// </summary>
        int LastASCIIKeyPress = 0;// This is for Control+F6 and Control+F7 Keys to work as Naviagte; setting this for first time to identify F7 key press
        bool buttonFocused = false;// This flag is used for checking whether button is focused for pressing enter key in ProcessCmdKey
        #endregion

        //Processes Command Keys.
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // The result tells the base form whether the key was consumed: true stops further
            // handling, and false lets the focused control and the form handle it as usual. Keys
            // are matched on msg.WParam, the virtual key code without modifiers, down the else-if
            // chain, so the first matching branch wins.
            bool isKeyProcessed = false;
            if (!invUnderUpdate)
            {
                if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Return))
                {
                    // Return in the cartage field recalculates the bottom totals before saving, so
                    // the save uses the cartage just typed; isKeyProcessed stays false, so Return
                    // also passes on to normal handling.
                    if (nudCartage.Focused)
                    {
                        // To save when the carriage field has focus
                        CalculateBottom();
                        SavingPrinting();
                    }
                    else
                    {
                        // The key is left unhandled, so the form's default Return handling acts on
                        // the focused button.
                        if (buttonFocused)
                        {
                            // if a button has got focused; want to general enter function to work on default enter button
                        }
                        else
                        {
                            // In any other case Return moves to the next control as Tab would, and
                            // the key is consumed.
                            System.Windows.Forms.SendKeys.Send("{Tab}");
                            isKeyProcessed = true;
                        }
                    }

                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Escape))
                {
                    // to avoid closing on pressing escape
                    // Have so many If conditions to avoid closing of this invoice when pressed escape, to close irrespective of the focused control
                    if (pnlSearchBill.Visible)
                    {
                        // Escape closes only the first visible box in this order: search, print,
                        // packing/cartage, discount, COQ detail. When none of them is visible, the
                        // key is left unhandled.
                        pnlSearchBill.Visible = false;
                        isKeyProcessed = true;
                    }
                    else if (grpbxPrintInvoice.Visible)
                    {
                        grpbxPrintInvoice.Visible = false;
                        isKeyProcessed = true;
                    }
                    else if (grpbxPackCart.Visible)
                    {
                        grpbxPackCart.Visible = false;
                        isKeyProcessed = true;
                    }
                    else if (grpbxDiscount.Visible)
                    {
                        grpbxDiscount.Visible = false;
                        isKeyProcessed = true;
                    }
                    else if (grpbxCOQDetail.Visible)
                    {
                        grpbxCOQDetail.Visible = false;
                        isKeyProcessed = true;
                    }
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5))
                {
                    //new search
                    msInvSearchMode = "";
                    // The search mode is emptied first, so ShowSearchBillWindows starts without
                    // the previous mode.
                    ShowSearchBillWindows();
                    isKeyProcessed = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F1))
                { // open help file
                    getHelp();
                    isKeyProcessed = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F4))
                {
                    PrintStdInvoice();
                    isKeyProcessed = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F3))
                {
                    // The search window opens only when focus can be put on the invoice grid; if
                    // Focus returns false, the key is left unhandled.
                    if (dgvInvoice.Focus())
                    {
                        SSWindows();
                        isKeyProcessed = true;
                    }
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F2))
                {
                    // F2 toggles the account selection box. It opens only from the grid, it closes
                    // from anywhere and sends focus back to the grid, and the key is consumed in
                    // every case.
                    if (!this.grpbxSelAccouunts.Visible)
                    {
                        if (dgvInvoice.Focused)
                        {
                            ShowSelAcctWindow();
                        }
                    }
                    else
                    {
                        grpbxSelAccouunts.Visible = false;
                        dgvInvoice.Focus();
                    }
                    isKeyProcessed = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F8))
                {
                    ClearAll();
                    isKeyProcessed = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F10))
                {
                    // While a grid cell is being edited, F10 only tabs out of it and returns at
                    // once, so a second F10 is needed to save, and LastASCIIKeyPress keeps its
                    // previous value.
                    if (dgvInvoice.IsCurrentCellInEditMode)
                    {
                        System.Windows.Forms.SendKeys.Send("{Tab}");
                        return true;
                    }

                    SavingPrinting();
                    isKeyProcessed = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F11))
                {
                    // Prints by the invoice number currently in the text box, not by the loaded
                    // ID.
                    PrintInvoice(tbxInvoiceNo.Text);
                    isKeyProcessed = true;
                }
                else if (LastASCIIKeyPress == Convert.ToInt32(Keys.ControlKey) && (Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    // This branch is reached only when the key is none of the keys tested above,
                    // so Ctrl with F1 to F5, F8, F10 or F11 acts like the plain key. Inside it, F9
                    // from either grid deletes the current row without consuming the key, and F6
                    // and F7 elsewhere jump to the first and last invoice. Any other key,
                    // including Ctrl+F9 outside the grids, does nothing, and the plain F6, F7 and
                    // F9 branches below are not reached.
                    if (dgvInvoice.Focused | dgvSearchBill.Focused)
                    {
                        if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F9))
                        {
                            DeleteCurrentRow();
                        }
                    }
                    else
                    {
                        if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6))
                        {
                            // Example: pressing Ctrl stores the ControlKey code, then F6 jumps to
                            // the first invoice. The stored code becomes F6, so a second F6 while
                            // Ctrl is still held is handled as plain F6 and moves to the previous
                            // invoice.
                            NavigateInvoices("First");
                            isKeyProcessed = true;
                        }
                        else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7))
                        {
                            NavigateInvoices("Last");
                            isKeyProcessed = true;
                        }
                    }
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6))
                {
                    NavigateInvoices("Prev");
                    isKeyProcessed = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7))
                {
                    NavigateInvoices("Next");
                    isKeyProcessed = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F9))
                {
                    // Plain F9 deletes the whole invoice, while Ctrl+F9 in a grid deletes only the
                    // current row.
                    DeleteInv();
                    isKeyProcessed = true;
                }

                // Recorded for every key that reaches here, handled or not, so the next message
                // can be recognised as part of a Ctrl chord; the early F10 return skips this.
                LastASCIIKeyPress = msg.WParam.ToInt32();
            }
            return isKeyProcessed;
        }

        bool IsAccountsRefreshed = false;

        #region " Form Constructors "

        // sets the printdocument initials to default, sets the printdocument events to executing procedures as given below
        public frmInvoiceSTD()
        {
            //This call is required by the Windows Form Designer.
            this.InitializeComponent();

            // Each print event is routed to its handler on this form.
            this.m_PrintDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(m_PrintDocument_BeginPrint);
            this.m_PrintDocument.EndPrint += new System.Drawing.Printing.PrintEventHandler(m_PrintDocument_EndPrint);
            this.m_PrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(m_PrintDocument_PrintPage);

            this.Shown += new EventHandler(frmEntryInvoiceVPI_Shown);
            // One LostFocus handler serves these seven controls; tbxInvoiceNo gets the same
            // handler only in the Shown handler.
            cboPartyName.LostFocus += Controlers_LostFocus;
            tbxRefPhoneNo.LostFocus += Controlers_LostFocus;
            cboShippedToPartyName.LostFocus += Controlers_LostFocus;
            nudInvTotalDiscountPer.LostFocus += Controlers_LostFocus;
            nudInvTotalDiscount.LostFocus += Controlers_LostFocus;
            tbxGoodDesc.LostFocus += Controlers_LostFocus;
            dtpInvDate.LostFocus += Controlers_LostFocus;
        }

        /// <summary>
        /// Shown is raised only the first time the form is displayed, so the invoice number handler
        /// is attached once. Because it is attached after focus moves to the party box and pending
        /// messages are processed, focus changes during startup do not run Controlers_LostFocus for
        /// the invoice number.
        /// </summary>
        private void frmEntryInvoiceVPI_Shown(object sender, EventArgs e)
        {
            //// This is needed because of lack of time;   quick fix
            this.cboPartyName.Focus();
            System.Windows.Forms.Application.DoEvents();
            tbxInvoiceNo.LostFocus += Controlers_LostFocus;

        }

        #endregion

        /// <summary>
        /// Builds the item table and matching grid columns before LoadMeFirst, because ClearAll
        /// inside it adds blank rows to dt4Grid. InvID is copied first because InitializeVariables
        /// resets m_InvoiceID to 0. When the copy is above 0, the form switches to mode "M" after
        /// ClearAll has set "A", and the invoice loads with invUnderUpdate raised.
        /// </summary>
        private void frmInvoiceGST_Load(object sender, EventArgs e)
        {

            // The picture box becomes a child of the grid and is drawn over its cells with a
            // transparent background; ClearAll hides it.
            dgvInvoice.Controls.Add(pictureBox1);
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.BringToFront();

            this.Height = 660;
            decimal InvID = m_InvoiceID;
            dt4Grid = new System.Data.DataTable();
            dt4Grid.Columns.Add("SNo", typeof(decimal));
            dt4Grid.Columns.Add("ItemID", typeof(decimal));
            dt4Grid.Columns.Add("ItemDesc", typeof(string));
            dt4Grid.Columns.Add("ProSerial", typeof(string));
            dt4Grid.Columns.Add("HSNCode", typeof(string));
            dt4Grid.Columns.Add("Qty", typeof(decimal));
            dt4Grid.Columns.Add("Rate", typeof(decimal));
            dt4Grid.Columns.Add("RateIncTax", typeof(decimal));
            dt4Grid.Columns.Add("Amount", typeof(decimal));
            dt4Grid.Columns.Add("vatrate", typeof(decimal));
            dt4Grid.Columns.Add("vatamount", typeof(decimal));
            dt4Grid.Columns.Add("cstrate", typeof(decimal));
            dt4Grid.Columns.Add("cstamount", typeof(decimal));
            dt4Grid.Columns.Add("NetAmount", typeof(decimal));
            dt4Grid.Columns.Add("disrate", typeof(decimal));
            dt4Grid.Columns.Add("disAmount", typeof(decimal));
            dt4Grid.Columns.Add("ItemType", typeof(string));
            dt4Grid.Columns.Add("VATAcct", typeof(string));
            dt4Grid.Columns.Add("CSTAcct", typeof(string));
            dt4Grid.Columns.Add("SalPurAcct", typeof(string));
            // The grid's columns are made here, bound by name, so that they outlast each rebind:
            // Mono drops generated columns whenever the data source changes.
            dgvInvoice.AutoGenerateColumns = false;
            // Each grid column takes the table column's name as its Name, DataPropertyName and
            // header, so grid cells can be addressed by the same names as dt4Grid.
            foreach (DataColumn col in dt4Grid.Columns)
                dgvInvoice.Columns.Add(new DataGridViewTextBoxColumn { Name = col.ColumnName, DataPropertyName = col.ColumnName, HeaderText = col.ColumnName, ValueType = col.DataType });
            LoadMeFirst();

            // mbTaxInc comes from SaleTaxInc in InitializeVariables; when it is true, the toolbar
            // toggle shows checked and bold.
            tsbVTaxInclusive.Checked = mbTaxInc;
            Font objFont = new Font(System.Windows.Forms.Control.DefaultFont, (mbTaxInc ? FontStyle.Bold : FontStyle.Regular));
            tsbVTaxInclusive.Font = objFont;

            cboPartyName.Text = mvDefAcctName;
            cboPartyName.Focus();

            // If EditMode
            if (InvID > 0)
            {
                mEntOpt = "M";
                invUnderUpdate = true;
                LoadInvoiceValues("", InvID);
                invUnderUpdate = false;
            }
        }

        #region "View Invoice Details"
        /// <summary>
        /// Runs with invUnderUpdate raised. It reads the voucher settings, sets captions and
        /// layout, and loads the combo lists, then ClearAll prepares a blank entry. ClearAll lowers
        /// the flag itself before returning, and the last line here lowers it again.
        /// </summary>
        private void LoadMeFirst()
        {
            invUnderUpdate = true;
            //  Get Initial Values from Voucher Master
            InitializeVariables();

            // InvoiceType here is the voucher row's VoucherType, upper-cased by its setter, so a
            // stored "sal" also matches.
            if (InvoiceType.Equals("SAL"))
            {
                Label53.Text = "Amount Received";
            }
            else if (InvoiceType.Equals("PUR"))
            {
                Label53.Text = "Amount Paid";
            }

            this.WindowState = FormWindowState.Maximized;



            // The return types PRE and SRE show the against-invoice field and button and need a
            // taller detail box: 70 instead of 40.
            if ((m_InvoiceType.Equals("PRE") | m_InvoiceType.Equals("SRE")))
            {
                tbxAgainstInvNo.Visible = true;
                lblagainstInvoiceNo.Visible = true;
                grpbxInvDetail.Height = 70;
                btnAgnstInv.Visible = true;
            }
            else
            {
                tbxAgainstInvNo.Visible = false;
                lblagainstInvoiceNo.Visible = false;
                grpbxInvDetail.Height = 40;
                btnAgnstInv.Visible = false;
            }
            Size s = this.Size;
            int GrpHeight = 0;
            // The centre box height is the window height less 400 when the voucher has 11 or more
            // rows, and less 470 otherwise; with a Size.Height of 900 and 12 rows it is 500. The
            // footer, totals and remarks boxes move to its bottom edge, though ShowHideGroupBoxes
            // later aligns the remarks box with the taxes box.
            if (ROWSININVOICE >= 11)
            {
                GrpHeight = s.Height - 400;
            }
            else
            {
                GrpHeight = s.Height - 470;
            }

            grpxInvCentre.Height = GrpHeight;

            grpbxInvFoot.Top = grpxInvCentre.Top + GrpHeight;
            grpbxViewTotals.Top = grpxInvCentre.Top + GrpHeight;

            grpbxRemarks.Top = grpxInvCentre.Top + GrpHeight;

            // The date picker starts one minute past TELRIBEX.mvpCurrDate and is then limited to
            // the range from TELRIBEX.mvpFYSDate to TELRIBEX.mvpFYEDate; ClearAll later sets it to
            // mvpCurrDate itself.
            dtpInvDate.Value = TELRIBEX.mvpCurrDate.AddMinutes(1);
            dtpInvDate.MinDate = TELRIBEX.mvpFYSDate;
            dtpInvDate.MaxDate = TELRIBEX.mvpFYEDate;


            //InitializeVariables() gives values to mEntOpt and hence make it active when loading first else explicit initilizing
            if (m_InvoiceProcessMode.Equals("CloseAfterEdit"))
            {
                btnTSVNew.Enabled = false;
            }

            // Receives the voucher name read in InitializeVariables.
            TELRIBEX.CALLEDFROM = InvoiceName;

            // Add mode is the default whenever mEntOpt is still empty at this point.
            if (String.IsNullOrEmpty(mEntOpt))
            {
                mEntOpt = "A";
            }
            IsSearch = true;

            // Shows the weekday of the date just set, through MyLocal.ShowDayofWeek.
            lblWDofInvDate.Text = MyLocal.ShowDayofWeek(dtpInvDate.Value);

            cboSearchOrderBy.SelectedIndex = 0;
            DataTable dt;

            // An exception in these lookups is swallowed: the reference, shipped-to and search
            // code lists stay as they were, and the lists below still load. Exceptions from the
            // later queries are not caught here and pass to Load.
            try
            {
                if (mvShowRefDetInInv)
                {
                    // The reference name list loads only when the voucher shows reference details,
                    // and every name gets '0' as its value. Shipped-to parties are accounts whose
                    // group type matches 'Sundry%', and the search codes are voucher codes of
                    // types sal, pur, quo and ord, with the type as value.
                    dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select distinct RefName,'0' as ID from tblVouchR ", "", "tblVouchR", "", TELRIBEX.ConnStrLOC);
                    Datas.FillComboBox(dt, "RefName", "ID", ref cboRefName);
                }
                dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like 'Sundry%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC);
                Datas.FillComboBox((DataTable)dt, "AcctName", "AcctID", ref cboShippedToPartyName);
                dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select VoucherCode,VoucherType from tblVoucherMaster where VoucherType in ('sal','pur','quo','ord')", "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC);
                Datas.FillComboBox((DataTable)dt, "VoucherCode", "VoucherType", ref cboSearchInvCode);
            }
            catch (Exception excp)
            {
                //' There exists the tblVouch table i.e the Application is an older version without GST properties set in the database.
                //' The GST related fields could not be read. Ignore...
            }

            // The VAT and CST account lists run the same query, for groups matching 'Liability%'.
            dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like 'Liability%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC);
            Datas.FillComboBox((DataTable)dt, "AcctName", "AcctID", ref cboAcctSelVAT);
            dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like 'Liability%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC);
            Datas.FillComboBox((DataTable)dt, "AcctName", "AcctID", ref cboAcctSelCST);
            // Sale and purchase accounts come from 'Expense%' groups for PUR and from 'Income%'
            // groups for any other type, so SAL gives income accounts.
            dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like '" + (InvoiceType.Equals("PUR") ? "Expense" : "Income") + "%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC);
            Datas.FillComboBox((DataTable)dt, "AcctName", "AcctID", ref cboAcctSelSalPur);
            // The party list holds cash and sundry accounts sorted by name, and ClearAll picks its
            // default from this list.
            dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like 'cash%' or G.GrType Like 'sundry%' order by A.AcctName", "", "tblAccounts", "", TELRIBEX.ConnStrLOC);
            Datas.FillComboBox((DataTable)dt, "AcctName", "AcctID", ref cboPartyName);

            // -1 when no voucher codes came back, because SelectedIndex 0 on an empty list throws.
            cboSearchInvCode.SelectedIndex = (cboSearchInvCode.Items.Count > 0 ? 0 : -1);

            // Layout runs after the lists are filled and before ClearAll, which reads
            // cboPartyName's item count and ROWSININVOICE.
            ShowHideGroupBoxes();
            ClearAll();

            invUnderUpdate = false;

        }

        /// <summary>
        /// Copies one tblVoucherMaster row, chosen by m_VoucherID, into the settings fields and
        /// some controls; when no row matches, every field keeps its current value. An exception,
        /// for example a non-numeric NOROWIINV or a value outside a NumericUpDown's range, is shown
        /// in a message box, and every assignment after the failing one is skipped.
        /// </summary>
        private void InitializeVariables()
        {
            try
            {
                // In this Version 'VouchID' is given by KEY and gets the corresponding voucher Data
                string strSQL = "Select * FROM tblVoucherMaster Where VoucherID = " + m_VoucherID;
                DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strSQL, "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC);

                if (dt.Rows.Count > 0)
                {

                    // int.Parse throws on empty or non-numeric text, which ends the method before
                    // any other setting is read.
                    ROWSININVOICE = (int)(int.Parse(dt.Rows[0]["NOROWIINV"].ToString()));
                    // Yes/no columns are tested with a lower-cased Contains("yes"): "Yes" and
                    // "YES" give true, and an empty or DBNull value gives false.
                    mbTaxInc = ((dt.Rows[0]["SaleTaxInc"].ToString().ToLower().Contains("yes")) ? true : false);

                    mvVoucherTaxes = dt.Rows[0]["VoucherTaxes"].ToString();
                    mvDefAcctName = dt.Rows[0]["DefAcctName"].ToString();
                    msCorespCartAcct = dt.Rows[0]["CorrespCartAcctID"].ToString();
                    msCorespDiscAcct = dt.Rows[0]["CorrespDiscAcctID"].ToString();
                    msCorespSAEAcct = dt.Rows[0]["CorrespSAEAcctID"].ToString();

                    msDefNaration = dt.Rows[0]["Naration"].ToString();

                    string backcolor = dt.Rows[0]["VouchBackColor"].ToString();

                    if (!String.IsNullOrEmpty(backcolor))
                    {
                        // The stored text is parsed as a 32-bit ARGB integer; both boxes keep
                        // their colour when the column is empty.
                        grpbxInvDetail.BackColor = Color.FromArgb(Convert.ToInt32(backcolor));
                        grpbxSAE.BackColor = Color.FromArgb(Convert.ToInt32(backcolor));
                    }

                    // GridSearchMode text containing "alias" in any case turns on alias search.
                    mbSearchOnAlias = ((dt.Rows[0]["GridSearchMode"].ToString().ToLower().Contains("alias")) ? true : false);
                    mbAutOpenSearchItem = ((dt.Rows[0]["AutOpenSearch"].ToString().ToLower().Contains("yes")) ? true : false);
                    mbIsAutoNarration = ((dt.Rows[0]["IsAutoNarration"].ToString().ToLower().Contains("yes")) ? true : false);

                    mvShowInvTypeDetail = ((dt.Rows[0]["ShowInvTypeDetail"].ToString().ToLower().Contains("yes")) ? true : false);
                    mvShowTranDetInInv = ((dt.Rows[0]["ShowTranDetail"].ToString().ToLower().Contains("yes")) ? true : false);
                    mvShowRefDetInInv = ((dt.Rows[0]["ShowRefDetail"].ToString().ToLower().Contains("yes")) ? true : false);
                    mvShowDiscount = ((dt.Rows[0]["ShowDiscount"].ToString().ToLower().Contains("yes")) ? true : false);
                    ShowDisInEachLine = ((dt.Rows[0]["ShowDiscInEachLine"].ToString().ToLower().Contains("yes")) ? true : false);
                    mvShowBankColl = ((dt.Rows[0]["ShowBankColl"].ToString().ToLower().Contains("yes")) ? true : false);
                    mvShowAdvBal = ((dt.Rows[0]["ShowAdvBal"].ToString().ToLower().Contains("yes")) ? true : false);
                    mvShowTAXInEachLine = ((dt.Rows[0]["ShowGSTInEachLine"].ToString().ToLower().Contains("yes")) ? true : false);
                    // The common tax rate mode is always the opposite of the per-line tax setting.
                    mbIsTaxRateCommon = !mvShowTAXInEachLine;
                    mvVATFromItems = ((dt.Rows[0]["VatFromIM"].ToString().ToLower().Contains("yes")) ? true : false);
                    mbShowProSerial = ((dt.Rows[0]["ShowSerialNo"].ToString().ToLower().Contains("yes")) ? true : false);
                    // This flag works the other way round: it stays true unless the text contains
                    // "no", so empty text gives true while "No" or "None" gives false.
                    mbShowPartywiseRate = ((dt.Rows[0]["IsPWIR"].ToString().ToLower().Contains("no")) ? false : true);
                    msRoundOffType = dt.Rows[0]["GSTROType"].ToString();

                    mbShowCessInEachLine = ((dt.Rows[0]["ShowCessInEachLine"].ToString().ToLower().Contains("yes")) ? true : false);

                    mdLockAfterSave = ((dt.Rows[0]["LockAfterSave"].ToString().ToLower().Contains("yes")) ? true : false);

                    msCOQDetail = dt.Rows[0]["ShowCOQDetail"].ToString();
                    decimal.TryParse(dt.Rows[0]["EWayApplicableLimit"].ToString(), out mdMinEwayNoLimit);




                    // This check uses InvoiceType as it stood before this call, because the row's
                    // VoucherType is assigned only further down. On the first load that is the
                    // caller's value; on later calls it is the type from the previous read.
                    if (InvoiceType.Equals("QUO") | InvoiceType.Equals("EST") | InvoiceType.Equals("ORD"))
                    {
                        WillAccountAndStocksAffect = false;
                    }
                    else
                    {
                        WillAccountAndStocksAffect = true;
                    }

                    // Contains is used here, so any text that includes "manually" shows the SAE
                    // box, while tsbShortnExcess below is disabled only for exactly "none".
                    if (msRoundOffType.ToLower().Contains("manually"))
                    {
                        grpbxSAE.Visible = true;
                    }
                    else
                    {
                        grpbxSAE.Visible = false;
                    }

                    mbWordWrap = ((dt.Rows[0]["WordWrap"].ToString().ToLower().Contains("yes")) ? true : false);
                    mdItemDescColHeight = (decimal.TryParse(dt.Rows[0]["ColHeight"].ToString(), out mdtryout) ? decimal.Parse(dt.Rows[0]["ColHeight"].ToString()) : 0);

                    // Print Setup
                    mvPrintFilePath = dt.Rows[0]["PrintFilePath"].ToString();
                    mvPrintStyle = dt.Rows[0]["PrintStyle"].ToString();
                    mvDefPrintStyle = dt.Rows[0]["DefPrintStyle"].ToString();

                    // Going through the property setters upper-cases VoucherType.
                    InvoiceType = dt.Rows[0]["VoucherType"].ToString();
                    InvoiceCode = dt.Rows[0]["VoucherCode"].ToString();
                    InvoiceName = dt.Rows[0]["VoucherName"].ToString();

                    tsbShortnExcess.Enabled = ((msRoundOffType.ToLower().Equals("none")) ? false : true);
                    this.Text = InvoiceName;
                    // A parsed rate outside the NumericUpDown's Minimum and Maximum throws
                    // ArgumentOutOfRangeException. The catch below takes it, and the prefix,
                    // suffix, ID reset and e-way date are then left unset.
                    nudVATRateForAll.Value = (decimal.TryParse(dt.Rows[0]["VATRATE"].ToString(), out mdtryout) ? decimal.Parse(dt.Rows[0]["VATRATE"].ToString()) : 0);
                    nudCSTRateForAll.Value = (decimal.TryParse(dt.Rows[0]["CSTRATE"].ToString(), out mdtryout) ? decimal.Parse(dt.Rows[0]["CSTRATE"].ToString()) : 0);

                    lblPrefix.Text = dt.Rows[0]["Prefix"].ToString();
                    lblSufix.Text = dt.Rows[0]["Sufix"].ToString();

                    // Both are reset so a freshly read voucher starts on a new entry; Load has
                    // already copied the ID it needs.
                    m_InvoiceID = 0;
                    m_InvoiceNo = 0;

                    // DateTime.Parse uses the current culture and throws on empty text. Because
                    // this is the last step, a failure here still leaves every earlier setting in
                    // place.
                    mEWayApplicableDate = DateTime.Parse(dt.Rows[0]["EWayApplicableDate"].ToString());
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Shows or hides the optional boxes from the settings fields and lays them out. Reference
        /// and transport details line up to the right of the party box, and the remarks box moves
        /// into the taxes area.
        /// </summary>
        private void ShowHideGroupBoxes()
        {
            grpbxTranporteDetail.Visible = mvShowTranDetInInv;
            grpbxRefDetail.Visible = mvShowRefDetInInv;
            grpbxAdvance.Visible = mvShowAdvBal;

            // The remarks box takes the taxes box's Top, which replaces the Top set in
            // LoadMeFirst. Per-line tax hides the taxes box, and remarks fills its place up to the
            // tax account grid; otherwise remarks starts at the taxes box width plus 10.
            grpbxRemarks.Top = grpbxTaxes.Top;
            if (mvShowTAXInEachLine)
            {
                grpbxTaxes.Visible = false;
                grpbxRemarks.Left = grpbxTaxes.Left;
                grpbxRemarks.Width = dgvTaxAccountFE.Left - grpbxRemarks.Left;
            }
            else
            {
                grpbxTaxes.Visible = true;
                grpbxRemarks.Left = grpbxTaxes.Width + 10;
            }

            if (mvShowRefDetInInv)
            {
                // With both boxes shown, reference sits at party.Right + 10 and transport at
                // reference.Right + 10; with only transport shown, it takes the reference slot
                // beside the party box.
                grpbxRefDetail.Left = grpbxPartyDetail.Right + 10;
                grpbxRefDetail.Top = grpbxPartyDetail.Top;
                grpbxRefDetail.BringToFront();
                Application.DoEvents();
            }
            if (mvShowTranDetInInv)
            {
                if (mvShowRefDetInInv)
                {
                    grpbxTranporteDetail.Left = grpbxRefDetail.Right + 10;
                    grpbxTranporteDetail.Top = grpbxRefDetail.Top;
                }
                else
                {
                    grpbxTranporteDetail.Left = grpbxPartyDetail.Right + 10;
                    grpbxTranporteDetail.Top = grpbxPartyDetail.Top;
                }
                Application.DoEvents();
            }
            // mbIsTaxRateCommon is set to the opposite of mvShowTAXInEachLine, so this gives the
            // same visibility as the first assignment above, and this one is final.
            if (mbIsTaxRateCommon)
            {
                grpbxTaxes.Visible = true;
            }
            else
            {
                grpbxTaxes.Visible = false;
            }

            lblfInvTotalCST.Visible = true;

            // Exactly "none" after lower-casing hides both rounded total labels; any other text
            // shows them.
            if (msRoundOffType.ToLower().Equals("none"))
            {
                lblROGrandTotal.Visible = false;
                lblfROGrandTotal.Visible = false;
            }
            else
            {
                lblROGrandTotal.Visible = true;
                lblfROGrandTotal.Visible = true;
            }

            // An empty COQ setting, or "NONE" in any case, hides the toolbar button.
            if (msCOQDetail.ToUpper().Equals("NONE") | msCOQDetail.Equals(""))
            {
                tsbVAgainst.Visible = false;
            }
            else
            {
                tsbVAgainst.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// Re-reads the voucher row before clearing, so changed voucher settings apply to the new
        /// entry, and InvoiceID and InvoiceNo return to 0.
        /// </summary>
        private void btnSTNew_Click(object sender, EventArgs e)
        {
            pnlSearchBill.Visible = false;
            InitializeVariables();
            ClearAll();
        }

        /// <summary>
        /// Resets the form to a blank entry in add mode with invUnderUpdate raised. It needs
        /// dt4Grid to exist and ROWSININVOICE to be set, and it lowers the flag when done, even
        /// when a caller such as LoadMeFirst raised it.
        /// </summary>
        private void ClearAll()
        {
            invUnderUpdate = true;

            if (lblPrefix.Text.Trim().Length > 0)
            {
                // With a prefix label shown, the number box starts 5 pixels to its right, so a
                // Right of 120 gives a Left of 125; with a blank prefix the box stays where it
                // was.
                tbxInvoiceNo.Left = (int)(lblPrefix.Right + 5);

            }

            mbSaveRemarks = false;
            mbSaveRefererDetails = false;
            mbSaveTransPortDetails = false;
            mbSavePOchalanDetails = false;

            mbIsReferenceAdded = false;

            // A non-blank default account name is put into the party box as text; otherwise the
            // first party in the list is selected.
            if (mvDefAcctName.Trim().Length > 0)
            {
                this.cboPartyName.Text = mvDefAcctName;
            }
            else
            {
                // -1 when the party list is empty, since index 0 on an empty list throws.
                cboPartyName.SelectedIndex = (cboPartyName.Items.Count > 0 ? 0 : -1);
            }
            lblAddress.Text = "";
            // Party balance and address are blanked until a party is chosen again.
            lblPartyBal.Text = "0.00";

            this.SalTypeLocCen = "Local";
            tbxEwayBillNo.Text = "";
            msStateCode = "";
            msCountry = "0";

            tbxPONo.Text = "";
            tbxQuotNo.Text = "";
            tbxChallanNo.Text = "";
            grpbxCOQDetail.Visible = false;

            this.Text = InvoiceName + " ( Addition )";

            // A new number is fetched from MyLocal for this voucher's code and type every time the
            // form is cleared.
            tbxInvoiceNo.Text = MyLocal.GetNewInvoiceNo(TELRIBEX.ConnStrLOC, InvoiceCode, InvoiceType);

            mInvID = "0";

            dtpInvDate.CustomFormat = "dd/MM/yyyy";
            dtpInvDate.Format = DateTimePickerFormat.Custom;

            dtpGRDate.CustomFormat = "dd/MM/yyyy";
            dtpGRDate.Format = DateTimePickerFormat.Custom;

            dtpSrchDateFrom.CustomFormat = "dd/MM/yyyy";
            dtpSrchDateFrom.Format = DateTimePickerFormat.Custom;

            dtpSrchDateTo.CustomFormat = "dd/MM/yyyy";
            dtpSrchDateTo.Format = DateTimePickerFormat.Custom;


            dtpInvDate.CustomFormat = "dd/MM/yyyy";
            dtpInvDate.Format = DateTimePickerFormat.Custom;

            tbxTranMode.Text = "";
            tbxVehicleNo.Text = "";

            tbxRemark.Text = "";

            tbxGRNo.Text = "";

            tbxGoodDesc.Text = "";
            cboRefName.Text = "";
            tbxRefAddress.Text = "";
            tbxRefPhoneNo.Text = "";
            pictureBox1.Visible = false;



            dtpInvDate.Value = TELRIBEX.mvpCurrDate;


            // With the grid unbound, dt4Grid is emptied, so AddEmptyLines below numbers its rows
            // from 1.
            dgvInvoice.DataSource = null;
            dt4Grid.Rows.Clear();
            mdTotalTaxableAmt = 0;
            dgvTaxAccountFE.DataSource = null;
            // The new font goes onto the button before the previous one is disposed, so the button
            // never holds a disposed font.
            tsbVTaxInclusive.Checked = mbTaxInc;
            Font objFont = new Font(System.Windows.Forms.Control.DefaultFont, (mbTaxInc ? FontStyle.Bold : FontStyle.Regular));
            tsbVTaxInclusive.Font = objFont;
            // mTaxIncFont is null on the first call, so nothing is disposed then.
            if (mTaxIncFont != null)
            {
                mTaxIncFont.Dispose();
            }
            mTaxIncFont = objFont;

            nudInvTotalDiscount.Value = 0;

            nudAdvance.Value = 0;
            nudCartage.Value = 0;

            // Add mode, with delete disabled and the last invoice number and amounts cleared.
            mEntOpt = "A";
            btnTSVDeleteInvoice.Enabled = false;
            mLastInvNo = "";
            mLastInvAmount = 0;
            mLastAdvAmount = 0;

            grpbxInvFoot.Text = "";

            mdInvGrandTotal = 0;
            mdTotalCSTAmt = 0;
            mdTotalVATAmt = 0;
            mdTotalDiscount = 0;
            mdTotalTaxableAmt = 0;

            // CalculateTotal runs on the blank rows, so the totals show zero after the fields
            // above are reset.
            AddEmptyLines(ROWSININVOICE);// automatically displays 'ROWSININVOICE' based on value set from Account properites
            CalculateTotal();

            // to remove the focus from no row
            dgvInvoice.ClearSelection();
            grpbxPrintInvoice.Visible = false;
            SetFocusToTop("Start");
            setControlersforLockUnlockInvoice(false);

            invUnderUpdate = false;
        }

        /// <summary>
        /// Appends _NOofLines blank item rows to dt4Grid, numbered on from the rows already there:
        /// with 3 rows and _NOofLines of 2, the new rows get SNo 4 and 5. Each row has item ID 0,
        /// empty text, zero quantities and amounts, and type "Others", while ProSerial and the
        /// three account columns stay DBNull. A count of 0 or less adds no row, but SetupGrid still
        /// runs. An exception inside is swallowed: rows already added stay, and SetupGrid and the
        /// refreshes are skipped.
        /// </summary>
        private void AddEmptyLines(int _NOofLines)
        {
            // this Procedure is used for adding empty items for initial invoice
            try
            {
                int sno = dt4Grid.Rows.Count + 1;
                for (int i = 1; i <= _NOofLines; i++)
                {
                    System.Data.DataRow tmpRow = dt4Grid.NewRow();
                    // Add SNo
                    tmpRow["SNo"] = sno;
                    // Add ItemID - into hidden column
                    tmpRow["ItemID"] = 0;
                    // Add ItemDescription
                    tmpRow["ItemDesc"] = "";
                    // Add Item HSN Code
                    tmpRow["HSNCode"] = "";
                    // Add Item Quantity
                    tmpRow["Qty"] = 0;
                    // Add Item Rate
                    tmpRow["Rate"] = 0;
                    // Lower-case names still reach the RateIncTax, Amount, NetAmount and disAmount
                    // columns, because DataRow lookup by name falls back to a case-insensitive
                    // match.
                    tmpRow["rateinctax"] = 0;
                    tmpRow["amount"] = 0;
                    tmpRow["vatrate"] = 0;
                    tmpRow["vatamount"] = 0;
                    tmpRow["cstrate"] = 0;
                    tmpRow["cstamount"] = 0;
                    tmpRow["netamount"] = 0;
                    tmpRow["disrate"] = 0;
                    tmpRow["disamount"] = 0;
                    tmpRow["ItemType"] = "Others";

                    dt4Grid.Rows.Add(tmpRow);
                    sno += 1;
                }
                // SetupGrid gets "F" when more than one line was added and "L" for a single line,
                // so 10 rows give "F".
                SetupGrid(_NOofLines > 1 ? "F" : "L");
                dgvInvoice.EndEdit();
                dgvInvoice.Refresh();
                dgvInvoice.Parent.Refresh();

            }
            catch (Exception ex)
            {
            }

        }
    }
}
