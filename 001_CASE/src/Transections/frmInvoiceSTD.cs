/*
 * Builds the standard invoice entry screen: header boxes for invoice, party, transporter and
 * reference details, a central item grid, tax and total footers, and a tool strip of commands
 * docked on the right. InitializeComponent creates every control, sets its position and text,
 * nests it in its group box, and wires click, cell and value events to the form's handler methods.
 * The print, discount, cartage, account-selection, shipped-to, other-detail and accounts-overview
 * boxes, and the search panel, all start hidden. Each field stays null until InitializeComponent
 * assigns it, so it has to run before any handler touches the controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CASE.Transections
{
    public partial class frmInvoiceSTD : Form
    {
        #region Designer Fields
        /// <summary>
        /// Holds components that have no parent control, here the tooltip provider, so they can be
        /// disposed along with the container.
        /// </summary>
        private IContainer components = null;

        private TextBox tbxTranMode;
        private TextBox tbxGoodDesc;
        private GroupBox grpbxTranporteDetail;
        private DateTimePicker dtpGRDate;
        private TextBox tbxGRNo;
        private Label Label37;
        private TextBox tbxVehicleNo;
        private Label Label1;
        private Label lblGRNnDate;
        private Label Label14;
        private GroupBox grpbxPartyDetail;
        private Label lblGSTIN;
        private Label label29;
        private Button btnShowShippedTo;
        private Button btnAddAccount;
        /// <summary>
        /// Starts checked, while the separate shipped-to box starts hidden and has its own show
        /// button.
        /// </summary>
        private CheckBox cbxIsShippedToSame;
        private Label lblPartyBal;
        private Label lblPBal;
        private Label lblTINCSTNo;
        private Label lblAddress;
        private ComboBox cboPartyName;
        private Label Label16;
        private TextBox tbxRefAddress;
        private Label Label55;
        private Label Label54;
        private GroupBox grpbxInvDetail;
        private Button btnGetEWay;
        private Button btnAgnstInv;
        private Label lblagainstInvoiceNo;
        /// <summary>
        /// Disabled in the designer, so the user cannot type into it and only code can set its
        /// text.
        /// </summary>
        private TextBox tbxAgainstInvNo;
        private TextBox tbxEwayBillNo;
        private Label lblEway;
        private Label lblSufix;
        private Label lblPrefix;
        private Label lblWDofInvDate;
        /// <summary>
        /// Has a minimum date set below, so earlier invoice dates cannot be picked, and each change
        /// raises dtpInvDate_ValueChanged.
        /// </summary>
        private DateTimePicker dtpInvDate;
        private Label Label35;
        private Label Label36;
        private TextBox tbxInvoiceNo;
        private Label Label38;
        private TextBox tbxRefPhoneNo;
        private ComboBox cboRefName;
        private GroupBox grpbxPrintInvoice;
        private Label label25;
        private ComboBox cboPrintCopy;
        private Button btnPrintCancel;
        private Label lblPrintingIvnoice;
        private Label lblPrintStyle;
        private ComboBox cboPrintStyle;
        private Button btnPrintOK;
        private GroupBox grpbxCOQDetail;
        private Label lblQuotDate;
        private DateTimePicker dtpQuotDate;
        private TextBox tbxQuotNo;
        private Label lblQuotNo;
        private Label lblPODate;
        private DateTimePicker dtpPODate;
        private TextBox tbxPONo;
        private Label lblPONo;
        private Label lblChallanDate;
        private DateTimePicker dtpChallanDate;
        private TextBox tbxChallanNo;
        private Label lblChallanNo;
        private PageSetupDialog PageSetupDialog1;
        private ToolTip InvoiceStdToolTips;
        private Label lblOtherTotals;
        private GroupBox grpbxInvFoot;
        private DataGridView dgvTaxAccountFE;
        private GroupBox grpbxRemarks;
        private TextBox tbxRemark;
        private GroupBox grpbxTaxableTotals;
        private Label lblTotSGST;
        private Label Label13;
        private Label lblfInvTotalVAT;
        private Label lblfTaxableAmount;
        private Label lblTotlGST;
        private Label lblfInvTotalCST;
        private GroupBox grpbxTaxes;
        private NumericUpDown nudCSTRateForAll;
        private Label lblCST;
        private NumericUpDown nudVATRateForAll;
        private Label lblVAT;
        private Label Label3;
        private GroupBox grpbxAdvance;
        private Label label5;
        /// <summary>
        /// Disabled and labelled as not updatable, so the received payment is shown here but cannot
        /// be edited.
        /// </summary>
        private NumericUpDown nudAdvance;
        private Label Label53;
        private GroupBox grpbxAccountsOverview;
        private DataGridView dgvAccountsReport;
        private GroupBox grpbxPackCart;
        private Button btnPackagingOK;
        private Label Label76;
        private NumericUpDown nudCartage;
        private GroupBox grpbxDiscount;
        private Label lblTotalTaxableAmt;
        private Label label23;
        private Button btnAdddiscountOK;
        private Label label22;
        private NumericUpDown nudInvTotalDiscountPer;
        private NumericUpDown nudInvTotalDiscount;
        private Label Label74;
        private GroupBox grpbxRefDetail;
        /// <summary>
        /// Adding and deleting rows by the user are both turned off, so rows change only from code.
        /// </summary>
        private DataGridView dgvInvoice;
        private GroupBox grpbxViewTotals;
        private Label lblfcess;
        private Label label45;
        private Label lblfInvTax;
        private Label label11;
        private Label lblfROGrandTotal;
        private Label lblROGrandTotal;
        private Label lblfInvShortnExcess;
        private Label Label21;
        private Label lblGrandTotal;
        private Label lblfInvTotalItems;
        private Label lblfInvGrandTotal;
        private Label Label10;
        private Label Label4;
        private Label label24;
        private ComboBox cboSearchOrderBy;
        private CheckBox chbxSearchAscOrDesc;
        private TextBox tbxSrchDesc;
        private Label label17;
        private Label lblSearchNOR;
        private TextBox tbxSearchVouchNo;
        private Label lblSearchVouchNo;
        private Label lblSearchInvCode;
        private ComboBox cboSearchInvCode;
        private Button btnCancelSearch;
        /// <summary>
        /// Read-only with full-row selection and hidden at start, and a double-click on a row
        /// raises dgvSearchBill_CellDoubleClick.
        /// </summary>
        private DataGridView dgvSearchBill;
        private Button btnSearchBill;
        private NumericUpDown nudSearchTo;
        private NumericUpDown nudSearchFrom;
        private Label Label71;
        private TextBox tbxSrchAcctName;
        private Label Label70;
        private DateTimePicker dtpSrchDateTo;
        private DateTimePicker dtpSrchDateFrom;
        private Label Label69;
        private Label Label44;
        private GroupBox grpbxShippedTo;
        private Button btnHideShippedTo;
        private Label lblShippedToAddress;
        private ComboBox cboShippedToPartyName;
        /// <summary>
        /// grpbxShippedTo is added to this box before dgvInvoice, which puts it in front, so the
        /// shipped-to box draws over the item grid when shown.
        /// </summary>
        private GroupBox grpxInvCentre;
        private GroupBox grpbxSelAccouunts;
        private Label label6;
        private ComboBox cboAcctSelCST;
        private Label lblSearchAcct;
        private ComboBox cboAcctSelSalPur;
        private Label label19;
        private ComboBox cboAcctSelVAT;
        private Button btnSelAcctCancel;
        private Button btnSelAcctOK;
        private GroupBox grpbxSAE;
        /// <summary>
        /// The four short-and-excess radio buttons share one group box, so checking one clears the
        /// others, and all four raise rbtnSAE_CheckedChanged. Auto starts checked. A switch raises
        /// the event on both the button losing and the one gaining the check, so the handler runs
        /// twice per change.
        /// </summary>
        private RadioButton rbtnSAENone;
        private RadioButton rbtnSAElower;
        private RadioButton rbtnSAEAuto;
        private RadioButton rbtnSAEhigher;
        private PictureBox pictureBox1;
        private GroupBox grpbxMain;
        private Label lblHdnAgainstID;
        /// <summary>
        /// Added to the form first, which places it frontmost, so when made visible it draws over
        /// the main group box it overlaps.
        /// </summary>
        private Panel pnlSearchBill;
        private Label lblSearchMessage;
        private Label label2;
        private ToolStripButton ToolStripRClose;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripButton btnTSVNew;
        private ToolStripButton btnTSVSave;
        private ToolStripButton btnTSVDeleteInvoice;
        private ToolStripButton btnTSVPrint;
        private ToolStripButton tsbVLinkAcct;
        private ToolStripButton toolStripButton1;
        private ToolStripButton btnTSVSearch;
        private ToolStripButton btnTSVDeleteRow;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripButton tsbVRefreshAccounts;
        private ToolStripButton tsbVCopyFrom;
        private ToolStripButton tsbVSaveAs;
        private ToolStripButton tsbVTaxInclusive;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripButton btnTSVNF;
        private ToolStripButton btnTSVNP;
        private ToolStripButton btnTSVNN;
        private ToolStripButton btnTSVNL;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton tsbVDiscount;
        private ToolStripButton tsbPackaging;
        private ToolStripButton tsbShortnExcess;
        private ToolStripButton tsbLockUnlockInv;
        /// <summary>
        /// Its items run top to bottom in the order given to Items.AddRange, not in field order.
        /// </summary>
        private ToolStrip TlStripL;
        private ToolStripLabel tslblEmailCount;
        private ToolStripButton toolStripButton2;
        private ToolStripButton tsbVAgainst;
        private ToolStripSeparator toolStripSeparator;
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates every control first, then suspends layout and calls BeginInit on grids, numeric
        /// boxes and the picture box, so property changes are applied together at the matching
        /// ResumeLayout and EndInit calls. Numeric boxes step by 0.1 (the decimal built from 1 with
        /// scale 1), show two decimals and cap at 9999999, or 99999999 for the search range, with
        /// the default minimum of zero. For example, one up-arrow press turns 5.00 into 5.10, and
        /// negative values cannot be entered.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmInvoiceSTD));
            this.tbxTranMode = new TextBox();
            this.tbxGoodDesc = new TextBox();
            this.grpbxTranporteDetail = new GroupBox();
            this.dtpGRDate = new DateTimePicker();
            this.tbxGRNo = new TextBox();
            this.Label37 = new Label();
            this.tbxVehicleNo = new TextBox();
            this.Label1 = new Label();
            this.lblGRNnDate = new Label();
            this.Label14 = new Label();
            this.grpbxPartyDetail = new GroupBox();
            this.lblGSTIN = new Label();
            this.label29 = new Label();
            this.btnShowShippedTo = new Button();
            this.btnAddAccount = new Button();
            this.cbxIsShippedToSame = new CheckBox();
            this.lblPartyBal = new Label();
            this.lblPBal = new Label();
            this.lblTINCSTNo = new Label();
            this.lblAddress = new Label();
            this.cboPartyName = new ComboBox();
            this.Label16 = new Label();
            this.tbxRefAddress = new TextBox();
            this.Label55 = new Label();
            this.Label54 = new Label();
            this.grpbxInvDetail = new GroupBox();
            this.btnGetEWay = new Button();
            this.btnAgnstInv = new Button();
            this.lblagainstInvoiceNo = new Label();
            this.tbxAgainstInvNo = new TextBox();
            this.tbxEwayBillNo = new TextBox();
            this.lblEway = new Label();
            this.lblSufix = new Label();
            this.lblPrefix = new Label();
            this.lblWDofInvDate = new Label();
            this.dtpInvDate = new DateTimePicker();
            this.Label35 = new Label();
            this.Label36 = new Label();
            this.tbxInvoiceNo = new TextBox();
            this.Label38 = new Label();
            this.tbxRefPhoneNo = new TextBox();
            this.cboRefName = new ComboBox();
            this.grpbxPrintInvoice = new GroupBox();
            this.label25 = new Label();
            this.cboPrintCopy = new ComboBox();
            this.btnPrintCancel = new Button();
            this.lblPrintingIvnoice = new Label();
            this.lblPrintStyle = new Label();
            this.cboPrintStyle = new ComboBox();
            this.btnPrintOK = new Button();
            this.grpbxCOQDetail = new GroupBox();
            this.lblQuotDate = new Label();
            this.dtpQuotDate = new DateTimePicker();
            this.tbxQuotNo = new TextBox();
            this.lblQuotNo = new Label();
            this.lblPODate = new Label();
            this.dtpPODate = new DateTimePicker();
            this.tbxPONo = new TextBox();
            this.lblPONo = new Label();
            this.lblChallanDate = new Label();
            this.dtpChallanDate = new DateTimePicker();
            this.tbxChallanNo = new TextBox();
            this.lblChallanNo = new Label();
            this.PageSetupDialog1 = new PageSetupDialog();
            this.InvoiceStdToolTips = new ToolTip(this.components);
            this.lblOtherTotals = new Label();
            this.grpbxInvFoot = new GroupBox();
            this.dgvTaxAccountFE = new DataGridView();
            this.grpbxRemarks = new GroupBox();
            this.tbxRemark = new TextBox();
            this.grpbxTaxableTotals = new GroupBox();
            this.lblTotSGST = new Label();
            this.Label13 = new Label();
            this.lblfInvTotalVAT = new Label();
            this.lblfTaxableAmount = new Label();
            this.lblTotlGST = new Label();
            this.lblfInvTotalCST = new Label();
            this.grpbxTaxes = new GroupBox();
            this.nudCSTRateForAll = new NumericUpDown();
            this.lblCST = new Label();
            this.nudVATRateForAll = new NumericUpDown();
            this.lblVAT = new Label();
            this.Label3 = new Label();
            this.grpbxAdvance = new GroupBox();
            this.label5 = new Label();
            this.nudAdvance = new NumericUpDown();
            this.Label53 = new Label();
            this.grpbxAccountsOverview = new GroupBox();
            this.dgvAccountsReport = new DataGridView();
            this.grpbxPackCart = new GroupBox();
            this.btnPackagingOK = new Button();
            this.Label76 = new Label();
            this.nudCartage = new NumericUpDown();
            this.grpbxDiscount = new GroupBox();
            this.lblTotalTaxableAmt = new Label();
            this.label23 = new Label();
            this.btnAdddiscountOK = new Button();
            this.label22 = new Label();
            this.nudInvTotalDiscountPer = new NumericUpDown();
            this.nudInvTotalDiscount = new NumericUpDown();
            this.Label74 = new Label();
            this.grpbxRefDetail = new GroupBox();
            this.dgvInvoice = new DataGridView();
            this.grpbxViewTotals = new GroupBox();
            this.lblfcess = new Label();
            this.label45 = new Label();
            this.lblfInvTax = new Label();
            this.label11 = new Label();
            this.lblfROGrandTotal = new Label();
            this.lblROGrandTotal = new Label();
            this.lblfInvShortnExcess = new Label();
            this.Label21 = new Label();
            this.lblGrandTotal = new Label();
            this.lblfInvTotalItems = new Label();
            this.lblfInvGrandTotal = new Label();
            this.Label10 = new Label();
            this.Label4 = new Label();
            this.label24 = new Label();
            this.cboSearchOrderBy = new ComboBox();
            this.chbxSearchAscOrDesc = new CheckBox();
            this.tbxSrchDesc = new TextBox();
            this.label17 = new Label();
            this.lblSearchNOR = new Label();
            this.tbxSearchVouchNo = new TextBox();
            this.lblSearchVouchNo = new Label();
            this.lblSearchInvCode = new Label();
            this.cboSearchInvCode = new ComboBox();
            this.btnCancelSearch = new Button();
            this.dgvSearchBill = new DataGridView();
            this.btnSearchBill = new Button();
            this.nudSearchTo = new NumericUpDown();
            this.nudSearchFrom = new NumericUpDown();
            this.Label71 = new Label();
            this.tbxSrchAcctName = new TextBox();
            this.Label70 = new Label();
            this.dtpSrchDateTo = new DateTimePicker();
            this.dtpSrchDateFrom = new DateTimePicker();
            this.Label69 = new Label();
            this.Label44 = new Label();
            this.grpbxShippedTo = new GroupBox();
            this.btnHideShippedTo = new Button();
            this.lblShippedToAddress = new Label();
            this.cboShippedToPartyName = new ComboBox();
            this.grpxInvCentre = new GroupBox();
            this.grpbxSelAccouunts = new GroupBox();
            this.label6 = new Label();
            this.cboAcctSelCST = new ComboBox();
            this.lblSearchAcct = new Label();
            this.cboAcctSelSalPur = new ComboBox();
            this.label19 = new Label();
            this.cboAcctSelVAT = new ComboBox();
            this.btnSelAcctCancel = new Button();
            this.btnSelAcctOK = new Button();
            this.grpbxSAE = new GroupBox();
            this.rbtnSAENone = new RadioButton();
            this.rbtnSAElower = new RadioButton();
            this.rbtnSAEAuto = new RadioButton();
            this.rbtnSAEhigher = new RadioButton();
            this.pictureBox1 = new PictureBox();
            this.grpbxMain = new GroupBox();
            this.lblHdnAgainstID = new Label();
            this.pnlSearchBill = new Panel();
            this.lblSearchMessage = new Label();
            this.label2 = new Label();
            this.ToolStripRClose = new ToolStripButton();
            this.toolStripSeparator19 = new ToolStripSeparator();
            this.btnTSVNew = new ToolStripButton();
            this.btnTSVSave = new ToolStripButton();
            this.btnTSVDeleteInvoice = new ToolStripButton();
            this.btnTSVPrint = new ToolStripButton();
            this.tsbVLinkAcct = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.btnTSVSearch = new ToolStripButton();
            this.btnTSVDeleteRow = new ToolStripButton();
            this.toolStripSeparator16 = new ToolStripSeparator();
            this.toolStripSeparator22 = new ToolStripSeparator();
            this.tsbVRefreshAccounts = new ToolStripButton();
            this.tsbVCopyFrom = new ToolStripButton();
            this.tsbVSaveAs = new ToolStripButton();
            this.tsbVTaxInclusive = new ToolStripButton();
            this.toolStripSeparator18 = new ToolStripSeparator();
            this.toolStripSeparator20 = new ToolStripSeparator();
            this.btnTSVNF = new ToolStripButton();
            this.btnTSVNP = new ToolStripButton();
            this.btnTSVNN = new ToolStripButton();
            this.btnTSVNL = new ToolStripButton();
            this.toolStripSeparator15 = new ToolStripSeparator();
            this.toolStripSeparator14 = new ToolStripSeparator();
            this.tsbVDiscount = new ToolStripButton();
            this.tsbPackaging = new ToolStripButton();
            this.tsbShortnExcess = new ToolStripButton();
            this.tsbLockUnlockInv = new ToolStripButton();
            this.TlStripL = new ToolStrip();
            this.tslblEmailCount = new ToolStripLabel();
            this.toolStripButton2 = new ToolStripButton();
            this.tsbVAgainst = new ToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.grpbxTranporteDetail.SuspendLayout();
            this.grpbxPartyDetail.SuspendLayout();
            this.grpbxInvDetail.SuspendLayout();
            this.grpbxPrintInvoice.SuspendLayout();
            this.grpbxCOQDetail.SuspendLayout();
            this.grpbxInvFoot.SuspendLayout();
            ((ISupportInitialize)(this.dgvTaxAccountFE)).BeginInit();
            this.grpbxRemarks.SuspendLayout();
            this.grpbxTaxableTotals.SuspendLayout();
            this.grpbxTaxes.SuspendLayout();
            ((ISupportInitialize)(this.nudCSTRateForAll)).BeginInit();
            ((ISupportInitialize)(this.nudVATRateForAll)).BeginInit();
            this.grpbxAdvance.SuspendLayout();
            ((ISupportInitialize)(this.nudAdvance)).BeginInit();
            this.grpbxAccountsOverview.SuspendLayout();
            ((ISupportInitialize)(this.dgvAccountsReport)).BeginInit();
            this.grpbxPackCart.SuspendLayout();
            ((ISupportInitialize)(this.nudCartage)).BeginInit();
            this.grpbxDiscount.SuspendLayout();
            ((ISupportInitialize)(this.nudInvTotalDiscountPer)).BeginInit();
            ((ISupportInitialize)(this.nudInvTotalDiscount)).BeginInit();
            this.grpbxRefDetail.SuspendLayout();
            ((ISupportInitialize)(this.dgvInvoice)).BeginInit();
            this.grpbxViewTotals.SuspendLayout();
            ((ISupportInitialize)(this.dgvSearchBill)).BeginInit();
            ((ISupportInitialize)(this.nudSearchTo)).BeginInit();
            ((ISupportInitialize)(this.nudSearchFrom)).BeginInit();
            this.grpbxShippedTo.SuspendLayout();
            this.grpxInvCentre.SuspendLayout();
            this.grpbxSelAccouunts.SuspendLayout();
            this.grpbxSAE.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpbxMain.SuspendLayout();
            this.pnlSearchBill.SuspendLayout();
            this.TlStripL.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbxTranMode
            // 
            this.tbxTranMode.Location = new Point(114, 16);
            this.tbxTranMode.Name = "tbxTranMode";
            this.tbxTranMode.Size = new Size(234, 20);
            this.tbxTranMode.TabIndex = 0;
            // 
            // tbxGoodDesc
            // 
            this.tbxGoodDesc.Location = new Point(114, 95);
            this.tbxGoodDesc.Name = "tbxGoodDesc";
            this.tbxGoodDesc.Size = new Size(234, 20);
            this.tbxGoodDesc.TabIndex = 4;
            // 
            // grpbxTranporteDetail
            // 
            this.grpbxTranporteDetail.Controls.Add(this.dtpGRDate);
            this.grpbxTranporteDetail.Controls.Add(this.tbxTranMode);
            this.grpbxTranporteDetail.Controls.Add(this.tbxGoodDesc);
            this.grpbxTranporteDetail.Controls.Add(this.tbxGRNo);
            this.grpbxTranporteDetail.Controls.Add(this.Label37);
            this.grpbxTranporteDetail.Controls.Add(this.tbxVehicleNo);
            this.grpbxTranporteDetail.Controls.Add(this.Label1);
            this.grpbxTranporteDetail.Controls.Add(this.lblGRNnDate);
            this.grpbxTranporteDetail.Controls.Add(this.Label14);
            this.grpbxTranporteDetail.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.grpbxTranporteDetail.Location = new Point(430, 91);
            this.grpbxTranporteDetail.Name = "grpbxTranporteDetail";
            this.grpbxTranporteDetail.Size = new Size(360, 121);
            this.grpbxTranporteDetail.TabIndex = 3;
            this.grpbxTranporteDetail.TabStop = false;
            // 
            // dtpGRDate
            // 
            this.dtpGRDate.CustomFormat = "dd/MM/yyyy";
            this.dtpGRDate.Format = DateTimePickerFormat.Short;
            this.dtpGRDate.Location = new Point(230, 42);
            this.dtpGRDate.Name = "dtpGRDate";
            this.dtpGRDate.Size = new Size(118, 20);
            this.dtpGRDate.TabIndex = 2;
            // 
            // tbxGRNo
            // 
            this.tbxGRNo.Location = new Point(114, 42);
            this.tbxGRNo.Name = "tbxGRNo";
            this.tbxGRNo.Size = new Size(110, 20);
            this.tbxGRNo.TabIndex = 1;
            // 
            // Label37
            // 
            this.Label37.AutoSize = true;
            this.Label37.Location = new Point(11, 98);
            this.Label37.Name = "Label37";
            this.Label37.Size = new Size(94, 13);
            this.Label37.TabIndex = 232;
            this.Label37.Text = "Goods Description";
            // 
            // tbxVehicleNo
            // 
            this.tbxVehicleNo.Location = new Point(114, 68);
            this.tbxVehicleNo.Name = "tbxVehicleNo";
            this.tbxVehicleNo.Size = new Size(234, 20);
            this.tbxVehicleNo.TabIndex = 3;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(14, 19);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(91, 13);
            this.Label1.TabIndex = 227;
            this.Label1.Text = "Transporter Mode";
            // 
            // lblGRNnDate
            // 
            this.lblGRNnDate.AutoSize = true;
            this.lblGRNnDate.Location = new Point(15, 45);
            this.lblGRNnDate.Name = "lblGRNnDate";
            this.lblGRNnDate.Size = new Size(90, 13);
            this.lblGRNnDate.TabIndex = 229;
            this.lblGRNnDate.Text = "GR No. and Date";
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new Point(43, 71);
            this.Label14.Name = "Label14";
            this.Label14.Size = new Size(62, 13);
            this.Label14.TabIndex = 230;
            this.Label14.Text = "Vehicle No.";
            // 
            // grpbxPartyDetail
            // 
            this.grpbxPartyDetail.Controls.Add(this.lblGSTIN);
            this.grpbxPartyDetail.Controls.Add(this.label29);
            this.grpbxPartyDetail.Controls.Add(this.btnShowShippedTo);
            this.grpbxPartyDetail.Controls.Add(this.btnAddAccount);
            this.grpbxPartyDetail.Controls.Add(this.cbxIsShippedToSame);
            this.grpbxPartyDetail.Controls.Add(this.lblPartyBal);
            this.grpbxPartyDetail.Controls.Add(this.lblPBal);
            this.grpbxPartyDetail.Controls.Add(this.lblTINCSTNo);
            this.grpbxPartyDetail.Controls.Add(this.lblAddress);
            this.grpbxPartyDetail.Controls.Add(this.cboPartyName);
            this.grpbxPartyDetail.Controls.Add(this.Label16);
            this.grpbxPartyDetail.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.grpbxPartyDetail.Location = new Point(12, 91);
            this.grpbxPartyDetail.Name = "grpbxPartyDetail";
            this.grpbxPartyDetail.Size = new Size(428, 121);
            this.grpbxPartyDetail.TabIndex = 0;
            this.grpbxPartyDetail.TabStop = false;
            this.grpbxPartyDetail.Text = "Invoice Account Detail";
            // 
            // lblGSTIN
            // 
            this.lblGSTIN.AutoSize = true;
            this.lblGSTIN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblGSTIN.Location = new Point(296, 89);
            this.lblGSTIN.Name = "lblGSTIN";
            this.lblGSTIN.Size = new Size(0, 13);
            this.lblGSTIN.TabIndex = 250;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new Point(245, 89);
            this.label29.Name = "label29";
            this.label29.Size = new Size(53, 13);
            this.label29.TabIndex = 249;
            this.label29.Text = "GSTIN :";
            // 
            // btnShowShippedTo
            // 
            this.btnShowShippedTo.Location = new Point(121, 93);
            this.btnShowShippedTo.Name = "btnShowShippedTo";
            this.btnShowShippedTo.Size = new Size(64, 23);
            this.btnShowShippedTo.TabIndex = 248;
            this.btnShowShippedTo.Text = "Shipped To";
            this.btnShowShippedTo.UseVisualStyleBackColor = true;
            this.btnShowShippedTo.Click += new EventHandler(this.btnShowShippedTo_Click);
            this.btnShowShippedTo.Leave += new EventHandler(this.button_Leave);
            this.btnShowShippedTo.Enter += new EventHandler(this.button_Enter);
            // 
            // btnAddAccount
            // 
            this.btnAddAccount.Location = new Point(377, 16);
            this.btnAddAccount.Name = "btnAddAccount";
            this.btnAddAccount.Size = new Size(42, 23);
            this.btnAddAccount.TabIndex = 213;
            this.btnAddAccount.Text = "Add";
            this.btnAddAccount.UseVisualStyleBackColor = true;
            this.btnAddAccount.Leave += new EventHandler(this.button_Leave);
            this.btnAddAccount.Enter += new EventHandler(this.button_Enter);
            // 
            // cbxIsShippedToSame
            // 
            this.cbxIsShippedToSame.AutoSize = true;
            this.cbxIsShippedToSame.Checked = true;
            this.cbxIsShippedToSame.CheckState = CheckState.Checked;
            this.cbxIsShippedToSame.Location = new Point(9, 98);
            this.cbxIsShippedToSame.Name = "cbxIsShippedToSame";
            this.cbxIsShippedToSame.Size = new Size(111, 17);
            this.cbxIsShippedToSame.TabIndex = 247;
            this.cbxIsShippedToSame.Text = "Shipped To Same";
            this.cbxIsShippedToSame.UseVisualStyleBackColor = true;
            // 
            // lblPartyBal
            // 
            this.lblPartyBal.AutoSize = true;
            this.lblPartyBal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPartyBal.Location = new Point(305, 102);
            this.lblPartyBal.Name = "lblPartyBal";
            this.lblPartyBal.Size = new Size(32, 13);
            this.lblPartyBal.TabIndex = 212;
            this.lblPartyBal.Text = "0.00";
            // 
            // lblPBal
            // 
            this.lblPBal.AutoSize = true;
            this.lblPBal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPBal.Location = new Point(244, 102);
            this.lblPBal.Name = "lblPBal";
            this.lblPBal.Size = new Size(61, 13);
            this.lblPBal.TabIndex = 211;
            this.lblPBal.Text = "Balance :";
            // 
            // lblTINCSTNo
            // 
            this.lblTINCSTNo.AutoSize = true;
            this.lblTINCSTNo.Location = new Point(26, 94);
            this.lblTINCSTNo.Name = "lblTINCSTNo";
            this.lblTINCSTNo.Size = new Size(0, 13);
            this.lblTINCSTNo.TabIndex = 210;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new Point(29, 45);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new Size(45, 13);
            this.lblAddress.TabIndex = 207;
            this.lblAddress.Text = "Address";
            // 
            // cboPartyName
            // 
            this.cboPartyName.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cboPartyName.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboPartyName.FormattingEnabled = true;
            this.cboPartyName.Location = new Point(80, 16);
            this.cboPartyName.Name = "cboPartyName";
            this.cboPartyName.Size = new Size(288, 21);
            this.cboPartyName.TabIndex = 0;
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new Point(6, 19);
            this.Label16.Name = "Label16";
            this.Label16.Size = new Size(84, 13);
            this.Label16.TabIndex = 204;
            this.Label16.Text = "Account Name :";
            // 
            // tbxRefAddress
            // 
            this.tbxRefAddress.Location = new Point(79, 44);
            this.tbxRefAddress.Multiline = true;
            this.tbxRefAddress.Name = "tbxRefAddress";
            this.tbxRefAddress.Size = new Size(210, 44);
            this.tbxRefAddress.TabIndex = 1;
            // 
            // Label55
            // 
            this.Label55.AutoSize = true;
            this.Label55.Location = new Point(13, 18);
            this.Label55.Name = "Label55";
            this.Label55.Size = new Size(62, 13);
            this.Label55.TabIndex = 224;
            this.Label55.Text = "Party Name";
            // 
            // Label54
            // 
            this.Label54.AutoSize = true;
            this.Label54.Location = new Point(9, 97);
            this.Label54.Name = "Label54";
            this.Label54.Size = new Size(41, 13);
            this.Label54.TabIndex = 223;
            this.Label54.Text = "Phone:";
            // 
            // grpbxInvDetail
            // 
            this.grpbxInvDetail.Controls.Add(this.btnGetEWay);
            this.grpbxInvDetail.Controls.Add(this.btnAgnstInv);
            this.grpbxInvDetail.Controls.Add(this.lblagainstInvoiceNo);
            this.grpbxInvDetail.Controls.Add(this.tbxAgainstInvNo);
            this.grpbxInvDetail.Controls.Add(this.tbxEwayBillNo);
            this.grpbxInvDetail.Controls.Add(this.lblEway);
            this.grpbxInvDetail.Controls.Add(this.lblSufix);
            this.grpbxInvDetail.Controls.Add(this.lblPrefix);
            this.grpbxInvDetail.Controls.Add(this.lblWDofInvDate);
            this.grpbxInvDetail.Controls.Add(this.dtpInvDate);
            this.grpbxInvDetail.Controls.Add(this.Label35);
            this.grpbxInvDetail.Controls.Add(this.Label36);
            this.grpbxInvDetail.Controls.Add(this.tbxInvoiceNo);
            this.grpbxInvDetail.Controls.Add(this.Label38);
            this.grpbxInvDetail.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.grpbxInvDetail.Location = new Point(12, 19);
            this.grpbxInvDetail.Name = "grpbxInvDetail";
            this.grpbxInvDetail.Size = new Size(782, 71);
            this.grpbxInvDetail.TabIndex = 1;
            this.grpbxInvDetail.TabStop = false;
            this.grpbxInvDetail.Text = "Invoice Detail";
            // 
            // btnGetEWay
            // 
            this.btnGetEWay.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnGetEWay.FlatStyle = FlatStyle.Popup;
            this.btnGetEWay.ForeColor = SystemColors.ActiveCaption;
            this.btnGetEWay.Location = new Point(749, 44);
            this.btnGetEWay.Name = "btnGetEWay";
            this.btnGetEWay.Size = new Size(26, 20);
            this.btnGetEWay.TabIndex = 238;
            this.btnGetEWay.Text = "▼";
            this.btnGetEWay.TextAlign = ContentAlignment.MiddleLeft;
            this.InvoiceStdToolTips.SetToolTip(this.btnGetEWay, "  ");
            this.btnGetEWay.UseVisualStyleBackColor = true;
            this.btnGetEWay.Click += new EventHandler(this.btnGetEWay_Click);
            // 
            // btnAgnstInv
            // 
            this.btnAgnstInv.FlatStyle = FlatStyle.Popup;
            this.btnAgnstInv.ForeColor = SystemColors.ActiveCaption;
            this.btnAgnstInv.Location = new Point(171, 44);
            this.btnAgnstInv.Name = "btnAgnstInv";
            this.btnAgnstInv.Size = new Size(26, 20);
            this.btnAgnstInv.TabIndex = 237;
            this.btnAgnstInv.Text = "▼";
            this.btnAgnstInv.TextAlign = ContentAlignment.MiddleLeft;
            this.InvoiceStdToolTips.SetToolTip(this.btnAgnstInv, "  ");
            this.btnAgnstInv.UseVisualStyleBackColor = true;
            this.btnAgnstInv.Click += new EventHandler(this.btnAgnstInv_Click);
            // 
            // lblagainstInvoiceNo
            // 
            this.lblagainstInvoiceNo.AutoSize = true;
            this.lblagainstInvoiceNo.Location = new Point(6, 48);
            this.lblagainstInvoiceNo.Name = "lblagainstInvoiceNo";
            this.lblagainstInvoiceNo.Size = new Size(80, 13);
            this.lblagainstInvoiceNo.TabIndex = 236;
            this.lblagainstInvoiceNo.Text = "Against InvNo :";
            // 
            // tbxAgainstInvNo
            // 
            this.tbxAgainstInvNo.Enabled = false;
            this.tbxAgainstInvNo.Location = new Point(84, 44);
            this.tbxAgainstInvNo.Name = "tbxAgainstInvNo";
            this.tbxAgainstInvNo.Size = new Size(93, 20);
            this.tbxAgainstInvNo.TabIndex = 235;
            // 
            // tbxEwayBillNo
            // 
            this.tbxEwayBillNo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.tbxEwayBillNo.Location = new Point(652, 44);
            this.tbxEwayBillNo.Name = "tbxEwayBillNo";
            this.tbxEwayBillNo.Size = new Size(98, 20);
            this.tbxEwayBillNo.TabIndex = 3;
            // 
            // lblEway
            // 
            this.lblEway.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.lblEway.AutoSize = true;
            this.lblEway.Location = new Point(588, 48);
            this.lblEway.Name = "lblEway";
            this.lblEway.Size = new Size(66, 13);
            this.lblEway.TabIndex = 234;
            this.lblEway.Text = "EWayBill No";
            // 
            // lblSufix
            // 
            this.lblSufix.AutoSize = true;
            this.lblSufix.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSufix.Location = new Point(140, 18);
            this.lblSufix.Name = "lblSufix";
            this.lblSufix.Size = new Size(0, 13);
            this.lblSufix.TabIndex = 222;
            // 
            // lblPrefix
            // 
            this.lblPrefix.AutoSize = true;
            this.lblPrefix.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPrefix.Location = new Point(35, 19);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Size = new Size(0, 13);
            this.lblPrefix.TabIndex = 221;
            // 
            // lblWDofInvDate
            // 
            this.lblWDofInvDate.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.lblWDofInvDate.AutoSize = true;
            this.lblWDofInvDate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblWDofInvDate.Location = new Point(393, 48);
            this.lblWDofInvDate.Name = "lblWDofInvDate";
            this.lblWDofInvDate.Size = new Size(0, 13);
            this.lblWDofInvDate.TabIndex = 220;
            // 
            // dtpInvDate
            // 
            this.dtpInvDate.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.dtpInvDate.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDate.Format = DateTimePickerFormat.Short;
            this.dtpInvDate.Location = new Point(254, 44);
            this.dtpInvDate.MinDate = new DateTime(2017, 7, 1, 0, 0, 0, 0);
            this.dtpInvDate.Name = "dtpInvDate";
            this.dtpInvDate.Size = new Size(86, 20);
            this.dtpInvDate.TabIndex = 1;
            this.dtpInvDate.ValueChanged += new EventHandler(this.dtpInvDate_ValueChanged);
            // 
            // Label35
            // 
            this.Label35.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Label35.AutoSize = true;
            this.Label35.Location = new Point(351, 48);
            this.Label35.Name = "Label35";
            this.Label35.Size = new Size(37, 13);
            this.Label35.TabIndex = 218;
            this.Label35.Text = "Days :";
            // 
            // Label36
            // 
            this.Label36.AutoSize = true;
            this.Label36.Location = new Point(6, 19);
            this.Label36.Name = "Label36";
            this.Label36.Size = new Size(27, 13);
            this.Label36.TabIndex = 214;
            this.Label36.Text = "No :";
            // 
            // tbxInvoiceNo
            // 
            this.tbxInvoiceNo.Location = new Point(45, 15);
            this.tbxInvoiceNo.Name = "tbxInvoiceNo";
            this.tbxInvoiceNo.Size = new Size(60, 20);
            this.tbxInvoiceNo.TabIndex = 0;
            // 
            // Label38
            // 
            this.Label38.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Label38.AutoSize = true;
            this.Label38.Location = new Point(216, 48);
            this.Label38.Name = "Label38";
            this.Label38.Size = new Size(36, 13);
            this.Label38.TabIndex = 208;
            this.Label38.Text = "Date :";
            // 
            // tbxRefPhoneNo
            // 
            this.tbxRefPhoneNo.Location = new Point(79, 92);
            this.tbxRefPhoneNo.Name = "tbxRefPhoneNo";
            this.tbxRefPhoneNo.Size = new Size(210, 20);
            this.tbxRefPhoneNo.TabIndex = 2;
            // 
            // cboRefName
            // 
            this.cboRefName.FormattingEnabled = true;
            this.cboRefName.Location = new Point(79, 15);
            this.cboRefName.Name = "cboRefName";
            this.cboRefName.Size = new Size(210, 21);
            this.cboRefName.TabIndex = 0;
            // 
            // grpbxPrintInvoice
            // 
            this.grpbxPrintInvoice.BackColor = SystemColors.ControlLight;
            this.grpbxPrintInvoice.Controls.Add(this.label25);
            this.grpbxPrintInvoice.Controls.Add(this.cboPrintCopy);
            this.grpbxPrintInvoice.Controls.Add(this.btnPrintCancel);
            this.grpbxPrintInvoice.Controls.Add(this.lblPrintingIvnoice);
            this.grpbxPrintInvoice.Controls.Add(this.lblPrintStyle);
            this.grpbxPrintInvoice.Controls.Add(this.cboPrintStyle);
            this.grpbxPrintInvoice.Controls.Add(this.btnPrintOK);
            this.grpbxPrintInvoice.Location = new Point(-28, 646);
            this.grpbxPrintInvoice.Name = "grpbxPrintInvoice";
            this.grpbxPrintInvoice.Size = new Size(405, 124);
            this.grpbxPrintInvoice.TabIndex = 0;
            this.grpbxPrintInvoice.TabStop = false;
            this.grpbxPrintInvoice.Text = "Print Voucher";
            this.grpbxPrintInvoice.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(6, 45);
            this.label25.Name = "label25";
            this.label25.Size = new Size(88, 13);
            this.label25.TabIndex = 6;
            this.label25.Text = "Select Print Copy";
            // 
            // cboPrintCopy
            // 
            this.cboPrintCopy.FormattingEnabled = true;
            this.cboPrintCopy.Items.AddRange(new object[] {
            "Office Copy",
            "Customer Copy"});
            this.cboPrintCopy.Location = new Point(101, 42);
            this.cboPrintCopy.Name = "cboPrintCopy";
            this.cboPrintCopy.Size = new Size(281, 21);
            this.cboPrintCopy.TabIndex = 1;
            // 
            // btnPrintCancel
            // 
            this.btnPrintCancel.Location = new Point(322, 92);
            this.btnPrintCancel.Name = "btnPrintCancel";
            this.btnPrintCancel.Size = new Size(60, 24);
            this.btnPrintCancel.TabIndex = 3;
            this.btnPrintCancel.Text = "Cancel";
            this.btnPrintCancel.UseVisualStyleBackColor = true;
            this.btnPrintCancel.Click += new EventHandler(this.btnPrintCancel_Click);
            this.btnPrintCancel.Leave += new EventHandler(this.button_Leave);
            this.btnPrintCancel.Enter += new EventHandler(this.button_Enter);
            // 
            // lblPrintingIvnoice
            // 
            this.lblPrintingIvnoice.AutoSize = true;
            this.lblPrintingIvnoice.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintingIvnoice.Location = new Point(124, 64);
            this.lblPrintingIvnoice.Name = "lblPrintingIvnoice";
            this.lblPrintingIvnoice.Size = new Size(157, 20);
            this.lblPrintingIvnoice.TabIndex = 4;
            this.lblPrintingIvnoice.Text = "Invoice Printing.....";
            this.lblPrintingIvnoice.Visible = false;
            // 
            // lblPrintStyle
            // 
            this.lblPrintStyle.AutoSize = true;
            this.lblPrintStyle.Location = new Point(6, 20);
            this.lblPrintStyle.Name = "lblPrintStyle";
            this.lblPrintStyle.Size = new Size(87, 13);
            this.lblPrintStyle.TabIndex = 3;
            this.lblPrintStyle.Text = "Select Print Style";
            // 
            // cboPrintStyle
            // 
            this.cboPrintStyle.FormattingEnabled = true;
            this.cboPrintStyle.Location = new Point(101, 17);
            this.cboPrintStyle.Name = "cboPrintStyle";
            this.cboPrintStyle.Size = new Size(281, 21);
            this.cboPrintStyle.TabIndex = 0;
            // 
            // btnPrintOK
            // 
            this.btnPrintOK.Location = new Point(267, 93);
            this.btnPrintOK.Name = "btnPrintOK";
            this.btnPrintOK.Size = new Size(49, 23);
            this.btnPrintOK.TabIndex = 2;
            this.btnPrintOK.Text = "OK";
            this.btnPrintOK.UseVisualStyleBackColor = true;
            this.btnPrintOK.Click += new EventHandler(this.btnPrintOK_Click);
            this.btnPrintOK.Leave += new EventHandler(this.button_Leave);
            this.btnPrintOK.Enter += new EventHandler(this.button_Enter);
            // 
            // grpbxCOQDetail
            // 
            this.grpbxCOQDetail.Controls.Add(this.lblQuotDate);
            this.grpbxCOQDetail.Controls.Add(this.dtpQuotDate);
            this.grpbxCOQDetail.Controls.Add(this.tbxQuotNo);
            this.grpbxCOQDetail.Controls.Add(this.lblQuotNo);
            this.grpbxCOQDetail.Controls.Add(this.lblPODate);
            this.grpbxCOQDetail.Controls.Add(this.dtpPODate);
            this.grpbxCOQDetail.Controls.Add(this.tbxPONo);
            this.grpbxCOQDetail.Controls.Add(this.lblPONo);
            this.grpbxCOQDetail.Controls.Add(this.lblChallanDate);
            this.grpbxCOQDetail.Controls.Add(this.dtpChallanDate);
            this.grpbxCOQDetail.Controls.Add(this.tbxChallanNo);
            this.grpbxCOQDetail.Controls.Add(this.lblChallanNo);
            this.grpbxCOQDetail.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grpbxCOQDetail.Location = new Point(896, 630);
            this.grpbxCOQDetail.Name = "grpbxCOQDetail";
            this.grpbxCOQDetail.Size = new Size(355, 108);
            this.grpbxCOQDetail.TabIndex = 235;
            this.grpbxCOQDetail.TabStop = false;
            this.grpbxCOQDetail.Text = "Other Detail";
            this.grpbxCOQDetail.Visible = false;
            // 
            // lblQuotDate
            // 
            this.lblQuotDate.AutoSize = true;
            this.lblQuotDate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblQuotDate.Location = new Point(225, 79);
            this.lblQuotDate.Name = "lblQuotDate";
            this.lblQuotDate.Size = new Size(34, 13);
            this.lblQuotDate.TabIndex = 244;
            this.lblQuotDate.Text = "Date";
            this.lblQuotDate.Visible = false;
            // 
            // dtpQuotDate
            // 
            this.dtpQuotDate.CustomFormat = "dd/MM/yyyy";
            this.dtpQuotDate.Format = DateTimePickerFormat.Short;
            this.dtpQuotDate.Location = new Point(259, 75);
            this.dtpQuotDate.Name = "dtpQuotDate";
            this.dtpQuotDate.Size = new Size(90, 20);
            this.dtpQuotDate.TabIndex = 5;
            this.dtpQuotDate.Visible = false;
            // 
            // tbxQuotNo
            // 
            this.tbxQuotNo.Location = new Point(89, 76);
            this.tbxQuotNo.Name = "tbxQuotNo";
            this.tbxQuotNo.Size = new Size(125, 20);
            this.tbxQuotNo.TabIndex = 4;
            this.tbxQuotNo.Visible = false;
            // 
            // lblQuotNo
            // 
            this.lblQuotNo.AutoSize = true;
            this.lblQuotNo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblQuotNo.Location = new Point(4, 79);
            this.lblQuotNo.Name = "lblQuotNo";
            this.lblQuotNo.Size = new Size(86, 13);
            this.lblQuotNo.TabIndex = 242;
            this.lblQuotNo.Text = "Quotation No.";
            this.lblQuotNo.Visible = false;
            // 
            // lblPODate
            // 
            this.lblPODate.AutoSize = true;
            this.lblPODate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPODate.Location = new Point(224, 54);
            this.lblPODate.Name = "lblPODate";
            this.lblPODate.Size = new Size(34, 13);
            this.lblPODate.TabIndex = 240;
            this.lblPODate.Text = "Date";
            this.lblPODate.Visible = false;
            // 
            // dtpPODate
            // 
            this.dtpPODate.CustomFormat = "dd/MM/yyyy";
            this.dtpPODate.Format = DateTimePickerFormat.Short;
            this.dtpPODate.Location = new Point(259, 50);
            this.dtpPODate.Name = "dtpPODate";
            this.dtpPODate.Size = new Size(90, 20);
            this.dtpPODate.TabIndex = 3;
            this.dtpPODate.Visible = false;
            // 
            // tbxPONo
            // 
            this.tbxPONo.Location = new Point(89, 51);
            this.tbxPONo.Name = "tbxPONo";
            this.tbxPONo.Size = new Size(125, 20);
            this.tbxPONo.TabIndex = 2;
            this.tbxPONo.Visible = false;
            // 
            // lblPONo
            // 
            this.lblPONo.AutoSize = true;
            this.lblPONo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPONo.Location = new Point(33, 54);
            this.lblPONo.Name = "lblPONo";
            this.lblPONo.Size = new Size(56, 13);
            this.lblPONo.TabIndex = 238;
            this.lblPONo.Text = "P.O. No.";
            this.lblPONo.Visible = false;
            // 
            // lblChallanDate
            // 
            this.lblChallanDate.AutoSize = true;
            this.lblChallanDate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblChallanDate.Location = new Point(223, 29);
            this.lblChallanDate.Name = "lblChallanDate";
            this.lblChallanDate.Size = new Size(34, 13);
            this.lblChallanDate.TabIndex = 236;
            this.lblChallanDate.Text = "Date";
            this.lblChallanDate.Visible = false;
            // 
            // dtpChallanDate
            // 
            this.dtpChallanDate.CustomFormat = "dd/MM/yyyy";
            this.dtpChallanDate.Format = DateTimePickerFormat.Short;
            this.dtpChallanDate.Location = new Point(259, 25);
            this.dtpChallanDate.Name = "dtpChallanDate";
            this.dtpChallanDate.Size = new Size(90, 20);
            this.dtpChallanDate.TabIndex = 1;
            this.dtpChallanDate.Visible = false;
            // 
            // tbxChallanNo
            // 
            this.tbxChallanNo.Location = new Point(89, 26);
            this.tbxChallanNo.Name = "tbxChallanNo";
            this.tbxChallanNo.Size = new Size(125, 20);
            this.tbxChallanNo.TabIndex = 0;
            this.tbxChallanNo.Visible = false;
            // 
            // lblChallanNo
            // 
            this.lblChallanNo.AutoSize = true;
            this.lblChallanNo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblChallanNo.Location = new Point(16, 29);
            this.lblChallanNo.Name = "lblChallanNo";
            this.lblChallanNo.Size = new Size(69, 13);
            this.lblChallanNo.TabIndex = 227;
            this.lblChallanNo.Text = "Challan No";
            this.lblChallanNo.Visible = false;
            // 
            // lblOtherTotals
            // 
            this.lblOtherTotals.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblOtherTotals.AutoSize = true;
            this.lblOtherTotals.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblOtherTotals.Location = new Point(166, 79);
            this.lblOtherTotals.Name = "lblOtherTotals";
            this.lblOtherTotals.Size = new Size(107, 13);
            this.lblOtherTotals.TabIndex = 230;
            this.lblOtherTotals.Text = "Short And Excess";
            this.InvoiceStdToolTips.SetToolTip(this.lblOtherTotals, "Packing, Cartage");
            // 
            // grpbxInvFoot
            // 
            this.grpbxInvFoot.Controls.Add(this.dgvTaxAccountFE);
            this.grpbxInvFoot.Controls.Add(this.grpbxRemarks);
            this.grpbxInvFoot.Controls.Add(this.grpbxTaxableTotals);
            this.grpbxInvFoot.Controls.Add(this.grpbxTaxes);
            this.grpbxInvFoot.Controls.Add(this.Label3);
            this.grpbxInvFoot.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.grpbxInvFoot.Location = new Point(12, 504);
            this.grpbxInvFoot.Name = "grpbxInvFoot";
            this.grpbxInvFoot.Size = new Size(536, 139);
            this.grpbxInvFoot.TabIndex = 257;
            this.grpbxInvFoot.TabStop = false;
            this.grpbxInvFoot.Text = "Totals";
            // 
            // dgvTaxAccountFE
            // 
            this.dgvTaxAccountFE.AllowUserToAddRows = false;
            this.dgvTaxAccountFE.AllowUserToDeleteRows = false;
            this.dgvTaxAccountFE.BackgroundColor = SystemColors.Control;
            this.dgvTaxAccountFE.BorderStyle = BorderStyle.None;
            this.dgvTaxAccountFE.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvTaxAccountFE.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTaxAccountFE.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvTaxAccountFE.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTaxAccountFE.Location = new Point(141, 12);
            this.dgvTaxAccountFE.Name = "dgvTaxAccountFE";
            this.dgvTaxAccountFE.ReadOnly = true;
            this.dgvTaxAccountFE.RowHeadersVisible = false;
            this.dgvTaxAccountFE.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvTaxAccountFE.Size = new Size(194, 119);
            this.dgvTaxAccountFE.TabIndex = 269;
            // 
            // grpbxRemarks
            // 
            this.grpbxRemarks.Controls.Add(this.tbxRemark);
            this.grpbxRemarks.Location = new Point(126, 16);
            this.grpbxRemarks.Name = "grpbxRemarks";
            this.grpbxRemarks.Size = new Size(201, 121);
            this.grpbxRemarks.TabIndex = 254;
            this.grpbxRemarks.TabStop = false;
            this.grpbxRemarks.Tag = "";
            this.grpbxRemarks.Text = "Remarks/Narration";
            // 
            // tbxRemark
            // 
            this.tbxRemark.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.tbxRemark.Location = new Point(8, 13);
            this.tbxRemark.Multiline = true;
            this.tbxRemark.Name = "tbxRemark";
            this.tbxRemark.Size = new Size(187, 97);
            this.tbxRemark.TabIndex = 3;
            // 
            // grpbxTaxableTotals
            // 
            this.grpbxTaxableTotals.Controls.Add(this.lblTotSGST);
            this.grpbxTaxableTotals.Controls.Add(this.Label13);
            this.grpbxTaxableTotals.Controls.Add(this.lblfInvTotalVAT);
            this.grpbxTaxableTotals.Controls.Add(this.lblfTaxableAmount);
            this.grpbxTaxableTotals.Controls.Add(this.lblTotlGST);
            this.grpbxTaxableTotals.Controls.Add(this.lblfInvTotalCST);
            this.grpbxTaxableTotals.Location = new Point(335, 15);
            this.grpbxTaxableTotals.Name = "grpbxTaxableTotals";
            this.grpbxTaxableTotals.Size = new Size(184, 88);
            this.grpbxTaxableTotals.TabIndex = 246;
            this.grpbxTaxableTotals.TabStop = false;
            this.grpbxTaxableTotals.Text = "Amount W/o Tax";
            // 
            // lblTotSGST
            // 
            this.lblTotSGST.AutoSize = true;
            this.lblTotSGST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotSGST.Location = new Point(4, 31);
            this.lblTotSGST.Name = "lblTotSGST";
            this.lblTotSGST.Size = new Size(31, 13);
            this.lblTotSGST.TabIndex = 261;
            this.lblTotSGST.Text = "VAT";
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label13.Location = new Point(4, 15);
            this.Label13.Name = "Label13";
            this.Label13.Size = new Size(52, 13);
            this.Label13.TabIndex = 247;
            this.Label13.Text = "Taxable";
            // 
            // lblfInvTotalVAT
            // 
            this.lblfInvTotalVAT.AutoSize = true;
            this.lblfInvTotalVAT.FlatStyle = FlatStyle.System;
            this.lblfInvTotalVAT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblfInvTotalVAT.Location = new Point(108, 31);
            this.lblfInvTotalVAT.Name = "lblfInvTotalVAT";
            this.lblfInvTotalVAT.RightToLeft = RightToLeft.Yes;
            this.lblfInvTotalVAT.Size = new Size(32, 13);
            this.lblfInvTotalVAT.TabIndex = 260;
            this.lblfInvTotalVAT.Text = "0.00";
            this.lblfInvTotalVAT.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblfTaxableAmount
            // 
            this.lblfTaxableAmount.AutoSize = true;
            this.lblfTaxableAmount.FlatStyle = FlatStyle.System;
            this.lblfTaxableAmount.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblfTaxableAmount.Location = new Point(108, 14);
            this.lblfTaxableAmount.Name = "lblfTaxableAmount";
            this.lblfTaxableAmount.RightToLeft = RightToLeft.Yes;
            this.lblfTaxableAmount.Size = new Size(32, 13);
            this.lblfTaxableAmount.TabIndex = 249;
            this.lblfTaxableAmount.Text = "0.00";
            this.lblfTaxableAmount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTotlGST
            // 
            this.lblTotlGST.AutoSize = true;
            this.lblTotlGST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotlGST.Location = new Point(4, 48);
            this.lblTotlGST.Name = "lblTotlGST";
            this.lblTotlGST.Size = new Size(31, 13);
            this.lblTotlGST.TabIndex = 249;
            this.lblTotlGST.Text = "CST";
            // 
            // lblfInvTotalCST
            // 
            this.lblfInvTotalCST.AutoSize = true;
            this.lblfInvTotalCST.FlatStyle = FlatStyle.System;
            this.lblfInvTotalCST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblfInvTotalCST.Location = new Point(108, 48);
            this.lblfInvTotalCST.Name = "lblfInvTotalCST";
            this.lblfInvTotalCST.RightToLeft = RightToLeft.Yes;
            this.lblfInvTotalCST.Size = new Size(32, 13);
            this.lblfInvTotalCST.TabIndex = 250;
            this.lblfInvTotalCST.Text = "0.00";
            this.lblfInvTotalCST.TextAlign = ContentAlignment.MiddleRight;
            // 
            // grpbxTaxes
            // 
            this.grpbxTaxes.Controls.Add(this.nudCSTRateForAll);
            this.grpbxTaxes.Controls.Add(this.lblCST);
            this.grpbxTaxes.Controls.Add(this.nudVATRateForAll);
            this.grpbxTaxes.Controls.Add(this.lblVAT);
            this.grpbxTaxes.Location = new Point(9, 14);
            this.grpbxTaxes.Name = "grpbxTaxes";
            this.grpbxTaxes.Size = new Size(111, 122);
            this.grpbxTaxes.TabIndex = 257;
            this.grpbxTaxes.TabStop = false;
            this.grpbxTaxes.Text = "Taxes ";
            // 
            // nudCSTRateForAll
            // 
            this.nudCSTRateForAll.Cursor = Cursors.IBeam;
            this.nudCSTRateForAll.DecimalPlaces = 2;
            this.nudCSTRateForAll.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudCSTRateForAll.Location = new Point(50, 51);
            this.nudCSTRateForAll.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.nudCSTRateForAll.Name = "nudCSTRateForAll";
            this.nudCSTRateForAll.RightToLeft = RightToLeft.No;
            this.nudCSTRateForAll.Size = new Size(52, 20);
            this.nudCSTRateForAll.TabIndex = 251;
            this.nudCSTRateForAll.TextAlign = HorizontalAlignment.Right;
            // 
            // lblCST
            // 
            this.lblCST.AutoSize = true;
            this.lblCST.Location = new Point(9, 53);
            this.lblCST.Name = "lblCST";
            this.lblCST.Size = new Size(28, 13);
            this.lblCST.TabIndex = 252;
            this.lblCST.Text = "CST";
            // 
            // nudVATRateForAll
            // 
            this.nudVATRateForAll.Cursor = Cursors.IBeam;
            this.nudVATRateForAll.DecimalPlaces = 2;
            this.nudVATRateForAll.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudVATRateForAll.Location = new Point(50, 24);
            this.nudVATRateForAll.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.nudVATRateForAll.Name = "nudVATRateForAll";
            this.nudVATRateForAll.RightToLeft = RightToLeft.No;
            this.nudVATRateForAll.Size = new Size(52, 20);
            this.nudVATRateForAll.TabIndex = 249;
            this.nudVATRateForAll.TextAlign = HorizontalAlignment.Right;
            // 
            // lblVAT
            // 
            this.lblVAT.AutoSize = true;
            this.lblVAT.Location = new Point(9, 26);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new Size(28, 13);
            this.lblVAT.TabIndex = 250;
            this.lblVAT.Text = "VAT";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(-107, 63);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(75, 13);
            this.Label3.TabIndex = 226;
            this.Label3.Text = "Discount on %";
            // 
            // grpbxAdvance
            // 
            this.grpbxAdvance.Controls.Add(this.label5);
            this.grpbxAdvance.Controls.Add(this.nudAdvance);
            this.grpbxAdvance.Controls.Add(this.Label53);
            this.grpbxAdvance.Location = new Point(4, 7);
            this.grpbxAdvance.Name = "grpbxAdvance";
            this.grpbxAdvance.Size = new Size(162, 76);
            this.grpbxAdvance.TabIndex = 244;
            this.grpbxAdvance.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(10, 57);
            this.label5.Name = "label5";
            this.label5.Size = new Size(143, 13);
            this.label5.TabIndex = 244;
            this.label5.Text = "This amount is not updatable";
            // 
            // nudAdvance
            // 
            this.nudAdvance.Cursor = Cursors.WaitCursor;
            this.nudAdvance.DecimalPlaces = 2;
            this.nudAdvance.Enabled = false;
            this.nudAdvance.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudAdvance.Location = new Point(8, 36);
            this.nudAdvance.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.nudAdvance.Name = "nudAdvance";
            this.nudAdvance.RightToLeft = RightToLeft.No;
            this.nudAdvance.Size = new Size(147, 20);
            this.nudAdvance.TabIndex = 2;
            this.nudAdvance.TextAlign = HorizontalAlignment.Right;
            // 
            // Label53
            // 
            this.Label53.AutoSize = true;
            this.Label53.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label53.Location = new Point(19, 15);
            this.Label53.Name = "Label53";
            this.Label53.Size = new Size(125, 15);
            this.Label53.TabIndex = 243;
            this.Label53.Text = "Payment Received";
            // 
            // grpbxAccountsOverview
            // 
            this.grpbxAccountsOverview.Controls.Add(this.dgvAccountsReport);
            this.grpbxAccountsOverview.Location = new Point(801, 454);
            this.grpbxAccountsOverview.Name = "grpbxAccountsOverview";
            this.grpbxAccountsOverview.Size = new Size(218, 150);
            this.grpbxAccountsOverview.TabIndex = 269;
            this.grpbxAccountsOverview.TabStop = false;
            this.grpbxAccountsOverview.Text = "Accounts Overview";
            this.grpbxAccountsOverview.Visible = false;
            // 
            // dgvAccountsReport
            // 
            this.dgvAccountsReport.AllowUserToAddRows = false;
            this.dgvAccountsReport.AllowUserToDeleteRows = false;
            this.dgvAccountsReport.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgvAccountsReport.BackgroundColor = SystemColors.Control;
            this.dgvAccountsReport.BorderStyle = BorderStyle.None;
            this.dgvAccountsReport.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvAccountsReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.ControlLight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvAccountsReport.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAccountsReport.Location = new Point(8, 20);
            this.dgvAccountsReport.Name = "dgvAccountsReport";
            this.dgvAccountsReport.ReadOnly = true;
            this.dgvAccountsReport.RowHeadersVisible = false;
            this.dgvAccountsReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccountsReport.Size = new Size(202, 118);
            this.dgvAccountsReport.TabIndex = 21;
            // 
            // grpbxPackCart
            // 
            this.grpbxPackCart.BackColor = SystemColors.ControlLight;
            this.grpbxPackCart.Controls.Add(this.btnPackagingOK);
            this.grpbxPackCart.Controls.Add(this.Label76);
            this.grpbxPackCart.Controls.Add(this.nudCartage);
            this.grpbxPackCart.Location = new Point(380, 709);
            this.grpbxPackCart.Name = "grpbxPackCart";
            this.grpbxPackCart.Size = new Size(184, 78);
            this.grpbxPackCart.TabIndex = 245;
            this.grpbxPackCart.TabStop = false;
            this.grpbxPackCart.Text = "Cartage";
            this.grpbxPackCart.Visible = false;
            // 
            // btnPackagingOK
            // 
            this.btnPackagingOK.Location = new Point(129, 46);
            this.btnPackagingOK.Name = "btnPackagingOK";
            this.btnPackagingOK.Size = new Size(49, 23);
            this.btnPackagingOK.TabIndex = 246;
            this.btnPackagingOK.Text = "OK";
            this.btnPackagingOK.UseVisualStyleBackColor = true;
            this.btnPackagingOK.Click += new EventHandler(this.btnPackagingOK_Click);
            this.btnPackagingOK.Leave += new EventHandler(this.button_Leave);
            this.btnPackagingOK.Enter += new EventHandler(this.button_Enter);
            // 
            // Label76
            // 
            this.Label76.AutoSize = true;
            this.Label76.Location = new Point(6, 22);
            this.Label76.Name = "Label76";
            this.Label76.Size = new Size(68, 13);
            this.Label76.TabIndex = 244;
            this.Label76.Text = "Cartage Amt:";
            // 
            // nudCartage
            // 
            this.nudCartage.Cursor = Cursors.WaitCursor;
            this.nudCartage.DecimalPlaces = 2;
            this.nudCartage.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudCartage.Location = new Point(79, 19);
            this.nudCartage.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.nudCartage.Name = "nudCartage";
            this.nudCartage.RightToLeft = RightToLeft.No;
            this.nudCartage.Size = new Size(99, 20);
            this.nudCartage.TabIndex = 3;
            this.nudCartage.TextAlign = HorizontalAlignment.Right;
            // 
            // grpbxDiscount
            // 
            this.grpbxDiscount.BackColor = SystemColors.ControlLight;
            this.grpbxDiscount.Controls.Add(this.lblTotalTaxableAmt);
            this.grpbxDiscount.Controls.Add(this.label23);
            this.grpbxDiscount.Controls.Add(this.btnAdddiscountOK);
            this.grpbxDiscount.Controls.Add(this.label22);
            this.grpbxDiscount.Controls.Add(this.nudInvTotalDiscountPer);
            this.grpbxDiscount.Controls.Add(this.nudInvTotalDiscount);
            this.grpbxDiscount.Controls.Add(this.Label74);
            this.grpbxDiscount.Location = new Point(375, 622);
            this.grpbxDiscount.Name = "grpbxDiscount";
            this.grpbxDiscount.Size = new Size(211, 97);
            this.grpbxDiscount.TabIndex = 247;
            this.grpbxDiscount.TabStop = false;
            this.grpbxDiscount.Visible = false;
            // 
            // lblTotalTaxableAmt
            // 
            this.lblTotalTaxableAmt.AutoSize = true;
            this.lblTotalTaxableAmt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalTaxableAmt.Location = new Point(84, 17);
            this.lblTotalTaxableAmt.Name = "lblTotalTaxableAmt";
            this.lblTotalTaxableAmt.Size = new Size(32, 13);
            this.lblTotalTaxableAmt.TabIndex = 248;
            this.lblTotalTaxableAmt.Text = "0.00";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(11, 17);
            this.label23.Name = "label23";
            this.label23.Size = new Size(67, 13);
            this.label23.TabIndex = 247;
            this.label23.Text = "Discount on ";
            // 
            // btnAdddiscountOK
            // 
            this.btnAdddiscountOK.Location = new Point(155, 64);
            this.btnAdddiscountOK.Name = "btnAdddiscountOK";
            this.btnAdddiscountOK.Size = new Size(49, 23);
            this.btnAdddiscountOK.TabIndex = 245;
            this.btnAdddiscountOK.Text = "OK";
            this.btnAdddiscountOK.UseVisualStyleBackColor = true;
            this.btnAdddiscountOK.Click += new EventHandler(this.btnAdddiscountOK_Click);
            this.btnAdddiscountOK.Leave += new EventHandler(this.button_Leave);
            this.btnAdddiscountOK.Enter += new EventHandler(this.button_Enter);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(6, 69);
            this.label22.Name = "label22";
            this.label22.Size = new Size(73, 13);
            this.label22.TabIndex = 244;
            this.label22.Text = "Discount Amt.";
            // 
            // nudInvTotalDiscountPer
            // 
            this.nudInvTotalDiscountPer.Cursor = Cursors.WaitCursor;
            this.nudInvTotalDiscountPer.DecimalPlaces = 2;
            this.nudInvTotalDiscountPer.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudInvTotalDiscountPer.Location = new Point(84, 41);
            this.nudInvTotalDiscountPer.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.nudInvTotalDiscountPer.Name = "nudInvTotalDiscountPer";
            this.nudInvTotalDiscountPer.RightToLeft = RightToLeft.No;
            this.nudInvTotalDiscountPer.Size = new Size(65, 20);
            this.nudInvTotalDiscountPer.TabIndex = 0;
            this.nudInvTotalDiscountPer.TextAlign = HorizontalAlignment.Right;
            // 
            // nudInvTotalDiscount
            // 
            this.nudInvTotalDiscount.Cursor = Cursors.WaitCursor;
            this.nudInvTotalDiscount.DecimalPlaces = 2;
            this.nudInvTotalDiscount.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudInvTotalDiscount.Location = new Point(84, 67);
            this.nudInvTotalDiscount.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.nudInvTotalDiscount.Name = "nudInvTotalDiscount";
            this.nudInvTotalDiscount.RightToLeft = RightToLeft.No;
            this.nudInvTotalDiscount.Size = new Size(65, 20);
            this.nudInvTotalDiscount.TabIndex = 1;
            this.nudInvTotalDiscount.TextAlign = HorizontalAlignment.Right;
            // 
            // Label74
            // 
            this.Label74.AutoSize = true;
            this.Label74.Location = new Point(15, 43);
            this.Label74.Name = "Label74";
            this.Label74.Size = new Size(60, 13);
            this.Label74.TabIndex = 243;
            this.Label74.Text = "Discount %";
            // 
            // grpbxRefDetail
            // 
            this.grpbxRefDetail.Controls.Add(this.cboRefName);
            this.grpbxRefDetail.Controls.Add(this.tbxRefAddress);
            this.grpbxRefDetail.Controls.Add(this.Label55);
            this.grpbxRefDetail.Controls.Add(this.Label54);
            this.grpbxRefDetail.Controls.Add(this.tbxRefPhoneNo);
            this.grpbxRefDetail.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.grpbxRefDetail.Location = new Point(815, 91);
            this.grpbxRefDetail.Name = "grpbxRefDetail";
            this.grpbxRefDetail.Size = new Size(301, 121);
            this.grpbxRefDetail.TabIndex = 2;
            this.grpbxRefDetail.TabStop = false;
            this.grpbxRefDetail.Text = "Party Detail";
            // 
            // dgvInvoice
            // 
            this.dgvInvoice.AllowUserToAddRows = false;
            this.dgvInvoice.AllowUserToDeleteRows = false;
            this.dgvInvoice.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.dgvInvoice.BackgroundColor = SystemColors.Control;
            this.dgvInvoice.BorderStyle = BorderStyle.None;
            this.dgvInvoice.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvoice.Location = new Point(8, 19);
            this.dgvInvoice.Name = "dgvInvoice";
            this.dgvInvoice.RowHeadersVisible = false;
            this.dgvInvoice.Size = new Size(748, 277);
            this.dgvInvoice.TabIndex = 0;
            this.dgvInvoice.CurrentCellChanged += new EventHandler(this.dgvInvoice_CurrentCellChanged);
            this.dgvInvoice.DataError += new DataGridViewDataErrorEventHandler(this.dgvInvoice_DataError);
            this.dgvInvoice.CellEnter += new DataGridViewCellEventHandler(this.dgvInvoice_CellEnter);
            // 
            // grpbxViewTotals
            // 
            this.grpbxViewTotals.Controls.Add(this.lblfcess);
            this.grpbxViewTotals.Controls.Add(this.label45);
            this.grpbxViewTotals.Controls.Add(this.lblfInvTax);
            this.grpbxViewTotals.Controls.Add(this.label11);
            this.grpbxViewTotals.Controls.Add(this.lblfROGrandTotal);
            this.grpbxViewTotals.Controls.Add(this.grpbxAdvance);
            this.grpbxViewTotals.Controls.Add(this.lblROGrandTotal);
            this.grpbxViewTotals.Controls.Add(this.lblfInvShortnExcess);
            this.grpbxViewTotals.Controls.Add(this.Label21);
            this.grpbxViewTotals.Controls.Add(this.lblGrandTotal);
            this.grpbxViewTotals.Controls.Add(this.lblOtherTotals);
            this.grpbxViewTotals.Controls.Add(this.lblfInvTotalItems);
            this.grpbxViewTotals.Controls.Add(this.lblfInvGrandTotal);
            this.grpbxViewTotals.Location = new Point(559, 479);
            this.grpbxViewTotals.Name = "grpbxViewTotals";
            this.grpbxViewTotals.Size = new Size(411, 136);
            this.grpbxViewTotals.TabIndex = 265;
            this.grpbxViewTotals.TabStop = false;
            // 
            // lblfcess
            // 
            this.lblfcess.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblfcess.FlatStyle = FlatStyle.System;
            this.lblfcess.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblfcess.Location = new Point(310, 49);
            this.lblfcess.Name = "lblfcess";
            this.lblfcess.RightToLeft = RightToLeft.Yes;
            this.lblfcess.Size = new Size(82, 12);
            this.lblfcess.TabIndex = 263;
            this.lblfcess.Text = "0.00";
            this.lblfcess.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label45
            // 
            this.label45.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label45.AutoSize = true;
            this.label45.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new Point(206, 48);
            this.label45.Name = "label45";
            this.label45.Size = new Size(67, 13);
            this.label45.TabIndex = 262;
            this.label45.Text = "Total Cess";
            // 
            // lblfInvTax
            // 
            this.lblfInvTax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblfInvTax.FlatStyle = FlatStyle.System;
            this.lblfInvTax.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblfInvTax.Location = new Point(310, 33);
            this.lblfInvTax.Name = "lblfInvTax";
            this.lblfInvTax.RightToLeft = RightToLeft.Yes;
            this.lblfInvTax.Size = new Size(82, 12);
            this.lblfInvTax.TabIndex = 261;
            this.lblfInvTax.Text = "0.00";
            this.lblfInvTax.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(212, 32);
            this.label11.Name = "label11";
            this.label11.Size = new Size(61, 13);
            this.label11.TabIndex = 260;
            this.label11.Text = "Total Tax";
            // 
            // lblfROGrandTotal
            // 
            this.lblfROGrandTotal.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblfROGrandTotal.FlatStyle = FlatStyle.System;
            this.lblfROGrandTotal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblfROGrandTotal.Location = new Point(310, 97);
            this.lblfROGrandTotal.Name = "lblfROGrandTotal";
            this.lblfROGrandTotal.RightToLeft = RightToLeft.Yes;
            this.lblfROGrandTotal.Size = new Size(82, 12);
            this.lblfROGrandTotal.TabIndex = 255;
            this.lblfROGrandTotal.Text = "0.00";
            this.lblfROGrandTotal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblROGrandTotal
            // 
            this.lblROGrandTotal.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblROGrandTotal.AutoSize = true;
            this.lblROGrandTotal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblROGrandTotal.Location = new Point(174, 96);
            this.lblROGrandTotal.Name = "lblROGrandTotal";
            this.lblROGrandTotal.Size = new Size(100, 13);
            this.lblROGrandTotal.TabIndex = 254;
            this.lblROGrandTotal.Text = "Grand Total(RO)";
            // 
            // lblfInvShortnExcess
            // 
            this.lblfInvShortnExcess.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblfInvShortnExcess.FlatStyle = FlatStyle.System;
            this.lblfInvShortnExcess.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblfInvShortnExcess.Location = new Point(310, 80);
            this.lblfInvShortnExcess.Name = "lblfInvShortnExcess";
            this.lblfInvShortnExcess.RightToLeft = RightToLeft.Yes;
            this.lblfInvShortnExcess.Size = new Size(82, 12);
            this.lblfInvShortnExcess.TabIndex = 247;
            this.lblfInvShortnExcess.Text = "0.00";
            this.lblfInvShortnExcess.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Label21
            // 
            this.Label21.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.Label21.AutoSize = true;
            this.Label21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label21.Location = new Point(234, 13);
            this.Label21.Name = "Label21";
            this.Label21.Size = new Size(40, 13);
            this.Label21.TabIndex = 214;
            this.Label21.Text = "Total ";
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblGrandTotal.AutoSize = true;
            this.lblGrandTotal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.Location = new Point(200, 63);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new Size(74, 13);
            this.lblGrandTotal.TabIndex = 223;
            this.lblGrandTotal.Text = "Grand Total";
            // 
            // lblfInvTotalItems
            // 
            this.lblfInvTotalItems.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblfInvTotalItems.FlatStyle = FlatStyle.System;
            this.lblfInvTotalItems.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblfInvTotalItems.Location = new Point(310, 14);
            this.lblfInvTotalItems.Name = "lblfInvTotalItems";
            this.lblfInvTotalItems.RightToLeft = RightToLeft.Yes;
            this.lblfInvTotalItems.Size = new Size(82, 12);
            this.lblfInvTotalItems.TabIndex = 239;
            this.lblfInvTotalItems.Text = "0.00";
            this.lblfInvTotalItems.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblfInvGrandTotal
            // 
            this.lblfInvGrandTotal.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblfInvGrandTotal.FlatStyle = FlatStyle.System;
            this.lblfInvGrandTotal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblfInvGrandTotal.Location = new Point(310, 64);
            this.lblfInvGrandTotal.Name = "lblfInvGrandTotal";
            this.lblfInvGrandTotal.RightToLeft = RightToLeft.Yes;
            this.lblfInvGrandTotal.Size = new Size(82, 12);
            this.lblfInvGrandTotal.TabIndex = 236;
            this.lblfInvGrandTotal.Text = "0.00";
            this.lblfInvGrandTotal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new Point(179, 138);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(20, 13);
            this.Label10.TabIndex = 244;
            this.Label10.Text = "To";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new Point(179, 46);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(20, 13);
            this.Label4.TabIndex = 242;
            this.Label4.Text = "To";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(33, 116);
            this.label24.Name = "label24";
            this.label24.Size = new Size(53, 13);
            this.label24.TabIndex = 253;
            this.label24.Text = "Order by :";
            // 
            // cboSearchOrderBy
            // 
            this.cboSearchOrderBy.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.cboSearchOrderBy.FormattingEnabled = true;
            this.cboSearchOrderBy.Items.AddRange(new object[] {
            "Voucher No.",
            "Invoice Date"});
            this.cboSearchOrderBy.Location = new Point(90, 113);
            this.cboSearchOrderBy.Name = "cboSearchOrderBy";
            this.cboSearchOrderBy.Size = new Size(121, 21);
            this.cboSearchOrderBy.TabIndex = 6;
            // 
            // chbxSearchAscOrDesc
            // 
            this.chbxSearchAscOrDesc.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chbxSearchAscOrDesc.AutoSize = true;
            this.chbxSearchAscOrDesc.Location = new Point(239, 115);
            this.chbxSearchAscOrDesc.Name = "chbxSearchAscOrDesc";
            this.chbxSearchAscOrDesc.Size = new Size(51, 17);
            this.chbxSearchAscOrDesc.TabIndex = 7;
            this.chbxSearchAscOrDesc.Text = "Desc";
            this.chbxSearchAscOrDesc.UseVisualStyleBackColor = true;
            // 
            // tbxSrchDesc
            // 
            this.tbxSrchDesc.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.tbxSrchDesc.Location = new Point(89, 90);
            this.tbxSrchDesc.Name = "tbxSrchDesc";
            this.tbxSrchDesc.Size = new Size(198, 20);
            this.tbxSrchDesc.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(20, 91);
            this.label17.Name = "label17";
            this.label17.Size = new Size(66, 13);
            this.label17.TabIndex = 250;
            this.label17.Text = "Description :";
            // 
            // lblSearchNOR
            // 
            this.lblSearchNOR.AutoSize = true;
            this.lblSearchNOR.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchNOR.Location = new Point(10, 164);
            this.lblSearchNOR.Name = "lblSearchNOR";
            this.lblSearchNOR.Size = new Size(62, 13);
            this.lblSearchNOR.TabIndex = 248;
            this.lblSearchNOR.Text = "Records :";
            // 
            // tbxSearchVouchNo
            // 
            this.tbxSearchVouchNo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.tbxSearchVouchNo.Location = new Point(239, 18);
            this.tbxSearchVouchNo.Name = "tbxSearchVouchNo";
            this.tbxSearchVouchNo.Size = new Size(48, 20);
            this.tbxSearchVouchNo.TabIndex = 1;
            // 
            // lblSearchVouchNo
            // 
            this.lblSearchVouchNo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSearchVouchNo.AutoSize = true;
            this.lblSearchVouchNo.Location = new Point(179, 22);
            this.lblSearchVouchNo.Name = "lblSearchVouchNo";
            this.lblSearchVouchNo.Size = new Size(61, 13);
            this.lblSearchVouchNo.TabIndex = 247;
            this.lblSearchVouchNo.Text = "Vouch No :";
            // 
            // lblSearchInvCode
            // 
            this.lblSearchInvCode.AutoSize = true;
            this.lblSearchInvCode.Location = new Point(34, 21);
            this.lblSearchInvCode.Name = "lblSearchInvCode";
            this.lblSearchInvCode.Size = new Size(53, 13);
            this.lblSearchInvCode.TabIndex = 241;
            this.lblSearchInvCode.Text = "Inv Code:";
            // 
            // cboSearchInvCode
            // 
            this.cboSearchInvCode.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.cboSearchInvCode.FormattingEnabled = true;
            this.cboSearchInvCode.Location = new Point(89, 18);
            this.cboSearchInvCode.Name = "cboSearchInvCode";
            this.cboSearchInvCode.Size = new Size(86, 21);
            this.cboSearchInvCode.TabIndex = 0;
            // 
            // btnCancelSearch
            // 
            this.btnCancelSearch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnCancelSearch.BackColor = SystemColors.Control;
            this.btnCancelSearch.Location = new Point(222, 160);
            this.btnCancelSearch.Name = "btnCancelSearch";
            this.btnCancelSearch.Size = new Size(67, 21);
            this.btnCancelSearch.TabIndex = 11;
            this.btnCancelSearch.Text = "Cancel";
            this.btnCancelSearch.UseVisualStyleBackColor = false;
            this.btnCancelSearch.Click += new EventHandler(this.btnCancelSearch_Click);
            this.btnCancelSearch.Leave += new EventHandler(this.button_Leave);
            this.btnCancelSearch.Enter += new EventHandler(this.button_Enter);
            // 
            // dgvSearchBill
            // 
            this.dgvSearchBill.AllowUserToAddRows = false;
            this.dgvSearchBill.AllowUserToDeleteRows = false;
            this.dgvSearchBill.BackgroundColor = SystemColors.ControlLight;
            this.dgvSearchBill.BorderStyle = BorderStyle.None;
            this.dgvSearchBill.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchBill.Location = new Point(7, 182);
            this.dgvSearchBill.Name = "dgvSearchBill";
            this.dgvSearchBill.ReadOnly = true;
            this.dgvSearchBill.RowHeadersVisible = false;
            this.dgvSearchBill.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearchBill.Size = new Size(302, 16);
            this.dgvSearchBill.TabIndex = 237;
            this.dgvSearchBill.Visible = false;
            this.dgvSearchBill.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSearchBill_CellDoubleClick);
            // 
            // btnSearchBill
            // 
            this.btnSearchBill.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearchBill.Location = new Point(134, 159);
            this.btnSearchBill.Name = "btnSearchBill";
            this.btnSearchBill.Size = new Size(75, 23);
            this.btnSearchBill.TabIndex = 10;
            this.btnSearchBill.Text = "Search";
            this.btnSearchBill.UseVisualStyleBackColor = true;
            this.btnSearchBill.Click += new EventHandler(this.btnSearchBill_Click);
            this.btnSearchBill.Leave += new EventHandler(this.button_Leave);
            this.btnSearchBill.Enter += new EventHandler(this.button_Enter);
            // 
            // nudSearchTo
            // 
            this.nudSearchTo.Cursor = Cursors.WaitCursor;
            this.nudSearchTo.DecimalPlaces = 2;
            this.nudSearchTo.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudSearchTo.Location = new Point(201, 136);
            this.nudSearchTo.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nudSearchTo.Name = "nudSearchTo";
            this.nudSearchTo.RightToLeft = RightToLeft.No;
            this.nudSearchTo.Size = new Size(88, 20);
            this.nudSearchTo.TabIndex = 9;
            this.nudSearchTo.TextAlign = HorizontalAlignment.Right;
            // 
            // nudSearchFrom
            // 
            this.nudSearchFrom.Cursor = Cursors.WaitCursor;
            this.nudSearchFrom.DecimalPlaces = 2;
            this.nudSearchFrom.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudSearchFrom.Location = new Point(89, 136);
            this.nudSearchFrom.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nudSearchFrom.Name = "nudSearchFrom";
            this.nudSearchFrom.RightToLeft = RightToLeft.No;
            this.nudSearchFrom.Size = new Size(86, 20);
            this.nudSearchFrom.TabIndex = 8;
            this.nudSearchFrom.TextAlign = HorizontalAlignment.Right;
            // 
            // Label71
            // 
            this.Label71.AutoSize = true;
            this.Label71.Location = new Point(43, 140);
            this.Label71.Name = "Label71";
            this.Label71.Size = new Size(46, 13);
            this.Label71.TabIndex = 222;
            this.Label71.Text = "Amount:";
            // 
            // tbxSrchAcctName
            // 
            this.tbxSrchAcctName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.tbxSrchAcctName.Location = new Point(90, 67);
            this.tbxSrchAcctName.Name = "tbxSrchAcctName";
            this.tbxSrchAcctName.Size = new Size(198, 20);
            this.tbxSrchAcctName.TabIndex = 4;
            // 
            // Label70
            // 
            this.Label70.AutoSize = true;
            this.Label70.Location = new Point(21, 68);
            this.Label70.Name = "Label70";
            this.Label70.Size = new Size(68, 13);
            this.Label70.TabIndex = 220;
            this.Label70.Text = "Party Name :";
            // 
            // dtpSrchDateTo
            // 
            this.dtpSrchDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpSrchDateTo.Format = DateTimePickerFormat.Short;
            this.dtpSrchDateTo.Location = new Point(201, 42);
            this.dtpSrchDateTo.Name = "dtpSrchDateTo";
            this.dtpSrchDateTo.Size = new Size(86, 20);
            this.dtpSrchDateTo.TabIndex = 3;
            // 
            // dtpSrchDateFrom
            // 
            this.dtpSrchDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpSrchDateFrom.Format = DateTimePickerFormat.Short;
            this.dtpSrchDateFrom.Location = new Point(89, 42);
            this.dtpSrchDateFrom.Name = "dtpSrchDateFrom";
            this.dtpSrchDateFrom.Size = new Size(86, 20);
            this.dtpSrchDateFrom.TabIndex = 2;
            // 
            // Label69
            // 
            this.Label69.AutoSize = true;
            this.Label69.Location = new Point(27, 46);
            this.Label69.Name = "Label69";
            this.Label69.Size = new Size(62, 13);
            this.Label69.TabIndex = 218;
            this.Label69.Text = "Date From :";
            // 
            // Label44
            // 
            this.Label44.AutoSize = true;
            this.Label44.Location = new Point(6, 19);
            this.Label44.Name = "Label44";
            this.Label44.Size = new Size(84, 13);
            this.Label44.TabIndex = 204;
            this.Label44.Text = "Account Name :";
            // 
            // grpbxShippedTo
            // 
            this.grpbxShippedTo.Controls.Add(this.btnHideShippedTo);
            this.grpbxShippedTo.Controls.Add(this.lblShippedToAddress);
            this.grpbxShippedTo.Controls.Add(this.cboShippedToPartyName);
            this.grpbxShippedTo.Controls.Add(this.Label44);
            this.grpbxShippedTo.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.grpbxShippedTo.Location = new Point(221, 24);
            this.grpbxShippedTo.Name = "grpbxShippedTo";
            this.grpbxShippedTo.Size = new Size(422, 109);
            this.grpbxShippedTo.TabIndex = 214;
            this.grpbxShippedTo.TabStop = false;
            this.grpbxShippedTo.Text = "Consignee Shipped To";
            this.grpbxShippedTo.Visible = false;
            // 
            // btnHideShippedTo
            // 
            this.btnHideShippedTo.Location = new Point(373, 18);
            this.btnHideShippedTo.Name = "btnHideShippedTo";
            this.btnHideShippedTo.Size = new Size(42, 23);
            this.btnHideShippedTo.TabIndex = 214;
            this.btnHideShippedTo.Text = "OK";
            this.btnHideShippedTo.UseVisualStyleBackColor = true;
            this.btnHideShippedTo.Click += new EventHandler(this.btnHideShippedTo_Click);
            this.btnHideShippedTo.Leave += new EventHandler(this.button_Leave);
            this.btnHideShippedTo.Enter += new EventHandler(this.button_Enter);
            // 
            // lblShippedToAddress
            // 
            this.lblShippedToAddress.AutoSize = true;
            this.lblShippedToAddress.Location = new Point(29, 45);
            this.lblShippedToAddress.Name = "lblShippedToAddress";
            this.lblShippedToAddress.Size = new Size(45, 13);
            this.lblShippedToAddress.TabIndex = 207;
            this.lblShippedToAddress.Text = "Address";
            // 
            // cboShippedToPartyName
            // 
            this.cboShippedToPartyName.FormattingEnabled = true;
            this.cboShippedToPartyName.Location = new Point(80, 16);
            this.cboShippedToPartyName.Name = "cboShippedToPartyName";
            this.cboShippedToPartyName.Size = new Size(288, 21);
            this.cboShippedToPartyName.TabIndex = 0;
            // 
            // grpxInvCentre
            // 
            this.grpxInvCentre.Controls.Add(this.grpbxShippedTo);
            this.grpxInvCentre.Controls.Add(this.dgvInvoice);
            this.grpxInvCentre.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.grpxInvCentre.Location = new Point(12, 214);
            this.grpxInvCentre.Name = "grpxInvCentre";
            this.grpxInvCentre.Size = new Size(1139, 302);
            this.grpxInvCentre.TabIndex = 258;
            this.grpxInvCentre.TabStop = false;
            this.grpxInvCentre.Text = "Invoice Center";
            // 
            // grpbxSelAccouunts
            // 
            this.grpbxSelAccouunts.BackColor = SystemColors.ControlLight;
            this.grpbxSelAccouunts.Controls.Add(this.label6);
            this.grpbxSelAccouunts.Controls.Add(this.cboAcctSelCST);
            this.grpbxSelAccouunts.Controls.Add(this.lblSearchAcct);
            this.grpbxSelAccouunts.Controls.Add(this.cboAcctSelSalPur);
            this.grpbxSelAccouunts.Controls.Add(this.label19);
            this.grpbxSelAccouunts.Controls.Add(this.cboAcctSelVAT);
            this.grpbxSelAccouunts.Controls.Add(this.btnSelAcctCancel);
            this.grpbxSelAccouunts.Controls.Add(this.btnSelAcctOK);
            this.grpbxSelAccouunts.Location = new Point(583, 659);
            this.grpbxSelAccouunts.Name = "grpbxSelAccouunts";
            this.grpbxSelAccouunts.Size = new Size(321, 119);
            this.grpbxSelAccouunts.TabIndex = 4;
            this.grpbxSelAccouunts.TabStop = false;
            this.grpbxSelAccouunts.Text = "Select Accounts";
            this.grpbxSelAccouunts.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(7, 71);
            this.label6.Name = "label6";
            this.label6.Size = new Size(59, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "CST Acct :";
            // 
            // cboAcctSelCST
            // 
            this.cboAcctSelCST.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cboAcctSelCST.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAcctSelCST.FormattingEnabled = true;
            this.cboAcctSelCST.Location = new Point(102, 67);
            this.cboAcctSelCST.Name = "cboAcctSelCST";
            this.cboAcctSelCST.Size = new Size(206, 21);
            this.cboAcctSelCST.TabIndex = 14;
            // 
            // lblSearchAcct
            // 
            this.lblSearchAcct.AutoSize = true;
            this.lblSearchAcct.Location = new Point(6, 21);
            this.lblSearchAcct.Name = "lblSearchAcct";
            this.lblSearchAcct.Size = new Size(80, 13);
            this.lblSearchAcct.TabIndex = 13;
            this.lblSearchAcct.Text = "Effective Acct :";
            // 
            // cboAcctSelSalPur
            // 
            this.cboAcctSelSalPur.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cboAcctSelSalPur.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAcctSelSalPur.FormattingEnabled = true;
            this.cboAcctSelSalPur.Location = new Point(101, 18);
            this.cboAcctSelSalPur.Name = "cboAcctSelSalPur";
            this.cboAcctSelSalPur.Size = new Size(206, 21);
            this.cboAcctSelSalPur.TabIndex = 10;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(7, 46);
            this.label19.Name = "label19";
            this.label19.Size = new Size(59, 13);
            this.label19.TabIndex = 12;
            this.label19.Text = "VAT Acct :";
            // 
            // cboAcctSelVAT
            // 
            this.cboAcctSelVAT.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cboAcctSelVAT.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAcctSelVAT.FormattingEnabled = true;
            this.cboAcctSelVAT.Location = new Point(102, 43);
            this.cboAcctSelVAT.Name = "cboAcctSelVAT";
            this.cboAcctSelVAT.Size = new Size(206, 21);
            this.cboAcctSelVAT.TabIndex = 11;
            // 
            // btnSelAcctCancel
            // 
            this.btnSelAcctCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSelAcctCancel.Location = new Point(246, 91);
            this.btnSelAcctCancel.Name = "btnSelAcctCancel";
            this.btnSelAcctCancel.Size = new Size(60, 24);
            this.btnSelAcctCancel.TabIndex = 6;
            this.btnSelAcctCancel.Text = "Cancel";
            this.btnSelAcctCancel.UseVisualStyleBackColor = true;
            this.btnSelAcctCancel.Click += new EventHandler(this.btnSelAcctCancel_Click);
            this.btnSelAcctCancel.Leave += new EventHandler(this.button_Leave);
            this.btnSelAcctCancel.Enter += new EventHandler(this.button_Enter);
            // 
            // btnSelAcctOK
            // 
            this.btnSelAcctOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSelAcctOK.Location = new Point(191, 92);
            this.btnSelAcctOK.Name = "btnSelAcctOK";
            this.btnSelAcctOK.Size = new Size(49, 23);
            this.btnSelAcctOK.TabIndex = 5;
            this.btnSelAcctOK.Text = "OK";
            this.btnSelAcctOK.UseVisualStyleBackColor = true;
            this.btnSelAcctOK.Click += new EventHandler(this.btnSelAcctOK_Click);
            this.btnSelAcctOK.Leave += new EventHandler(this.button_Leave);
            this.btnSelAcctOK.Enter += new EventHandler(this.button_Enter);
            // 
            // grpbxSAE
            // 
            this.grpbxSAE.BackColor = SystemColors.Control;
            this.grpbxSAE.Controls.Add(this.rbtnSAENone);
            this.grpbxSAE.Controls.Add(this.rbtnSAElower);
            this.grpbxSAE.Controls.Add(this.rbtnSAEAuto);
            this.grpbxSAE.Controls.Add(this.rbtnSAEhigher);
            this.grpbxSAE.Location = new Point(801, 19);
            this.grpbxSAE.Name = "grpbxSAE";
            this.grpbxSAE.Size = new Size(214, 41);
            this.grpbxSAE.TabIndex = 5;
            this.grpbxSAE.TabStop = false;
            this.grpbxSAE.Text = "Short and Excess";
            // 
            // rbtnSAENone
            // 
            this.rbtnSAENone.AutoSize = true;
            this.rbtnSAENone.Location = new Point(6, 19);
            this.rbtnSAENone.Name = "rbtnSAENone";
            this.rbtnSAENone.Size = new Size(51, 17);
            this.rbtnSAENone.TabIndex = 0;
            this.rbtnSAENone.Text = "None";
            this.rbtnSAENone.UseVisualStyleBackColor = true;
            this.rbtnSAENone.CheckedChanged += new EventHandler(this.rbtnSAE_CheckedChanged);
            // 
            // rbtnSAElower
            // 
            this.rbtnSAElower.AutoSize = true;
            this.rbtnSAElower.Location = new Point(165, 19);
            this.rbtnSAElower.Name = "rbtnSAElower";
            this.rbtnSAElower.Size = new Size(45, 17);
            this.rbtnSAElower.TabIndex = 3;
            this.rbtnSAElower.Text = "Low";
            this.rbtnSAElower.UseVisualStyleBackColor = true;
            this.rbtnSAElower.CheckedChanged += new EventHandler(this.rbtnSAE_CheckedChanged);
            // 
            // rbtnSAEAuto
            // 
            this.rbtnSAEAuto.AutoSize = true;
            this.rbtnSAEAuto.Checked = true;
            this.rbtnSAEAuto.Location = new Point(112, 19);
            this.rbtnSAEAuto.Name = "rbtnSAEAuto";
            this.rbtnSAEAuto.Size = new Size(47, 17);
            this.rbtnSAEAuto.TabIndex = 2;
            this.rbtnSAEAuto.TabStop = true;
            this.rbtnSAEAuto.Text = "Auto";
            this.rbtnSAEAuto.UseVisualStyleBackColor = true;
            this.rbtnSAEAuto.CheckedChanged += new EventHandler(this.rbtnSAE_CheckedChanged);
            // 
            // rbtnSAEhigher
            // 
            this.rbtnSAEhigher.AutoSize = true;
            this.rbtnSAEhigher.Location = new Point(59, 19);
            this.rbtnSAEhigher.Name = "rbtnSAEhigher";
            this.rbtnSAEhigher.Size = new Size(47, 17);
            this.rbtnSAEhigher.TabIndex = 1;
            this.rbtnSAEhigher.Text = "High";
            this.rbtnSAEhigher.UseVisualStyleBackColor = true;
            this.rbtnSAEhigher.CheckedChanged += new EventHandler(this.rbtnSAE_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(1090, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(61, 32);
            this.pictureBox1.TabIndex = 270;
            this.pictureBox1.TabStop = false;
            // 
            // grpbxMain
            // 
            this.grpbxMain.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.grpbxMain.Controls.Add(this.lblHdnAgainstID);
            this.grpbxMain.Controls.Add(this.grpbxViewTotals);
            this.grpbxMain.Controls.Add(this.grpbxSAE);
            this.grpbxMain.Controls.Add(this.grpbxInvDetail);
            this.grpbxMain.Controls.Add(this.pictureBox1);
            this.grpbxMain.Controls.Add(this.grpbxRefDetail);
            this.grpbxMain.Controls.Add(this.grpbxTranporteDetail);
            this.grpbxMain.Controls.Add(this.grpxInvCentre);
            this.grpbxMain.Controls.Add(this.grpbxAccountsOverview);
            this.grpbxMain.Controls.Add(this.grpbxInvFoot);
            this.grpbxMain.Controls.Add(this.grpbxPartyDetail);
            this.grpbxMain.Location = new Point(0, -7);
            this.grpbxMain.Name = "grpbxMain";
            this.grpbxMain.Size = new Size(1146, 650);
            this.grpbxMain.TabIndex = 0;
            this.grpbxMain.TabStop = false;
            // 
            // lblHdnAgainstID
            // 
            this.lblHdnAgainstID.AutoSize = true;
            this.lblHdnAgainstID.Location = new Point(603, 7);
            this.lblHdnAgainstID.Name = "lblHdnAgainstID";
            this.lblHdnAgainstID.Size = new Size(0, 13);
            this.lblHdnAgainstID.TabIndex = 238;
            this.lblHdnAgainstID.Visible = false;
            // 
            // pnlSearchBill
            // 
            this.pnlSearchBill.BackColor = SystemColors.ControlLight;
            this.pnlSearchBill.BorderStyle = BorderStyle.FixedSingle;
            this.pnlSearchBill.Controls.Add(this.lblSearchMessage);
            this.pnlSearchBill.Controls.Add(this.label2);
            this.pnlSearchBill.Controls.Add(this.label24);
            this.pnlSearchBill.Controls.Add(this.tbxSrchAcctName);
            this.pnlSearchBill.Controls.Add(this.cboSearchOrderBy);
            this.pnlSearchBill.Controls.Add(this.Label69);
            this.pnlSearchBill.Controls.Add(this.chbxSearchAscOrDesc);
            this.pnlSearchBill.Controls.Add(this.dtpSrchDateFrom);
            this.pnlSearchBill.Controls.Add(this.tbxSrchDesc);
            this.pnlSearchBill.Controls.Add(this.dtpSrchDateTo);
            this.pnlSearchBill.Controls.Add(this.label17);
            this.pnlSearchBill.Controls.Add(this.Label70);
            this.pnlSearchBill.Controls.Add(this.lblSearchNOR);
            this.pnlSearchBill.Controls.Add(this.Label71);
            this.pnlSearchBill.Controls.Add(this.tbxSearchVouchNo);
            this.pnlSearchBill.Controls.Add(this.nudSearchFrom);
            this.pnlSearchBill.Controls.Add(this.lblSearchVouchNo);
            this.pnlSearchBill.Controls.Add(this.nudSearchTo);
            this.pnlSearchBill.Controls.Add(this.btnSearchBill);
            this.pnlSearchBill.Controls.Add(this.Label10);
            this.pnlSearchBill.Controls.Add(this.dgvSearchBill);
            this.pnlSearchBill.Controls.Add(this.Label4);
            this.pnlSearchBill.Controls.Add(this.btnCancelSearch);
            this.pnlSearchBill.Controls.Add(this.lblSearchInvCode);
            this.pnlSearchBill.Controls.Add(this.cboSearchInvCode);
            this.pnlSearchBill.Location = new Point(700, 226);
            this.pnlSearchBill.Name = "pnlSearchBill";
            this.pnlSearchBill.Size = new Size(319, 228);
            this.pnlSearchBill.TabIndex = 0;
            this.pnlSearchBill.Visible = false;
            this.pnlSearchBill.MouseMove += new MouseEventHandler(this.pnlSearchBill_MouseMove);
            this.pnlSearchBill.MouseDown += new MouseEventHandler(this.pnlSearchBill_MouseDown);
            // 
            // lblSearchMessage
            // 
            this.lblSearchMessage.AutoSize = true;
            this.lblSearchMessage.Location = new Point(10, 208);
            this.lblSearchMessage.Name = "lblSearchMessage";
            this.lblSearchMessage.Size = new Size(0, 13);
            this.lblSearchMessage.TabIndex = 255;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(2, 3);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 13);
            this.label2.TabIndex = 254;
            this.label2.Text = "Search Bill";
            // 
            // ToolStripRClose
            // 
            this.ToolStripRClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ToolStripRClose.Image = ((Image)(resources.GetObject("ToolStripRClose.Image")));
            this.ToolStripRClose.ImageTransparentColor = Color.Magenta;
            this.ToolStripRClose.Name = "ToolStripRClose";
            this.ToolStripRClose.Size = new Size(140, 20);
            this.ToolStripRClose.Text = "&Close";
            this.ToolStripRClose.TextAlign = ContentAlignment.MiddleLeft;
            this.ToolStripRClose.TextImageRelation = TextImageRelation.ImageAboveText;
            this.ToolStripRClose.ToolTipText = " Close";
            this.ToolStripRClose.Click += new EventHandler(this.ToolStripRClose_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new Size(140, 6);
            // 
            // btnTSVNew
            // 
            this.btnTSVNew.Image = ((Image)(resources.GetObject("btnTSVNew.Image")));
            this.btnTSVNew.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTSVNew.ImageTransparentColor = Color.Magenta;
            this.btnTSVNew.Name = "btnTSVNew";
            this.btnTSVNew.Size = new Size(140, 20);
            this.btnTSVNew.Text = "New (F8)";
            this.btnTSVNew.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTSVNew.Click += new EventHandler(this.btnSTNew_Click);
            // 
            // btnTSVSave
            // 
            this.btnTSVSave.Image = ((Image)(resources.GetObject("btnTSVSave.Image")));
            this.btnTSVSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTSVSave.ImageTransparentColor = Color.Black;
            this.btnTSVSave.Name = "btnTSVSave";
            this.btnTSVSave.Size = new Size(140, 20);
            this.btnTSVSave.Text = "&Save (F10)";
            this.btnTSVSave.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTSVSave.ToolTipText = " Save Invoice";
            this.btnTSVSave.Click += new EventHandler(this.btnTSSave_Click);
            // 
            // btnTSVDeleteInvoice
            // 
            this.btnTSVDeleteInvoice.Image = ((Image)(resources.GetObject("btnTSVDeleteInvoice.Image")));
            this.btnTSVDeleteInvoice.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTSVDeleteInvoice.ImageTransparentColor = Color.Magenta;
            this.btnTSVDeleteInvoice.Name = "btnTSVDeleteInvoice";
            this.btnTSVDeleteInvoice.Size = new Size(140, 20);
            this.btnTSVDeleteInvoice.Text = "Delete Invoice (F9)";
            this.btnTSVDeleteInvoice.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTSVDeleteInvoice.Click += new EventHandler(this.btnTSVDeleteInvoice_Click);
            // 
            // btnTSVPrint
            // 
            this.btnTSVPrint.Image = ((Image)(resources.GetObject("btnTSVPrint.Image")));
            this.btnTSVPrint.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTSVPrint.ImageTransparentColor = Color.Magenta;
            this.btnTSVPrint.Name = "btnTSVPrint";
            this.btnTSVPrint.Size = new Size(140, 20);
            this.btnTSVPrint.Text = "Print (F4)";
            this.btnTSVPrint.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTSVPrint.Click += new EventHandler(this.btnSTPrint_Click);
            // 
            // tsbVLinkAcct
            // 
            this.tsbVLinkAcct.Image = ((Image)(resources.GetObject("tsbVLinkAcct.Image")));
            this.tsbVLinkAcct.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsbVLinkAcct.ImageTransparentColor = Color.Magenta;
            this.tsbVLinkAcct.Name = "tsbVLinkAcct";
            this.tsbVLinkAcct.Size = new Size(140, 20);
            this.tsbVLinkAcct.Text = "Link Accounts (F2)";
            this.tsbVLinkAcct.TextAlign = ContentAlignment.MiddleLeft;
            this.tsbVLinkAcct.Click += new EventHandler(this.tsbVLinkAcct_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageAlign = ContentAlignment.MiddleLeft;
            this.toolStripButton1.ImageTransparentColor = Color.Black;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(140, 20);
            this.toolStripButton1.Text = "&Help(F1) ";
            this.toolStripButton1.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripButton1.ToolTipText = " Help";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // btnTSVSearch
            // 
            this.btnTSVSearch.Image = ((Image)(resources.GetObject("btnTSVSearch.Image")));
            this.btnTSVSearch.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTSVSearch.ImageTransparentColor = Color.Magenta;
            this.btnTSVSearch.Name = "btnTSVSearch";
            this.btnTSVSearch.Size = new Size(140, 20);
            this.btnTSVSearch.Text = "Search Invoice (F5)";
            this.btnTSVSearch.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTSVSearch.Click += new EventHandler(this.btnTSVSearch_Click);
            // 
            // btnTSVDeleteRow
            // 
            this.btnTSVDeleteRow.Image = ((Image)(resources.GetObject("btnTSVDeleteRow.Image")));
            this.btnTSVDeleteRow.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTSVDeleteRow.ImageTransparentColor = Color.Magenta;
            this.btnTSVDeleteRow.Name = "btnTSVDeleteRow";
            this.btnTSVDeleteRow.Size = new Size(140, 20);
            this.btnTSVDeleteRow.Text = "Delete Row (Ctrl + F9)";
            this.btnTSVDeleteRow.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTSVDeleteRow.Click += new EventHandler(this.tsbDeleteRow_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new Size(140, 6);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new Size(140, 6);
            // 
            // tsbVRefreshAccounts
            // 
            this.tsbVRefreshAccounts.Image = ((Image)(resources.GetObject("tsbVRefreshAccounts.Image")));
            this.tsbVRefreshAccounts.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsbVRefreshAccounts.ImageTransparentColor = Color.Magenta;
            this.tsbVRefreshAccounts.Name = "tsbVRefreshAccounts";
            this.tsbVRefreshAccounts.Size = new Size(140, 20);
            this.tsbVRefreshAccounts.Text = "Refresh Accounts";
            this.tsbVRefreshAccounts.TextAlign = ContentAlignment.MiddleLeft;
            this.tsbVRefreshAccounts.Click += new EventHandler(this.ToolStripLabel2_Click);
            // 
            // tsbVCopyFrom
            // 
            this.tsbVCopyFrom.Image = ((Image)(resources.GetObject("tsbVCopyFrom.Image")));
            this.tsbVCopyFrom.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsbVCopyFrom.ImageTransparentColor = Color.Magenta;
            this.tsbVCopyFrom.Name = "tsbVCopyFrom";
            this.tsbVCopyFrom.Size = new Size(140, 20);
            this.tsbVCopyFrom.Text = "Copy From";
            this.tsbVCopyFrom.TextAlign = ContentAlignment.MiddleLeft;
            this.tsbVCopyFrom.Click += new EventHandler(this.tsbCopyFrom_Click);
            // 
            // tsbVSaveAs
            // 
            this.tsbVSaveAs.Image = ((Image)(resources.GetObject("tsbVSaveAs.Image")));
            this.tsbVSaveAs.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsbVSaveAs.ImageTransparentColor = Color.Magenta;
            this.tsbVSaveAs.Name = "tsbVSaveAs";
            this.tsbVSaveAs.Size = new Size(140, 20);
            this.tsbVSaveAs.Text = "Save As";
            this.tsbVSaveAs.TextAlign = ContentAlignment.MiddleLeft;
            this.tsbVSaveAs.Click += new EventHandler(this.tsbSaveAs_Click);
            // 
            // tsbVTaxInclusive
            // 
            this.tsbVTaxInclusive.Image = ((Image)(resources.GetObject("tsbVTaxInclusive.Image")));
            this.tsbVTaxInclusive.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsbVTaxInclusive.ImageTransparentColor = Color.Magenta;
            this.tsbVTaxInclusive.Name = "tsbVTaxInclusive";
            this.tsbVTaxInclusive.Size = new Size(140, 20);
            this.tsbVTaxInclusive.Text = "Tax Inclusive";
            this.tsbVTaxInclusive.Click += new EventHandler(this.tsbVTaxInclusive_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new Size(140, 6);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new Size(140, 6);
            // 
            // btnTSVNF
            // 
            this.btnTSVNF.Image = ((Image)(resources.GetObject("btnTSVNF.Image")));
            this.btnTSVNF.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTSVNF.ImageTransparentColor = Color.Magenta;
            this.btnTSVNF.Name = "btnTSVNF";
            this.btnTSVNF.Size = new Size(140, 20);
            this.btnTSVNF.Text = "First (Ctrl + F6)";
            this.btnTSVNF.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTSVNF.Click += new EventHandler(this.btnTSVNF_Click);
            // 
            // btnTSVNP
            // 
            this.btnTSVNP.Image = ((Image)(resources.GetObject("btnTSVNP.Image")));
            this.btnTSVNP.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTSVNP.ImageTransparentColor = Color.Magenta;
            this.btnTSVNP.Name = "btnTSVNP";
            this.btnTSVNP.Size = new Size(140, 20);
            this.btnTSVNP.Text = "Previous (F6)";
            this.btnTSVNP.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTSVNP.Click += new EventHandler(this.btnTSVNP_Click);
            // 
            // btnTSVNN
            // 
            this.btnTSVNN.Image = ((Image)(resources.GetObject("btnTSVNN.Image")));
            this.btnTSVNN.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTSVNN.ImageTransparentColor = Color.Magenta;
            this.btnTSVNN.Name = "btnTSVNN";
            this.btnTSVNN.Size = new Size(140, 20);
            this.btnTSVNN.Text = "Next (F7)";
            this.btnTSVNN.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTSVNN.Click += new EventHandler(this.btnTSVNN_Click);
            // 
            // btnTSVNL
            // 
            this.btnTSVNL.Image = ((Image)(resources.GetObject("btnTSVNL.Image")));
            this.btnTSVNL.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTSVNL.ImageTransparentColor = Color.Magenta;
            this.btnTSVNL.Name = "btnTSVNL";
            this.btnTSVNL.Size = new Size(140, 20);
            this.btnTSVNL.Text = "Last (Crtl + F7)";
            this.btnTSVNL.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTSVNL.Click += new EventHandler(this.btnTSVNL_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new Size(140, 6);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new Size(140, 6);
            // 
            // tsbVDiscount
            // 
            this.tsbVDiscount.Image = ((Image)(resources.GetObject("tsbVDiscount.Image")));
            this.tsbVDiscount.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsbVDiscount.ImageTransparentColor = Color.Magenta;
            this.tsbVDiscount.Name = "tsbVDiscount";
            this.tsbVDiscount.Size = new Size(140, 20);
            this.tsbVDiscount.Text = "Add &Discount";
            this.tsbVDiscount.TextAlign = ContentAlignment.MiddleLeft;
            this.tsbVDiscount.Click += new EventHandler(this.tsbVDiscount_Click);
            // 
            // tsbPackaging
            // 
            this.tsbPackaging.Image = ((Image)(resources.GetObject("tsbPackaging.Image")));
            this.tsbPackaging.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsbPackaging.ImageTransparentColor = Color.Magenta;
            this.tsbPackaging.Name = "tsbPackaging";
            this.tsbPackaging.Size = new Size(140, 20);
            this.tsbPackaging.Text = "Add Cartage";
            this.tsbPackaging.TextAlign = ContentAlignment.MiddleLeft;
            this.tsbPackaging.ToolTipText = "Add Cartage";
            this.tsbPackaging.Click += new EventHandler(this.tsbPackaging_Click);
            // 
            // tsbShortnExcess
            // 
            this.tsbShortnExcess.Image = ((Image)(resources.GetObject("tsbShortnExcess.Image")));
            this.tsbShortnExcess.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsbShortnExcess.ImageTransparentColor = Color.Magenta;
            this.tsbShortnExcess.Name = "tsbShortnExcess";
            this.tsbShortnExcess.Size = new Size(140, 20);
            this.tsbShortnExcess.Text = "Short and Excess";
            this.tsbShortnExcess.Visible = false;
            // 
            // tsbLockUnlockInv
            // 
            this.tsbLockUnlockInv.Image = ((Image)(resources.GetObject("tsbLockUnlockInv.Image")));
            this.tsbLockUnlockInv.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsbLockUnlockInv.ImageTransparentColor = Color.Magenta;
            this.tsbLockUnlockInv.Name = "tsbLockUnlockInv";
            this.tsbLockUnlockInv.Size = new Size(140, 20);
            this.tsbLockUnlockInv.Text = "Lock";
            this.tsbLockUnlockInv.TextAlign = ContentAlignment.MiddleLeft;
            this.tsbLockUnlockInv.Click += new EventHandler(this.tsbLockUnlockInv_Click);
            // 
            // TlStripL
            // 
            this.TlStripL.Dock = DockStyle.Right;
            this.TlStripL.Items.AddRange(new ToolStripItem[] {
            this.tslblEmailCount,
            this.ToolStripRClose,
            this.toolStripSeparator19,
            this.btnTSVNew,
            this.btnTSVSave,
            this.btnTSVDeleteInvoice,
            this.btnTSVPrint,
            this.toolStripButton2,
            this.tsbVLinkAcct,
            this.toolStripButton1,
            this.btnTSVSearch,
            this.btnTSVDeleteRow,
            this.toolStripSeparator16,
            this.toolStripSeparator22,
            this.tsbVRefreshAccounts,
            this.tsbVCopyFrom,
            this.tsbVSaveAs,
            this.tsbVAgainst,
            this.tsbVTaxInclusive,
            this.toolStripSeparator18,
            this.toolStripSeparator20,
            this.btnTSVNF,
            this.btnTSVNP,
            this.btnTSVNN,
            this.btnTSVNL,
            this.toolStripSeparator15,
            this.toolStripSeparator14,
            this.tsbVDiscount,
            this.tsbPackaging,
            this.tsbLockUnlockInv,
            this.tsbShortnExcess,
            this.toolStripSeparator});
            this.TlStripL.Location = new Point(1141, 0);
            this.TlStripL.Name = "TlStripL";
            this.TlStripL.Size = new Size(143, 782);
            this.TlStripL.Stretch = true;
            this.TlStripL.TabIndex = 272;
            this.TlStripL.Text = "ToolStrip";
            // 
            // tslblEmailCount
            // 
            this.tslblEmailCount.BackgroundImageLayout = ImageLayout.None;
            this.tslblEmailCount.Image = ((Image)(resources.GetObject("tslblEmailCount.Image")));
            this.tslblEmailCount.Name = "tslblEmailCount";
            this.tslblEmailCount.Size = new Size(140, 16);
            this.tslblEmailCount.Text = "0";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageAlign = ContentAlignment.MiddleLeft;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(140, 20);
            this.toolStripButton2.Text = "Insert Items (F3)";
            this.toolStripButton2.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // tsbVAgainst
            // 
            this.tsbVAgainst.Image = ((Image)(resources.GetObject("tsbVAgainst.Image")));
            this.tsbVAgainst.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsbVAgainst.ImageTransparentColor = Color.Magenta;
            this.tsbVAgainst.Name = "tsbVAgainst";
            this.tsbVAgainst.Size = new Size(140, 20);
            this.tsbVAgainst.Text = "Add Reference";
            this.tsbVAgainst.TextAlign = ContentAlignment.MiddleLeft;
            this.tsbVAgainst.Click += new EventHandler(this.tsbVAgainst_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new Size(140, 6);
            // 
            // frmInvoiceSTD
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1284, 782);
            this.Controls.Add(this.pnlSearchBill);
            this.Controls.Add(this.grpbxPrintInvoice);
            this.Controls.Add(this.grpbxCOQDetail);
            this.Controls.Add(this.TlStripL);
            this.Controls.Add(this.grpbxPackCart);
            this.Controls.Add(this.grpbxMain);
            this.Controls.Add(this.grpbxDiscount);
            this.Controls.Add(this.grpbxSelAccouunts);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmInvoiceSTD";
            this.Text = "frmInvoiceGST";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmInvoiceGST_Load);
            this.Activated += new EventHandler(this.frmInvoiceGST_Activated);
            this.FormClosing += new FormClosingEventHandler(this.frmInvoiceGST_FormClosing);
            this.grpbxTranporteDetail.ResumeLayout(false);
            this.grpbxTranporteDetail.PerformLayout();
            this.grpbxPartyDetail.ResumeLayout(false);
            this.grpbxPartyDetail.PerformLayout();
            this.grpbxInvDetail.ResumeLayout(false);
            this.grpbxInvDetail.PerformLayout();
            this.grpbxPrintInvoice.ResumeLayout(false);
            this.grpbxPrintInvoice.PerformLayout();
            this.grpbxCOQDetail.ResumeLayout(false);
            this.grpbxCOQDetail.PerformLayout();
            this.grpbxInvFoot.ResumeLayout(false);
            this.grpbxInvFoot.PerformLayout();
            ((ISupportInitialize)(this.dgvTaxAccountFE)).EndInit();
            this.grpbxRemarks.ResumeLayout(false);
            this.grpbxRemarks.PerformLayout();
            this.grpbxTaxableTotals.ResumeLayout(false);
            this.grpbxTaxableTotals.PerformLayout();
            this.grpbxTaxes.ResumeLayout(false);
            this.grpbxTaxes.PerformLayout();
            ((ISupportInitialize)(this.nudCSTRateForAll)).EndInit();
            ((ISupportInitialize)(this.nudVATRateForAll)).EndInit();
            this.grpbxAdvance.ResumeLayout(false);
            this.grpbxAdvance.PerformLayout();
            ((ISupportInitialize)(this.nudAdvance)).EndInit();
            this.grpbxAccountsOverview.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvAccountsReport)).EndInit();
            this.grpbxPackCart.ResumeLayout(false);
            this.grpbxPackCart.PerformLayout();
            ((ISupportInitialize)(this.nudCartage)).EndInit();
            this.grpbxDiscount.ResumeLayout(false);
            this.grpbxDiscount.PerformLayout();
            ((ISupportInitialize)(this.nudInvTotalDiscountPer)).EndInit();
            ((ISupportInitialize)(this.nudInvTotalDiscount)).EndInit();
            this.grpbxRefDetail.ResumeLayout(false);
            this.grpbxRefDetail.PerformLayout();
            ((ISupportInitialize)(this.dgvInvoice)).EndInit();
            this.grpbxViewTotals.ResumeLayout(false);
            this.grpbxViewTotals.PerformLayout();
            ((ISupportInitialize)(this.dgvSearchBill)).EndInit();
            ((ISupportInitialize)(this.nudSearchTo)).EndInit();
            ((ISupportInitialize)(this.nudSearchFrom)).EndInit();
            this.grpbxShippedTo.ResumeLayout(false);
            this.grpbxShippedTo.PerformLayout();
            this.grpxInvCentre.ResumeLayout(false);
            this.grpbxSelAccouunts.ResumeLayout(false);
            this.grpbxSelAccouunts.PerformLayout();
            this.grpbxSAE.ResumeLayout(false);
            this.grpbxSAE.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpbxMain.ResumeLayout(false);
            this.grpbxMain.PerformLayout();
            this.pnlSearchBill.ResumeLayout(false);
            this.pnlSearchBill.PerformLayout();
            this.TlStripL.ResumeLayout(false);
            this.TlStripL.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
