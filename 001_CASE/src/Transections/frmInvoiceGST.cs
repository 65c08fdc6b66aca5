/*
 * Drives a Windows Forms screen for entering, loading and printing GST invoices. The constructor
 * wires the print-document events and the shared LostFocus handler, and the Shown handler focuses
 * the party box before adding the invoice-number LostFocus handler. Load builds dt4Grid as the
 * item grid's table, runs LoadMeFirst, copies settings read from fields into the toolbar and party
 * box, and, when InvoiceID is positive, loads that invoice with invUnderUpdate raised.
 * ProcessCmdKey maps Enter, Esc and function keys to actions for as long as invUnderUpdate is
 * false, and uses LastASCIIKeyPress to detect Ctrl combinations. Callers set the public properties
 * before the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using CrystalDecisions.Windows.Forms;

namespace CASE.Transections
{
    public partial class frmInvoiceGST : System.Windows.Forms.Form
    {
        #region Initialization
        /// <summary>
        /// Wraps m_VoucherID with no validation, so any decimal, including zero or a negative
        /// value, is stored as given.
        /// </summary>
        public decimal VouchID
        {
            get
            {
                return m_VoucherID;
            }
            set
            {
                m_VoucherID = value;
            }
        }
        /// <summary>
        /// Read once in frmInvoiceGST_Load, so it must be set before the form is shown; a value of
        /// 0 or less opens a blank form, and a later change does not reload anything in the shown
        /// code.
        /// </summary>
        public int InvoiceID
        {
            get
            {
                return m_InvoiceID;
            }
            set
            {
                m_InvoiceID = value;
            }
        }
        /// <summary>
        /// The setter upper-cases the value, so "sales" is stored as "SALES"; ToUpper uses the
        /// current culture, and assigning null throws NullReferenceException because ToUpper is
        /// called on it.
        /// </summary>
        public string InvoiceType
        {
            get
            {
                return m_InvoiceType;
            }
            set
            {
                m_InvoiceType = value.ToUpper();
            }
        }
        /// <summary>
        /// Stored exactly as given, with no case change.
        /// </summary>
        public string InvoiceName
        {
            get
            {
                return m_InvoiceName;
            }
            set
            {
                m_InvoiceName = value;
            }
        }
        /// <summary>
        /// Plain backing property over m_InvoiceNo; it has no range check.
        /// </summary>
        public int InvoiceNo
        {
            get
            {
                return m_InvoiceNo;
            }
            set
            {
                m_InvoiceNo = value;
            }
        }
        /// <summary>
        /// Unlike InvoiceType, this value keeps the case it was given.
        /// </summary>
        public string InvoiceProcessMode
        {
            get
            {
                return m_InvoiceProcessMode;
            }
            set
            {
                m_InvoiceProcessMode = value;
            }
        }
        private bool Isdatechanged = false;
        /// <summary>
        /// A single PrintDocument per form; the constructor attaches its BeginPrint, EndPrint and
        /// PrintPage handlers once, so printing reuses this instance.
        /// </summary>
        private System.Drawing.Printing.PrintDocument m_PrintDocument = new System.Drawing.Printing.PrintDocument();
        private System.Drawing.StringFormat strForRightAligned = new System.Drawing.StringFormat();
        private System.Drawing.StringFormat strForCenterAligned = new System.Drawing.StringFormat();
        //Grid Columns
        private int miLastEditableColofGrid = 6;
        /// <summary>
        /// Null until frmInvoiceGST_Load runs; Load then gives it 26 columns, item data, quantities
        /// and rates, then IGST, CGST, SGST and cess rate and amount pairs, net and discount
        /// values, and finally the item type and five account-name columns.
        /// </summary>
        private DataTable dt4Grid;
        private int miTotalPages;
        private int miPageNo;
        private bool mbSaveRemarks;
        private bool mbSaveRefererDetails;
        private bool mbSaveTransPortDetails;
        private DataTable dtTaxRates;
        /// <summary>
        /// Load sets this to "M" only when a positive InvoiceID was supplied; otherwise it stays
        /// null in the code shown here.
        /// </summary>
        private string mEntOpt;
        /// <summary>
        /// The running invoice totals below all start at zero for each new form instance.
        /// </summary>
        private decimal mdTotalTaxableAmt = 0;
        private decimal mdTotalAmtIncTax = 0;
        private decimal mdTotalCGSTAmt = 0;
        private decimal mdTotalSGSTAmt = 0;
        private decimal mdTotalIGSTAmt = 0;
        private decimal mdTotalCessAmt = 0;
        private decimal mdTotalTAX = 0;
        private decimal mdTotalDiscount = 0;
        private bool mbSavePOchalanDetails = false;
        private bool WillAccountAndStocksAffect = true;
        private string mLastInvNo;
        private bool mbIsReferenceAdded = false;
        private decimal mLastInvAmount;
        private decimal mLastAdvAmount;
        /// <summary>
        /// Read in Load after LoadMeFirst to set the check state of tsbVTaxInclusive and to make
        /// its font bold when true and regular when false.
        /// </summary>
        private bool mbTaxInc;
        /// <summary>
        /// Copied into cboPartyName.Text in Load after LoadMeFirst, so its value at that point
        /// becomes the party name shown on a new form.
        /// </summary>
        private String mvDefAcctName;
        private bool mvShowInvTypeDetail;
        private bool mvShowTranDetInInv;
        private bool mvShowRefDetInInv;
        private bool mvShowDiscount;
        private bool ShowDisInEachLine;
        private bool mvShowBankColl;
        private bool mvShowAdvBal;
        private bool mvVATFromItems;
        private bool mbShowCessInEachLine;
        private decimal mdInvGrandTotal = 0;
        private bool mdLockAfterSave;
        private int ROWSININVOICE;
        private decimal mdShortAndExcess = 0;
        private decimal mdtryout = 0;
        private string msStateCode = "";
        private string msCountry = "0";
        private string msReverseCharges = "";
        private string msCorespDiscAcct = "0";
        private string msCorespSAEAcct = "0";
        private string msCorespCartAcct = "0";
        private decimal mdLastSAEAmount = 0;
        private string msLastSAEAccount = "";
        private String msDefNaration = "";
        private bool mbIsAutoNarration = false;
        System.DateTime mEWayApplicableDate = new DateTime(2017, 7, 1);
        /// <summary>
        /// Raised only while Load calls LoadInvoiceValues; while it is true, ProcessCmdKey skips
        /// every shortcut and returns false. It is not reset in a finally block, so an exception
        /// from LoadInvoiceValues leaves it true.
        /// </summary>
        private bool invUnderUpdate = false;
        bool mbShowPartywiseRate = true;
        string SalTypeLocCen = "Local";
        string mPartyGSTIN = "";
        private bool IsAddingComplete = false;
        string mInvID = "";
        string mpPartyID = "";
        string mpShiippedToPartyID = "";
        string msDBName = "";
        decimal mdMinEwayNoLimit = 0;
        bool IsSearch = false;
        int miTotRec = 0;
        string m_InvoiceProcessMode = "";
        Point firstPos;
        /// <summary>
        /// Starts as "grid"; no other value is assigned in the code shown here.
        /// </summary>
        string mCalDisAmtOrPer = "grid";
        bool mbAutOpenSearchItem = false;
        private bool mbisInvoiceLocked = false;
        private bool mbIsTaxRateCommon = false;
        private bool mbWordWrap = false;
        /// <summary>
        /// Starts at 15 with mbWordWrap false; neither value is changed in the code shown here.
        /// </summary>
        private decimal mdItemDescColHeight = 15;
        private string mvVoucherTaxes = "";
        private bool mvShowTAXInEachLine = true;
        private bool mbDiscTaxable = false;
        private bool mbPackagingTaxable = false;
        private bool mbCartageTaxable = false;
        private bool mbShowProSerial = false;
        private bool mbSearchOnAlias = false;
        private bool mbIsNational = true;
        string msCOQDetail = "";
        string mvPrintStyle = "";
        string mvDefPrintStyle = "";
        string mvPrintFilePath = "";
        string mvPrinterName = "";
        string msRoundOffType = "";
        decimal mdGridSAE = 0;
        string m_InvoiceType = "";
        string InvoiceCode = "";
        string m_InvoiceName = "";
        int m_InvoiceID = 0;
        int m_InvoiceNo = 0;
        decimal m_VoucherID = 0;
        string msInvSearchMode = "";
        /// <summary>
        /// Holds the WParam of the last message ProcessCmdKey handled. A Ctrl shortcut fires only
        /// when this equals Keys.ControlKey (17) and Ctrl is still held. Example: pressing Ctrl
        /// stores 17, and pressing F6 then runs "First"; after that the value is 117 (F6), so a
        /// second F6 with Ctrl still held falls through to the plain F6 branch and runs "Prev".
        /// </summary>
        int LastASCIIKeyPress = 0;
        /// <summary>
        /// Read by the Enter branch of ProcessCmdKey; when true, Enter is not turned into Tab and
        /// false is returned, so the focused button gets the key through normal handling.
        /// </summary>
        bool buttonFocused = false;
        bool IsAccountsRefreshed = false;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because every control referenced below is created
        /// there. The tbxInvoiceNo LostFocus handler is attached later, in the Shown handler, not
        /// here.
        /// </summary>
        public frmInvoiceGST()
        {
            InitializeComponent();
            m_PrintDocument.BeginPrint += new PrintEventHandler(m_PrintDocument_BeginPrint);
            m_PrintDocument.EndPrint += new PrintEventHandler(m_PrintDocument_EndPrint);
            m_PrintDocument.PrintPage += new PrintPageEventHandler(m_PrintDocument_PrintPage);
            // Form.Shown is raised only the first time the form is displayed, so the handler
            // attached below runs once per form.
            this.Shown += new EventHandler(frmEntryInvoiceVPI_Shown);
            cboPartyName.LostFocus += new EventHandler(Controlers_LostFocus);
            tbxRefPhoneNo.LostFocus += new EventHandler(Controlers_LostFocus);
            cboShippedToPartyName.LostFocus += new EventHandler(Controlers_LostFocus);
            nudInvTotalDiscountPer.LostFocus += new EventHandler(Controlers_LostFocus);
            nudInvTotalDiscount.LostFocus += new EventHandler(Controlers_LostFocus);
            nudIGSTRateForAll.LostFocus += new EventHandler(Controlers_LostFocus);
            nudSGSTRateForAll.LostFocus += new EventHandler(Controlers_LostFocus);
            nudCGSTRateForAll.LostFocus += new EventHandler(Controlers_LostFocus);
            tbxGoodDesc.LostFocus += new EventHandler(Controlers_LostFocus);
            dtpInvDate.LostFocus += new EventHandler(Controlers_LostFocus);
        }

        /// <summary>
        /// Focuses the party box and lets Application.DoEvents process pending messages before
        /// tbxInvoiceNo gets its LostFocus handler, so focus changes during the first display do
        /// not raise Controlers_LostFocus for that box.
        /// </summary>
        private void frmEntryInvoiceVPI_Shown(object sender, EventArgs e)
        {
            cboPartyName.Focus();
            Application.DoEvents();
            tbxInvoiceNo.LostFocus += new EventHandler(Controlers_LostFocus);
        }

        /// <summary>
        /// Builds the grid table before LoadMeFirst and LoadInvoiceValues run, then applies the
        /// settings those calls leave in fields. An existing invoice is loaded only when the
        /// InvoiceID set beforehand is positive.
        /// </summary>
        private void frmInvoiceGST_Load(object sender, EventArgs e)
        {
            // Moving pictureBox1 into the grid's Controls collection makes the grid its parent, so
            // it is drawn over the grid and its Transparent back colour shows the grid beneath it.
            dgvInvoice.Controls.Add(pictureBox1);
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.BringToFront();
            this.WindowState = FormWindowState.Maximized;
            // Captures the InvoiceID once, as a decimal, for the check and the LoadInvoiceValues
            // call at the end of this method.
            decimal invoiceId = m_InvoiceID;
            dt4Grid = new DataTable();
            dt4Grid.Columns.Add("SNo", typeof(decimal));
            dt4Grid.Columns.Add("ItemID", typeof(decimal));
            dt4Grid.Columns.Add("ItemDesc", typeof(string));
            dt4Grid.Columns.Add("ProSerial", typeof(string));
            dt4Grid.Columns.Add("HSNCode", typeof(string));
            dt4Grid.Columns.Add("Qty", typeof(decimal));
            dt4Grid.Columns.Add("Rate", typeof(decimal));
            dt4Grid.Columns.Add("RateIncTax", typeof(decimal));
            dt4Grid.Columns.Add("Amount", typeof(decimal));
            dt4Grid.Columns.Add("IGSTRate", typeof(decimal));
            dt4Grid.Columns.Add("IGSTAmount", typeof(decimal));
            dt4Grid.Columns.Add("CGSTRate", typeof(decimal));
            dt4Grid.Columns.Add("CGSTAmount", typeof(decimal));
            dt4Grid.Columns.Add("SGSTRate", typeof(decimal));
            dt4Grid.Columns.Add("SGSTAmount", typeof(decimal));
            dt4Grid.Columns.Add("CessRate", typeof(decimal));
            dt4Grid.Columns.Add("CessAmount", typeof(decimal));
            dt4Grid.Columns.Add("NetAmount", typeof(decimal));
            dt4Grid.Columns.Add("DisRate", typeof(decimal));
            dt4Grid.Columns.Add("DisAmount", typeof(decimal));
            dt4Grid.Columns.Add("ItemType", typeof(string));
            dt4Grid.Columns.Add("CGSTAcct", typeof(string));
            dt4Grid.Columns.Add("SGSTAcct", typeof(string));
            dt4Grid.Columns.Add("IGSTAcct", typeof(string));
            dt4Grid.Columns.Add("SalPurAcct", typeof(string));
            dt4Grid.Columns.Add("CessAcct", typeof(string));
            // Runs after dt4Grid exists and before mbTaxInc and mvDefAcctName are read below, so
            // those two fields hold whatever values they have after this call.
            LoadMeFirst();
            tsbVTaxInclusive.Checked = mbTaxInc;
            // A new Font is built on each Load: bold when tax-inclusive entry is on, regular
            // otherwise.
            Font taxIncFont = new Font(Control.DefaultFont, mbTaxInc ? FontStyle.Bold : FontStyle.Regular);
            tsbVTaxInclusive.Font = taxIncFont;
            cboPartyName.Text = mvDefAcctName;
            cboPartyName.Focus();
            // The two reverse-charge choices are added here rather than in the designer, and Load
            // runs once per form, so they are not duplicated.
            cboRevCharges.Items.Add("Yes");
            cboRevCharges.Items.Add("No");
            // Only a positive id switches to "M" mode; 0 or a negative value leaves the form blank
            // for a new invoice.
            if (invoiceId > 0)
            {
                mEntOpt = "M";
                // The flag stays raised for the whole load so that ProcessCmdKey ignores
                // keystrokes until LoadInvoiceValues returns.
                invUnderUpdate = true;
                LoadInvoiceValues("", invoiceId);
                invUnderUpdate = false;
            }
        }

        /// <summary>
        /// Returning true consumes the key; returning false lets it continue to the focused
        /// control. base.ProcessCmdKey is never called, so the base form's own command-key handling
        /// does not run for any key. WParam carries the virtual-key code without modifiers, so
        /// Shift+F5 or Ctrl+F5 still matches the F5 branch, because that branch is tested before
        /// the Ctrl branch.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool ProcessCmdKey_Err = false;
            if (invUnderUpdate == false)
            {
                // ************ KEYBOARD SHORTCUTS ************** //
                if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Return)) //ENTER
                {
                    // Enter in the cartage box recalculates the footer totals before saving, so
                    // the save works from current totals; this path leaves the return value false.
                    if (nudCartage.Focused)
                    {
                        CalculateBottom();
                        SavingPrinting();
                    }
                    else if (!buttonFocused)
                    {
                        // Turns Enter into Tab to move to the next control, and returns true so
                        // the Enter itself is swallowed.
                        SendKeys.Send("{Tab}");
                        ProcessCmdKey_Err = true;
                    }
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Escape)) ////ESC
                {
                    // Each Esc hides only the first visible panel in this order: search, print,
                    // packing and cartage, discount, then the panel for challan, PO and quotation
                    // details. With both search and print open, two presses are needed. If none is
                    // visible, false is returned.
                    if (pnlSearchBill.Visible == true)
                    {
                        pnlSearchBill.Visible = false;
                        ProcessCmdKey_Err = true;
                    }
                    else if (grpbxPrintInvoice.Visible == true)
                    {
                        grpbxPrintInvoice.Visible = false;
                        ProcessCmdKey_Err = true;
                    }
                    else if (grpbxPackCart.Visible == true)
                    {
                        grpbxPackCart.Visible = false;
                        ProcessCmdKey_Err = true;
                    }
                    else if (grpbxDiscount.Visible == true)
                    {
                        grpbxDiscount.Visible = false;
                        ProcessCmdKey_Err = true;
                    }
                    else if (grpbxCOQDetail.Visible == true)
                    {
                        grpbxCOQDetail.Visible = false;
                        ProcessCmdKey_Err = true;
                    }
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5)) // F5
                {
                    // Clears the search mode before opening the search window, so F5 always opens
                    // it with an empty mode.
                    msInvSearchMode = "";
                    ShowSearchBillWindows();
                    ProcessCmdKey_Err = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F1)) // F1
                {
                    this.getHelp();
                    ProcessCmdKey_Err = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F4)) // F4
                {
                    PrintStdInvoice();
                    ProcessCmdKey_Err = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F3)) // F3
                {
                    // Control.Focus() tries to move focus and returns whether it succeeded, so F3
                    // first moves focus to the grid and then opens the window, instead of testing
                    // existing focus as F2 does.
                    if (dgvInvoice.Focus() == true)
                    {
                        SSWindows();
                        ProcessCmdKey_Err = true;
                    }
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F2)) // F2
                {
                    // F2 works as a toggle: it opens the account-selection window only from the
                    // grid, and closes it from anywhere, returning focus to the grid. The key is
                    // consumed in every case.
                    if (grpbxSelAccouunts.Visible == false)
                    {
                        if (dgvInvoice.Focused == true)
                        {
                            ShowSelAcctWindow();
                        }
                    }
                    else
                    {
                        grpbxSelAccouunts.Visible = false;
                        dgvInvoice.Focus();
                    }
                    ProcessCmdKey_Err = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F8)) // F8
                {
                    ClearAll();
                    ProcessCmdKey_Err = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F10)) // F10
                {
                    // While a grid cell is being edited, F10 only sends Tab to leave the cell and
                    // returns at once, so saving needs a second F10, and LastASCIIKeyPress is not
                    // updated for this press.
                    if (dgvInvoice.IsCurrentCellInEditMode)
                    {
                        SendKeys.Send("{Tab}");
                        return true;
                    }
                    SavingPrinting();
                    ProcessCmdKey_Err = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F11)) // F11
                {
                    // Prints whatever invoice number the text box holds at that moment, saved or
                    // not.
                    PrintInvoice(this.tbxInvoiceNo.Text);
                    ProcessCmdKey_Err = true;
                }
                else if (LastASCIIKeyPress == Convert.ToInt32(Keys.ControlKey) && (Control.ModifierKeys & Keys.Control) == Keys.Control) // Ctrl
                {
                    // Outside both grids, only Ctrl+F6 and Ctrl+F7 act. Inside either grid, only
                    // Ctrl+F9 acts, and it leaves the return value false. Because this is part of
                    // the else-if chain, Ctrl+F9 outside a grid does nothing and does not reach
                    // the plain F9 branch.
                    if (dgvInvoice.Focused == false && dgvSearchBill.Focused == false) // if focus is not grid
                    {
                        if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6)) // Ctrl+F6
                        {
                            NavigateInvoices("First");
                            ProcessCmdKey_Err = true;
                        }
                        else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7)) // Ctrl+F7
                        {
                            NavigateInvoices("Last");
                            ProcessCmdKey_Err = true;
                        }
                    }
                    else // if focus is in the grid
                    {
                        if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F9))
                        {
                            // Ctrl+F9
                            DeleteCurrentRow();
                        }
                    }
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6)) // F6
                {
                    NavigateInvoices("Prev");
                    ProcessCmdKey_Err = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7)) // F7
                {
                    NavigateInvoices("Next");
                    ProcessCmdKey_Err = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F9)) // F9
                {
                    DeleteInv();
                    ProcessCmdKey_Err = true;
                }
                // Recorded for every key handled while invUnderUpdate is false, except the early
                // F10 return, so the Ctrl test above always compares against the previous
                // keystroke.
                LastASCIIKeyPress = msg.WParam.ToInt32();
            }
            // Stays false for any key no branch claimed, and also when a branch only acted
            // conditionally, for example F3 when the grid could not take focus.
            return ProcessCmdKey_Err;
        }

        #region Controls
        internal System.Windows.Forms.TextBox tbxTranMode;
        internal System.Windows.Forms.TextBox tbxGoodDesc;
        internal System.Windows.Forms.GroupBox grpbxTranporteDetail;
        internal System.Windows.Forms.DateTimePicker dtpGRDate;
        internal System.Windows.Forms.TextBox tbxGRNo;
        internal System.Windows.Forms.Label Label37;
        internal System.Windows.Forms.TextBox tbxVehicleNo;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label lblGRNnDate;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.GroupBox grpbxPartyDetail;
        internal System.Windows.Forms.Button btnAddAccount;
        internal System.Windows.Forms.Label lblPartyBal;
        internal System.Windows.Forms.Label lblPBal;
        internal System.Windows.Forms.Label lblTINCSTNo;
        internal System.Windows.Forms.Label lblAddress;
        internal System.Windows.Forms.ComboBox cboPartyName;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.TextBox tbxRefAddress;
        internal System.Windows.Forms.Label Label55;
        internal System.Windows.Forms.Label Label54;
        internal System.Windows.Forms.GroupBox grpbxInvDetail;
        internal System.Windows.Forms.Label lblSufix;
        internal System.Windows.Forms.Label lblPrefix;
        internal System.Windows.Forms.Label lblWDofInvDate;
        internal System.Windows.Forms.DateTimePicker dtpInvDate;
        internal System.Windows.Forms.Label Label35;
        internal System.Windows.Forms.Label Label36;
        /// <summary>
        /// Its LostFocus handler is attached in the Shown handler, unlike the other boxes, which
        /// are wired in the constructor.
        /// </summary>
        internal System.Windows.Forms.TextBox tbxInvoiceNo;
        internal System.Windows.Forms.Label Label38;
        internal System.Windows.Forms.TextBox tbxRefPhoneNo;
        internal System.Windows.Forms.Button btnShowShippedTo;
        internal System.Windows.Forms.CheckBox cbxIsShippedToSame;
        internal System.Windows.Forms.ComboBox cboRefName;
        internal System.Windows.Forms.GroupBox grpbxPrintInvoice;
        internal System.Windows.Forms.Button btnPrintCancel;
        internal System.Windows.Forms.Label lblPrintingIvnoice;
        internal System.Windows.Forms.GroupBox grpbxCOQDetail;
        internal System.Windows.Forms.Label lblQuotDate;
        internal System.Windows.Forms.DateTimePicker dtpQuotDate;
        internal System.Windows.Forms.TextBox tbxQuotNo;
        internal System.Windows.Forms.Label lblQuotNo;
        internal System.Windows.Forms.Label lblPODate;
        internal System.Windows.Forms.DateTimePicker dtpPODate;
        internal System.Windows.Forms.TextBox tbxPONo;
        internal System.Windows.Forms.Label lblPONo;
        internal System.Windows.Forms.Label lblChallanDate;
        internal System.Windows.Forms.DateTimePicker dtpChallanDate;
        internal System.Windows.Forms.TextBox tbxChallanNo;
        internal System.Windows.Forms.Label lblChallanNo;
        internal System.Windows.Forms.Label lblPrintStyle;
        internal System.Windows.Forms.ComboBox cboPrintStyle;
        internal System.Windows.Forms.Button btnPrintOK;
        internal System.Windows.Forms.PageSetupDialog PageSetupDialog1;
        internal System.Windows.Forms.ToolTip InvoiceStdToolTips;
        internal System.Windows.Forms.Label lblOtherTotals;
        internal System.Windows.Forms.GroupBox grpbxInvFoot;
        internal System.Windows.Forms.GroupBox grpbxTaxableTotals;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label lblfTaxableAmount;
        internal System.Windows.Forms.GroupBox grpbxTaxes;
        internal System.Windows.Forms.Label lblSGST;
        internal System.Windows.Forms.NumericUpDown nudSGSTRateForAll;
        internal System.Windows.Forms.Label lblIGST;
        internal System.Windows.Forms.NumericUpDown nudIGSTRateForAll;
        internal System.Windows.Forms.Label lblCGST;
        internal System.Windows.Forms.NumericUpDown nudCGSTRateForAll;
        internal System.Windows.Forms.GroupBox grpbxPackCart;
        internal System.Windows.Forms.Label Label76;
        /// <summary>
        /// Enter pressed while this box has focus recalculates the totals and saves, through
        /// ProcessCmdKey.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown nudCartage;
        internal System.Windows.Forms.GroupBox grpbxDiscount;
        internal System.Windows.Forms.NumericUpDown nudInvTotalDiscountPer;
        internal System.Windows.Forms.NumericUpDown nudInvTotalDiscount;
        internal System.Windows.Forms.Label Label74;
        internal System.Windows.Forms.GroupBox grpbxAdvance;
        internal System.Windows.Forms.NumericUpDown nudAdvance;
        internal System.Windows.Forms.Label Label53;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.GroupBox grpbxRefDetail;
        /// <summary>
        /// Hosts pictureBox1 as a child control from Load onwards; F2 and F3 depend on this grid's
        /// focus.
        /// </summary>
        internal System.Windows.Forms.DataGridView dgvInvoice;
        internal System.Windows.Forms.GroupBox grpbxViewTotals;
        internal System.Windows.Forms.Label lblTotSGST;
        internal System.Windows.Forms.Label lblfInvTotalSGST;
        internal System.Windows.Forms.Label lblfROGrandTotal;
        internal System.Windows.Forms.Label lblROGrandTotal;
        internal System.Windows.Forms.Label lblfInvTotalIGST;
        internal System.Windows.Forms.Label lblTotlGST;
        internal System.Windows.Forms.Label lblfInvShortnExcess;
        internal System.Windows.Forms.Label Label21;
        internal System.Windows.Forms.Label lblTotCGST;
        internal System.Windows.Forms.Label lblGrandTotal;
        internal System.Windows.Forms.Label lblfInvTotalCGST;
        internal System.Windows.Forms.Label lblfInvTotalItems;
        internal System.Windows.Forms.Label lblfInvGrandTotal;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.GroupBox grpbxRemarks;
        internal System.Windows.Forms.TextBox tbxRemark;
        internal System.Windows.Forms.Button btnCancelSearch;
        /// <summary>
        /// Checked along with dgvInvoice in the Ctrl shortcut branch to decide between navigation
        /// keys and row deletion.
        /// </summary>
        internal System.Windows.Forms.DataGridView dgvSearchBill;
        internal System.Windows.Forms.Button btnSearchBill;
        internal System.Windows.Forms.NumericUpDown nudSearchTo;
        internal System.Windows.Forms.NumericUpDown nudSearchFrom;
        internal System.Windows.Forms.Label Label71;
        internal System.Windows.Forms.TextBox tbxSrchAcctName;
        internal System.Windows.Forms.Label Label70;
        internal System.Windows.Forms.DateTimePicker dtpSrchDateTo;
        internal System.Windows.Forms.DateTimePicker dtpSrchDateFrom;
        internal System.Windows.Forms.Label Label69;
        internal System.Windows.Forms.Label Label44;
        internal System.Windows.Forms.GroupBox grpbxShippedTo;
        internal System.Windows.Forms.Button btnHideShippedTo;
        internal System.Windows.Forms.Label lblShippedToAddress;
        internal System.Windows.Forms.ComboBox cboShippedToPartyName;
        internal System.Windows.Forms.GroupBox grpxInvCentre;
        internal System.Windows.Forms.Label lblfInvTax;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.Label lblSearchInvCode;
        private System.Windows.Forms.ComboBox cboSearchInvCode;
        internal System.Windows.Forms.TextBox tbxSearchVouchNo;
        internal System.Windows.Forms.Label lblSearchVouchNo;
        internal System.Windows.Forms.Label lblSearchNOR;
        internal System.Windows.Forms.TextBox tbxSrchDesc;
        internal System.Windows.Forms.Label label17;
        /// <summary>
        /// Shown or hidden by F2 in ProcessCmdKey.
        /// </summary>
        internal System.Windows.Forms.GroupBox grpbxSelAccouunts;
        internal System.Windows.Forms.Label label20;
        internal System.Windows.Forms.ComboBox cboAcctSelIGST;
        internal System.Windows.Forms.Label label18;
        internal System.Windows.Forms.ComboBox cboAcctSelSGST;
        internal System.Windows.Forms.Button btnSelAcctCancel;
        internal System.Windows.Forms.Label label19;
        internal System.Windows.Forms.ComboBox cboAcctSelCGST;
        internal System.Windows.Forms.Button btnSelAcctOK;
        internal System.Windows.Forms.Label lblSearchAcct;
        internal System.Windows.Forms.ComboBox cboAcctSelSalPur;
        private System.Windows.Forms.GroupBox grpbxAccountsOverview;
        private System.Windows.Forms.DataGridView dgvAccountsReport;
        internal System.Windows.Forms.Label label22;
        internal System.Windows.Forms.Label lblTotalTaxableAmt;
        internal System.Windows.Forms.Label label23;
        internal System.Windows.Forms.Button btnAdddiscountOK;
        private System.Windows.Forms.DataGridView dgvTaxAccountFE;
        internal System.Windows.Forms.Button btnPackagingOK;
        internal System.Windows.Forms.Label label15;
        /// <summary>
        /// Its items are added in Load, not at design time.
        /// </summary>
        private System.Windows.Forms.ComboBox cboRevCharges;
        internal System.Windows.Forms.TextBox tbxEwayBillNo;
        internal System.Windows.Forms.Label lblEway;
        private System.Windows.Forms.CheckBox chbxSearchAscOrDesc;
        internal System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cboSearchOrderBy;
        internal System.Windows.Forms.GroupBox grpbxSAE;
        private System.Windows.Forms.RadioButton rbtnSAEhigher;
        private System.Windows.Forms.RadioButton rbtnSAElower;
        private System.Windows.Forms.RadioButton rbtnSAEAuto;
        private System.Windows.Forms.RadioButton rbtnSAENone;
        internal System.Windows.Forms.Label label25;
        internal System.Windows.Forms.ComboBox cboPrintCopy;
        /// <summary>
        /// Re-parented into dgvInvoice during Load.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox grpbxMain;
        internal System.Windows.Forms.ToolStripButton ToolStripRClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripButton btnTSVNew;
        internal System.Windows.Forms.ToolStripButton btnTSVSave;
        private System.Windows.Forms.ToolStripButton btnTSVDeleteInvoice;
        private System.Windows.Forms.ToolStripButton btnTSVPrint;
        private System.Windows.Forms.ToolStripButton tsbVLinkAcct;
        internal System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton btnTSVSearch;
        private System.Windows.Forms.ToolStripButton btnTSVDeleteRow;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripButton tsbVRefreshAccounts;
        private System.Windows.Forms.ToolStripButton tsbVCopyFrom;
        private System.Windows.Forms.ToolStripButton tsbVSaveAs;
        /// <summary>
        /// Its check state and font weight mirror mbTaxInc after LoadMeFirst.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbVTaxInclusive;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripButton btnTSVNF;
        private System.Windows.Forms.ToolStripButton btnTSVNP;
        private System.Windows.Forms.ToolStripButton btnTSVNN;
        private System.Windows.Forms.ToolStripButton btnTSVNL;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        internal System.Windows.Forms.ToolStripButton tsbVDiscount;
        private System.Windows.Forms.ToolStripButton tsbPackaging;
        private System.Windows.Forms.ToolStripButton tsbShortnExcess;
        private System.Windows.Forms.ToolStripButton tsbLockUnlockInv;
        internal System.Windows.Forms.ToolStrip TlStripL;
        internal System.Windows.Forms.Label label26;
        internal System.Windows.Forms.ComboBox cboAcctSelCess;
        internal System.Windows.Forms.NumericUpDown nudCessRateForAll;
        internal System.Windows.Forms.Label lblCess;
        internal System.Windows.Forms.Label lblfcess;
        internal System.Windows.Forms.Label label45;
        internal System.Windows.Forms.Label lblGSTIN;
        internal System.Windows.Forms.Label label29;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripLabel tslblEmailCount;
        internal System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripButton tsbVAgainst;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        /// <summary>
        /// Closed first by Esc when visible, ahead of every other panel.
        /// </summary>
        private System.Windows.Forms.Panel pnlSearchBill;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label lblSearchMessage;
        internal System.Windows.Forms.Label lblagainstInvoiceNo;
        internal System.Windows.Forms.TextBox tbxAgainstInvNo;
        private System.Windows.Forms.Button btnAgnstInv;
        internal System.Windows.Forms.Label lblHdnAgainstID;
        private System.Windows.Forms.Button btnGetEWay;
        #endregion
    }
}
