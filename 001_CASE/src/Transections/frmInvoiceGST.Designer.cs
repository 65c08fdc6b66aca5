namespace CASE.Transections
{
	public partial class frmInvoiceGST : System.Windows.Forms.Form
	{
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceGST));
			this.tbxTranMode = new System.Windows.Forms.TextBox();
			this.tbxGoodDesc = new System.Windows.Forms.TextBox();
			this.grpbxTranporteDetail = new System.Windows.Forms.GroupBox();
			this.dtpGRDate = new System.Windows.Forms.DateTimePicker();
			
			this.tbxGRNo = new System.Windows.Forms.TextBox();
			this.Label37 = new System.Windows.Forms.Label();
			this.tbxVehicleNo = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.lblGRNnDate = new System.Windows.Forms.Label();
			this.Label14 = new System.Windows.Forms.Label();
			this.grpbxPartyDetail = new System.Windows.Forms.GroupBox();
			this.lblGSTIN = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.btnShowShippedTo = new System.Windows.Forms.Button();
			this.btnAddAccount = new System.Windows.Forms.Button();
			this.cbxIsShippedToSame = new System.Windows.Forms.CheckBox();
			this.lblPartyBal = new System.Windows.Forms.Label();
			this.lblPBal = new System.Windows.Forms.Label();
			this.lblTINCSTNo = new System.Windows.Forms.Label();
			this.lblAddress = new System.Windows.Forms.Label();
			this.cboPartyName = new System.Windows.Forms.ComboBox();
			this.Label16 = new System.Windows.Forms.Label();
			this.tbxRefAddress = new System.Windows.Forms.TextBox();
			this.Label55 = new System.Windows.Forms.Label();
			this.Label54 = new System.Windows.Forms.Label();
			this.grpbxInvDetail = new System.Windows.Forms.GroupBox();
			this.btnGetEWay = new System.Windows.Forms.Button();
			this.btnAgnstInv = new System.Windows.Forms.Button();
			this.lblagainstInvoiceNo = new System.Windows.Forms.Label();
			this.tbxAgainstInvNo = new System.Windows.Forms.TextBox();
			this.tbxEwayBillNo = new System.Windows.Forms.TextBox();
			this.lblEway = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.cboRevCharges = new System.Windows.Forms.ComboBox();
			this.lblSufix = new System.Windows.Forms.Label();
			this.lblPrefix = new System.Windows.Forms.Label();
			this.lblWDofInvDate = new System.Windows.Forms.Label();
			this.dtpInvDate = new System.Windows.Forms.DateTimePicker();
			this.Label35 = new System.Windows.Forms.Label();
			this.Label36 = new System.Windows.Forms.Label();
			this.tbxInvoiceNo = new System.Windows.Forms.TextBox();
			this.Label38 = new System.Windows.Forms.Label();
			this.tbxRefPhoneNo = new System.Windows.Forms.TextBox();
			this.cboRefName = new System.Windows.Forms.ComboBox();
			this.grpbxPrintInvoice = new System.Windows.Forms.GroupBox();
			this.label25 = new System.Windows.Forms.Label();
			this.cboPrintCopy = new System.Windows.Forms.ComboBox();
			this.btnPrintCancel = new System.Windows.Forms.Button();
			this.lblPrintingIvnoice = new System.Windows.Forms.Label();
			this.lblPrintStyle = new System.Windows.Forms.Label();
			this.cboPrintStyle = new System.Windows.Forms.ComboBox();
			this.btnPrintOK = new System.Windows.Forms.Button();
			this.grpbxCOQDetail = new System.Windows.Forms.GroupBox();
			this.lblQuotDate = new System.Windows.Forms.Label();
			this.dtpQuotDate = new System.Windows.Forms.DateTimePicker();
			this.tbxQuotNo = new System.Windows.Forms.TextBox();
			this.lblQuotNo = new System.Windows.Forms.Label();
			this.lblPODate = new System.Windows.Forms.Label();
			this.dtpPODate = new System.Windows.Forms.DateTimePicker();
			this.tbxPONo = new System.Windows.Forms.TextBox();
			this.lblPONo = new System.Windows.Forms.Label();
			this.lblChallanDate = new System.Windows.Forms.Label();
			this.dtpChallanDate = new System.Windows.Forms.DateTimePicker();
			this.tbxChallanNo = new System.Windows.Forms.TextBox();
			this.lblChallanNo = new System.Windows.Forms.Label();
			this.PageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.InvoiceStdToolTips = new System.Windows.Forms.ToolTip(this.components);
			this.lblOtherTotals = new System.Windows.Forms.Label();
			this.grpbxInvFoot = new System.Windows.Forms.GroupBox();
			
			this.dgvTaxAccountFE = new System.Windows.Forms.DataGridView();
			this.grpbxRemarks = new System.Windows.Forms.GroupBox();
			this.tbxRemark = new System.Windows.Forms.TextBox();
			this.grpbxTaxableTotals = new System.Windows.Forms.GroupBox();
			this.lblTotSGST = new System.Windows.Forms.Label();
			this.Label13 = new System.Windows.Forms.Label();
			this.lblfInvTotalSGST = new System.Windows.Forms.Label();
			this.lblfTaxableAmount = new System.Windows.Forms.Label();
			this.lblTotCGST = new System.Windows.Forms.Label();
			this.lblfInvTotalCGST = new System.Windows.Forms.Label();
			this.lblTotlGST = new System.Windows.Forms.Label();
			this.lblfInvTotalIGST = new System.Windows.Forms.Label();
			this.grpbxTaxes = new System.Windows.Forms.GroupBox();
			this.nudCessRateForAll = new System.Windows.Forms.NumericUpDown();
			this.lblCess = new System.Windows.Forms.Label();
			this.lblSGST = new System.Windows.Forms.Label();
			this.lblCGST = new System.Windows.Forms.Label();
			this.nudSGSTRateForAll = new System.Windows.Forms.NumericUpDown();
			this.nudIGSTRateForAll = new System.Windows.Forms.NumericUpDown();
			this.nudCGSTRateForAll = new System.Windows.Forms.NumericUpDown();
			this.lblIGST = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.grpbxAdvance = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.nudAdvance = new System.Windows.Forms.NumericUpDown();
			this.Label53 = new System.Windows.Forms.Label();
			this.grpbxAccountsOverview = new System.Windows.Forms.GroupBox();
			this.dgvAccountsReport = new System.Windows.Forms.DataGridView();
			this.grpbxPackCart = new System.Windows.Forms.GroupBox();
			this.btnPackagingOK = new System.Windows.Forms.Button();
			this.Label76 = new System.Windows.Forms.Label();
			this.nudCartage = new System.Windows.Forms.NumericUpDown();
			this.grpbxDiscount = new System.Windows.Forms.GroupBox();
			this.lblTotalTaxableAmt = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.btnAdddiscountOK = new System.Windows.Forms.Button();
			this.label22 = new System.Windows.Forms.Label();
			this.nudInvTotalDiscountPer = new System.Windows.Forms.NumericUpDown();
			this.nudInvTotalDiscount = new System.Windows.Forms.NumericUpDown();
			this.Label74 = new System.Windows.Forms.Label();
			this.grpbxRefDetail = new System.Windows.Forms.GroupBox();
			this.dgvInvoice = new System.Windows.Forms.DataGridView();
			this.grpbxViewTotals = new System.Windows.Forms.GroupBox();
			this.lblfcess = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.lblfInvTax = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.lblfROGrandTotal = new System.Windows.Forms.Label();
			this.lblROGrandTotal = new System.Windows.Forms.Label();
			this.lblfInvShortnExcess = new System.Windows.Forms.Label();
			this.Label21 = new System.Windows.Forms.Label();
			this.lblGrandTotal = new System.Windows.Forms.Label();
			this.lblfInvTotalItems = new System.Windows.Forms.Label();
			this.lblfInvGrandTotal = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.cboSearchOrderBy = new System.Windows.Forms.ComboBox();
			this.chbxSearchAscOrDesc = new System.Windows.Forms.CheckBox();
			this.tbxSrchDesc = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.lblSearchNOR = new System.Windows.Forms.Label();
			this.tbxSearchVouchNo = new System.Windows.Forms.TextBox();
			this.lblSearchVouchNo = new System.Windows.Forms.Label();
			this.lblSearchInvCode = new System.Windows.Forms.Label();
			this.cboSearchInvCode = new System.Windows.Forms.ComboBox();
			this.btnCancelSearch = new System.Windows.Forms.Button();
			this.dgvSearchBill = new System.Windows.Forms.DataGridView();
			this.btnSearchBill = new System.Windows.Forms.Button();
			this.nudSearchTo = new System.Windows.Forms.NumericUpDown();
			this.nudSearchFrom = new System.Windows.Forms.NumericUpDown();
			this.Label71 = new System.Windows.Forms.Label();
			this.tbxSrchAcctName = new System.Windows.Forms.TextBox();
			this.Label70 = new System.Windows.Forms.Label();
			this.dtpSrchDateTo = new System.Windows.Forms.DateTimePicker();
			this.dtpSrchDateFrom = new System.Windows.Forms.DateTimePicker();
			this.Label69 = new System.Windows.Forms.Label();
			this.Label44 = new System.Windows.Forms.Label();
			this.grpbxShippedTo = new System.Windows.Forms.GroupBox();
			this.btnHideShippedTo = new System.Windows.Forms.Button();
			this.lblShippedToAddress = new System.Windows.Forms.Label();
			this.cboShippedToPartyName = new System.Windows.Forms.ComboBox();
			this.grpxInvCentre = new System.Windows.Forms.GroupBox();
			this.grpbxSelAccouunts = new System.Windows.Forms.GroupBox();
			this.label26 = new System.Windows.Forms.Label();
			this.cboAcctSelCess = new System.Windows.Forms.ComboBox();
			this.lblSearchAcct = new System.Windows.Forms.Label();
			this.cboAcctSelSalPur = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.cboAcctSelIGST = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.cboAcctSelSGST = new System.Windows.Forms.ComboBox();
			this.btnSelAcctCancel = new System.Windows.Forms.Button();
			this.label19 = new System.Windows.Forms.Label();
			this.cboAcctSelCGST = new System.Windows.Forms.ComboBox();
			this.btnSelAcctOK = new System.Windows.Forms.Button();
			this.grpbxSAE = new System.Windows.Forms.GroupBox();
			this.rbtnSAENone = new System.Windows.Forms.RadioButton();
			this.rbtnSAElower = new System.Windows.Forms.RadioButton();
			this.rbtnSAEAuto = new System.Windows.Forms.RadioButton();
			this.rbtnSAEhigher = new System.Windows.Forms.RadioButton();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.grpbxMain = new System.Windows.Forms.GroupBox();
			this.lblHdnAgainstID = new System.Windows.Forms.Label();
			this.pnlSearchBill = new System.Windows.Forms.Panel();
			this.lblSearchMessage = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.ToolStripRClose = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
			this.btnTSVNew = new System.Windows.Forms.ToolStripButton();
			this.btnTSVSave = new System.Windows.Forms.ToolStripButton();
			this.btnTSVDeleteInvoice = new System.Windows.Forms.ToolStripButton();
			this.btnTSVPrint = new System.Windows.Forms.ToolStripButton();
			this.tsbVLinkAcct = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.btnTSVSearch = new System.Windows.Forms.ToolStripButton();
			this.btnTSVDeleteRow = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbVRefreshAccounts = new System.Windows.Forms.ToolStripButton();
			this.tsbVCopyFrom = new System.Windows.Forms.ToolStripButton();
			this.tsbVSaveAs = new System.Windows.Forms.ToolStripButton();
			this.tsbVTaxInclusive = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
			
			this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
			this.btnTSVNF = new System.Windows.Forms.ToolStripButton();
			this.btnTSVNP = new System.Windows.Forms.ToolStripButton();
			this.btnTSVNN = new System.Windows.Forms.ToolStripButton();
			this.btnTSVNL = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbVDiscount = new System.Windows.Forms.ToolStripButton();
			this.tsbPackaging = new System.Windows.Forms.ToolStripButton();
			this.tsbShortnExcess = new System.Windows.Forms.ToolStripButton();
			this.tsbLockUnlockInv = new System.Windows.Forms.ToolStripButton();
			this.TlStripL = new System.Windows.Forms.ToolStrip();
			this.tslblEmailCount = new System.Windows.Forms.ToolStripLabel();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.tsbVAgainst = new System.Windows.Forms.ToolStripButton();
			
			
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.grpbxTranporteDetail.SuspendLayout();
			this.grpbxPartyDetail.SuspendLayout();
			this.grpbxInvDetail.SuspendLayout();
			this.grpbxPrintInvoice.SuspendLayout();
			this.grpbxCOQDetail.SuspendLayout();
			this.grpbxInvFoot.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvTaxAccountFE).BeginInit();
			this.grpbxRemarks.SuspendLayout();
			this.grpbxTaxableTotals.SuspendLayout();
			this.grpbxTaxes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nudCessRateForAll).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudSGSTRateForAll).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudIGSTRateForAll).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudCGSTRateForAll).BeginInit();
			this.grpbxAdvance.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nudAdvance).BeginInit();
			this.grpbxAccountsOverview.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvAccountsReport).BeginInit();
			this.grpbxPackCart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nudCartage).BeginInit();
			this.grpbxDiscount.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nudInvTotalDiscountPer).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudInvTotalDiscount).BeginInit();
			this.grpbxRefDetail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvInvoice).BeginInit();
			this.grpbxViewTotals.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvSearchBill).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudSearchTo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudSearchFrom).BeginInit();
			this.grpbxShippedTo.SuspendLayout();
			this.grpxInvCentre.SuspendLayout();
			this.grpbxSelAccouunts.SuspendLayout();
			this.grpbxSAE.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
			this.grpbxMain.SuspendLayout();
			this.pnlSearchBill.SuspendLayout();
			this.TlStripL.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbxTranMode
			// 
			this.tbxTranMode.Location = new System.Drawing.Point(114, 16);
			this.tbxTranMode.Name = "tbxTranMode";
			this.tbxTranMode.Size = new System.Drawing.Size(234, 20);
			this.tbxTranMode.TabIndex = 0;
			//
			// tbxGoodDesc
			// 
			this.tbxGoodDesc.Location = new System.Drawing.Point(114, 95);
			this.tbxGoodDesc.Name = "tbxGoodDesc";
			this.tbxGoodDesc.Size = new System.Drawing.Size(234, 20);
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
			this.grpbxTranporteDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grpbxTranporteDetail.Location = new System.Drawing.Point(430, 91);
			this.grpbxTranporteDetail.Name = "grpbxTranporteDetail";
			this.grpbxTranporteDetail.Size = new System.Drawing.Size(360, 121);
			this.grpbxTranporteDetail.TabIndex = 3;
			this.grpbxTranporteDetail.TabStop = false;
			// 
			// dtpGRDate
			// 
			this.dtpGRDate.CustomFormat = "dd/MM/yyyy";
			this.dtpGRDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpGRDate.Location = new System.Drawing.Point(230, 42);
			this.dtpGRDate.Name = "dtpGRDate";
			this.dtpGRDate.Size = new System.Drawing.Size(118, 20);
			this.dtpGRDate.TabIndex = 2;
			// 
			// tbxGRNo
			// 
			this.tbxGRNo.Location = new System.Drawing.Point(114, 42);
			this.tbxGRNo.Name = "tbxGRNo";
			this.tbxGRNo.Size = new System.Drawing.Size(110, 20);
			this.tbxGRNo.TabIndex = 1;
			// 
			// Label37
			// 
			this.Label37.AutoSize = true;
			this.Label37.Location = new System.Drawing.Point(11, 98);
			this.Label37.Name = "Label37";
			this.Label37.Size = new System.Drawing.Size(94, 13);
			this.Label37.TabIndex = 232;
			this.Label37.Text = "Goods Description";
			// 
			// tbxVehicleNo
			// 
			this.tbxVehicleNo.Location = new System.Drawing.Point(114, 68);
			this.tbxVehicleNo.Name = "tbxVehicleNo";
			this.tbxVehicleNo.Size = new System.Drawing.Size(234, 20);
			this.tbxVehicleNo.TabIndex = 3;
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(14, 19);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(91, 13);
			this.Label1.TabIndex = 227;
			this.Label1.Text = "Transporter Mode";
			// 
			// lblGRNnDate
			// 
			this.lblGRNnDate.AutoSize = true;
			this.lblGRNnDate.Location = new System.Drawing.Point(15, 45);
			this.lblGRNnDate.Name = "lblGRNnDate";
			this.lblGRNnDate.Size = new System.Drawing.Size(90, 13);
			this.lblGRNnDate.TabIndex = 229;
			this.lblGRNnDate.Text = "GR No. and Date";
			// 
			// Label14
			// 
			this.Label14.AutoSize = true;
			this.Label14.Location = new System.Drawing.Point(43, 71);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(62, 13);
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
			this.grpbxPartyDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grpbxPartyDetail.Location = new System.Drawing.Point(12, 91);
			this.grpbxPartyDetail.Name = "grpbxPartyDetail";
			this.grpbxPartyDetail.Size = new System.Drawing.Size(428, 121);
			this.grpbxPartyDetail.TabIndex = 0;
			this.grpbxPartyDetail.TabStop = false;
			this.grpbxPartyDetail.Text = "Invoice Account Detail";
			// 
			// lblGSTIN
			// 
			this.lblGSTIN.AutoSize = true;
			this.lblGSTIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGSTIN.Location = new System.Drawing.Point(296, 89);
			this.lblGSTIN.Name = "lblGSTIN";
			this.lblGSTIN.Size = new System.Drawing.Size(0, 13);
			this.lblGSTIN.TabIndex = 250;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label29.Location = new System.Drawing.Point(245, 89);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(53, 13);
			this.label29.TabIndex = 249;
			this.label29.Text = "GSTIN :";
			// 
			// btnShowShippedTo
			// 
			this.btnShowShippedTo.Location = new System.Drawing.Point(121, 93);
			this.btnShowShippedTo.Name = "btnShowShippedTo";
			this.btnShowShippedTo.Size = new System.Drawing.Size(64, 23);
			this.btnShowShippedTo.TabIndex = 248;
			this.btnShowShippedTo.Text = "Shipped To";
			this.btnShowShippedTo.UseVisualStyleBackColor = true;
			this.btnShowShippedTo.Click += new System.EventHandler(this.btnShowShippedTo_Click);
			this.btnShowShippedTo.Leave += new System.EventHandler(this.button_Leave);
			this.btnShowShippedTo.Enter += new System.EventHandler(this.button_Enter);
			// 
			// btnAddAccount
			// 
			this.btnAddAccount.Location = new System.Drawing.Point(377, 16);
			this.btnAddAccount.Name = "btnAddAccount";
			this.btnAddAccount.Size = new System.Drawing.Size(42, 23);
			this.btnAddAccount.TabIndex = 213;
			this.btnAddAccount.Text = "Add";
			this.btnAddAccount.UseVisualStyleBackColor = true;
			this.btnAddAccount.Leave += new System.EventHandler(this.button_Leave);
			this.btnAddAccount.Enter += new System.EventHandler(this.button_Enter);
			// 
			// cbxIsShippedToSame
			// 
			this.cbxIsShippedToSame.AutoSize = true;
			this.cbxIsShippedToSame.Checked = true;
			this.cbxIsShippedToSame.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxIsShippedToSame.Location = new System.Drawing.Point(9, 98);
			this.cbxIsShippedToSame.Name = "cbxIsShippedToSame";
			this.cbxIsShippedToSame.Size = new System.Drawing.Size(111, 17);
			this.cbxIsShippedToSame.TabIndex = 247;
			this.cbxIsShippedToSame.Text = "Shipped To Same";
			this.cbxIsShippedToSame.UseVisualStyleBackColor = true;
			// 
			// lblPartyBal
			// 
			this.lblPartyBal.AutoSize = true;
			this.lblPartyBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPartyBal.Location = new System.Drawing.Point(305, 102);
			this.lblPartyBal.Name = "lblPartyBal";
			this.lblPartyBal.Size = new System.Drawing.Size(32, 13);
			this.lblPartyBal.TabIndex = 212;
			this.lblPartyBal.Text = "0.00";
			// 
			// lblPBal
			// 
			this.lblPBal.AutoSize = true;
			this.lblPBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPBal.Location = new System.Drawing.Point(244, 102);
			this.lblPBal.Name = "lblPBal";
			this.lblPBal.Size = new System.Drawing.Size(61, 13);
			this.lblPBal.TabIndex = 211;
			this.lblPBal.Text = "Balance :";
			// 
			// lblTINCSTNo
			// 
			this.lblTINCSTNo.AutoSize = true;
			this.lblTINCSTNo.Location = new System.Drawing.Point(26, 94);
			this.lblTINCSTNo.Name = "lblTINCSTNo";
			this.lblTINCSTNo.Size = new System.Drawing.Size(0, 13);
			this.lblTINCSTNo.TabIndex = 210;
			// 
			// lblAddress
			// 
			this.lblAddress.AutoSize = true;
			this.lblAddress.Location = new System.Drawing.Point(29, 45);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(45, 13);
			this.lblAddress.TabIndex = 207;
			this.lblAddress.Text = "Address";
			// 
			// cboPartyName
			// 
			this.cboPartyName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboPartyName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboPartyName.FormattingEnabled = true;
			this.cboPartyName.Location = new System.Drawing.Point(80, 16);
			this.cboPartyName.Name = "cboPartyName";
			this.cboPartyName.Size = new System.Drawing.Size(288, 21);
			this.cboPartyName.TabIndex = 0;
			// 
			// Label16
			// 
			this.Label16.AutoSize = true;
			this.Label16.Location = new System.Drawing.Point(6, 19);
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.Size(84, 13);
			this.Label16.TabIndex = 204;
			this.Label16.Text = "Account Name :";
			// 
			// tbxRefAddress
			// 
			this.tbxRefAddress.Location = new System.Drawing.Point(79, 44);
			this.tbxRefAddress.Multiline = true;
			this.tbxRefAddress.Name = "tbxRefAddress";
			this.tbxRefAddress.Size = new System.Drawing.Size(210, 44);
			this.tbxRefAddress.TabIndex = 1;
			// 
			// Label55
			// 
			this.Label55.AutoSize = true;
			this.Label55.Location = new System.Drawing.Point(13, 18);
			this.Label55.Name = "Label55";
			this.Label55.Size = new System.Drawing.Size(62, 13);
			this.Label55.TabIndex = 224;
			this.Label55.Text = "Party Name";
			// 
			// Label54
			// 
			this.Label54.AutoSize = true;
			this.Label54.Location = new System.Drawing.Point(9, 97);
			this.Label54.Name = "Label54";
			this.Label54.Size = new System.Drawing.Size(41, 13);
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
			this.grpbxInvDetail.Controls.Add(this.label15);
			this.grpbxInvDetail.Controls.Add(this.cboRevCharges);
			this.grpbxInvDetail.Controls.Add(this.lblSufix);
			this.grpbxInvDetail.Controls.Add(this.lblPrefix);
			this.grpbxInvDetail.Controls.Add(this.lblWDofInvDate);
			this.grpbxInvDetail.Controls.Add(this.dtpInvDate);
			this.grpbxInvDetail.Controls.Add(this.Label35);
			this.grpbxInvDetail.Controls.Add(this.Label36);
			this.grpbxInvDetail.Controls.Add(this.tbxInvoiceNo);
			this.grpbxInvDetail.Controls.Add(this.Label38);
			this.grpbxInvDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grpbxInvDetail.Location = new System.Drawing.Point(12, 19);
			this.grpbxInvDetail.Name = "grpbxInvDetail";
			this.grpbxInvDetail.Size = new System.Drawing.Size(782, 71);
			this.grpbxInvDetail.TabIndex = 1;
			this.grpbxInvDetail.TabStop = false;
			this.grpbxInvDetail.Text = "Invoice Detail";
			// 
			// btnGetEWay
			// 
			this.btnGetEWay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnGetEWay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnGetEWay.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnGetEWay.Location = new System.Drawing.Point(749, 44);
			this.btnGetEWay.Name = "btnGetEWay";
			this.btnGetEWay.Size = new System.Drawing.Size(26, 20);
			this.btnGetEWay.TabIndex = 238;
			this.btnGetEWay.Text = "▼";
			this.btnGetEWay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.InvoiceStdToolTips.SetToolTip(this.btnGetEWay, "  ");
			this.btnGetEWay.UseVisualStyleBackColor = true;
			this.btnGetEWay.Click += new System.EventHandler(this.btnGetEWay_Click);
			// 
			// btnAgnstInv
			// 
			this.btnAgnstInv.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnAgnstInv.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnAgnstInv.Location = new System.Drawing.Point(171, 44);
			this.btnAgnstInv.Name = "btnAgnstInv";
			this.btnAgnstInv.Size = new System.Drawing.Size(26, 20);
			this.btnAgnstInv.TabIndex = 237;
			this.btnAgnstInv.Text = "▼";
			this.btnAgnstInv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.InvoiceStdToolTips.SetToolTip(this.btnAgnstInv, "  ");
			this.btnAgnstInv.UseVisualStyleBackColor = true;
			this.btnAgnstInv.Click += new System.EventHandler(this.btnAgnstInv_Click);
			// 
			// lblagainstInvoiceNo
			// 
			this.lblagainstInvoiceNo.AutoSize = true;
			this.lblagainstInvoiceNo.Location = new System.Drawing.Point(6, 48);
			this.lblagainstInvoiceNo.Name = "lblagainstInvoiceNo";
			this.lblagainstInvoiceNo.Size = new System.Drawing.Size(80, 13);
			this.lblagainstInvoiceNo.TabIndex = 236;
			this.lblagainstInvoiceNo.Text = "Against InvNo :";
			// 
			// tbxAgainstInvNo
			// 
			this.tbxAgainstInvNo.Enabled = false;
			this.tbxAgainstInvNo.Location = new System.Drawing.Point(84, 44);
			this.tbxAgainstInvNo.Name = "tbxAgainstInvNo";
			this.tbxAgainstInvNo.Size = new System.Drawing.Size(93, 20);
			this.tbxAgainstInvNo.TabIndex = 235;
			// 
			// tbxEwayBillNo
			// 
			this.tbxEwayBillNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.tbxEwayBillNo.Location = new System.Drawing.Point(652, 44);
			this.tbxEwayBillNo.Name = "tbxEwayBillNo";
			this.tbxEwayBillNo.Size = new System.Drawing.Size(98, 20);
			this.tbxEwayBillNo.TabIndex = 3;
			// 
			// lblEway
			// 
			this.lblEway.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblEway.AutoSize = true;
			this.lblEway.Location = new System.Drawing.Point(588, 48);
			this.lblEway.Name = "lblEway";
			this.lblEway.Size = new System.Drawing.Size(66, 13);
			this.lblEway.TabIndex = 234;
			this.lblEway.Text = "EWayBill No";
			// 
			// label15
			// 
			this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(432, 48);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(89, 13);
			this.label15.TabIndex = 224;
			this.label15.Text = "Reverse Charges";
			// 
			// cboRevCharges
			// 
			this.cboRevCharges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cboRevCharges.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboRevCharges.FormattingEnabled = true;
			this.cboRevCharges.Location = new System.Drawing.Point(524, 43);
			this.cboRevCharges.Name = "cboRevCharges";
			this.cboRevCharges.Size = new System.Drawing.Size(50, 23);
			this.cboRevCharges.TabIndex = 2;
			this.cboRevCharges.SelectedIndexChanged += new System.EventHandler(this.cboRevCharges_SelectedIndexChanged);
			// 
			// lblSufix
			// 
			this.lblSufix.AutoSize = true;
			this.lblSufix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSufix.Location = new System.Drawing.Point(140, 18);
			this.lblSufix.Name = "lblSufix";
			this.lblSufix.Size = new System.Drawing.Size(0, 13);
			this.lblSufix.TabIndex = 222;
			// 
			// lblPrefix
			// 
			this.lblPrefix.AutoSize = true;
			this.lblPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPrefix.Location = new System.Drawing.Point(35, 19);
			this.lblPrefix.Name = "lblPrefix";
			this.lblPrefix.Size = new System.Drawing.Size(0, 13);
			this.lblPrefix.TabIndex = 221;
			// 
			// lblWDofInvDate
			// 
			this.lblWDofInvDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblWDofInvDate.AutoSize = true;
			this.lblWDofInvDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWDofInvDate.Location = new System.Drawing.Point(393, 48);
			this.lblWDofInvDate.Name = "lblWDofInvDate";
			this.lblWDofInvDate.Size = new System.Drawing.Size(0, 13);
			this.lblWDofInvDate.TabIndex = 220;
			// 
			// dtpInvDate
			// 
			this.dtpInvDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.dtpInvDate.CustomFormat = "dd/MM/yyyy";
			this.dtpInvDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpInvDate.Location = new System.Drawing.Point(254, 44);
			this.dtpInvDate.MinDate = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
			this.dtpInvDate.Name = "dtpInvDate";
			this.dtpInvDate.Size = new System.Drawing.Size(86, 20);
			this.dtpInvDate.TabIndex = 1;
			this.dtpInvDate.ValueChanged += new System.EventHandler(this.dtpInvDate_ValueChanged);
			// 
			// Label35
			// 
			this.Label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Label35.AutoSize = true;
			this.Label35.Location = new System.Drawing.Point(351, 48);
			this.Label35.Name = "Label35";
			this.Label35.Size = new System.Drawing.Size(37, 13);
			this.Label35.TabIndex = 218;
			this.Label35.Text = "Days :";
			// 
			// Label36
			// 
			this.Label36.AutoSize = true;
			this.Label36.Location = new System.Drawing.Point(6, 19);
			this.Label36.Name = "Label36";
			this.Label36.Size = new System.Drawing.Size(27, 13);
			this.Label36.TabIndex = 214;
			this.Label36.Text = "No :";
			// 
			// tbxInvoiceNo
			// 
			this.tbxInvoiceNo.Location = new System.Drawing.Point(45, 15);
			this.tbxInvoiceNo.Name = "tbxInvoiceNo";
			this.tbxInvoiceNo.Size = new System.Drawing.Size(60, 20);
			this.tbxInvoiceNo.TabIndex = 0;
			// 
			// Label38
			// 
			this.Label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Label38.AutoSize = true;
			this.Label38.Location = new System.Drawing.Point(216, 48);
			this.Label38.Name = "Label38";
			this.Label38.Size = new System.Drawing.Size(36, 13);
			this.Label38.TabIndex = 208;
			this.Label38.Text = "Date :";
			// 
			// tbxRefPhoneNo
			// 
			this.tbxRefPhoneNo.Location = new System.Drawing.Point(79, 92);
			this.tbxRefPhoneNo.Name = "tbxRefPhoneNo";
			this.tbxRefPhoneNo.Size = new System.Drawing.Size(210, 20);
			this.tbxRefPhoneNo.TabIndex = 2;
			// 
			// cboRefName
			// 
			this.cboRefName.FormattingEnabled = true;
			this.cboRefName.Location = new System.Drawing.Point(79, 15);
			this.cboRefName.Name = "cboRefName";
			this.cboRefName.Size = new System.Drawing.Size(210, 21);
			this.cboRefName.TabIndex = 0;
			// 
			// grpbxPrintInvoice
			// 
			this.grpbxPrintInvoice.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grpbxPrintInvoice.Controls.Add(this.label25);
			this.grpbxPrintInvoice.Controls.Add(this.cboPrintCopy);
			this.grpbxPrintInvoice.Controls.Add(this.btnPrintCancel);
			this.grpbxPrintInvoice.Controls.Add(this.lblPrintingIvnoice);
			this.grpbxPrintInvoice.Controls.Add(this.lblPrintStyle);
			this.grpbxPrintInvoice.Controls.Add(this.cboPrintStyle);
			this.grpbxPrintInvoice.Controls.Add(this.btnPrintOK);
			this.grpbxPrintInvoice.Location = new System.Drawing.Point(-28, 646);
			this.grpbxPrintInvoice.Name = "grpbxPrintInvoice";
			this.grpbxPrintInvoice.Size = new System.Drawing.Size(405, 124);
			this.grpbxPrintInvoice.TabIndex = 0;
			this.grpbxPrintInvoice.TabStop = false;
			this.grpbxPrintInvoice.Text = "Print Voucher";
			this.grpbxPrintInvoice.Visible = false;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(6, 45);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(88, 13);
			this.label25.TabIndex = 6;
			this.label25.Text = "Select Print Copy";
			// 
			// cboPrintCopy
			// 
			this.cboPrintCopy.FormattingEnabled = true;
			this.cboPrintCopy.Items.AddRange(new object[] {
			"Office Copy",
			"Customer Copy"});
			this.cboPrintCopy.Location = new System.Drawing.Point(101, 42);
			this.cboPrintCopy.Name = "cboPrintCopy";
			this.cboPrintCopy.Size = new System.Drawing.Size(281, 21);
			this.cboPrintCopy.TabIndex = 1;
			// 
			// btnPrintCancel
			// 
			this.btnPrintCancel.Location = new System.Drawing.Point(322, 92);
			this.btnPrintCancel.Name = "btnPrintCancel";
			this.btnPrintCancel.Size = new System.Drawing.Size(60, 24);
			this.btnPrintCancel.TabIndex = 3;
			this.btnPrintCancel.Text = "Cancel";
			this.btnPrintCancel.UseVisualStyleBackColor = true;
			this.btnPrintCancel.Click += new System.EventHandler(this.btnPrintCancel_Click);
			this.btnPrintCancel.Leave += new System.EventHandler(this.button_Leave);
			this.btnPrintCancel.Enter += new System.EventHandler(this.button_Enter);
			// 
			// lblPrintingIvnoice
			// 
			this.lblPrintingIvnoice.AutoSize = true;
			this.lblPrintingIvnoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPrintingIvnoice.Location = new System.Drawing.Point(124, 64);
			this.lblPrintingIvnoice.Name = "lblPrintingIvnoice";
			this.lblPrintingIvnoice.Size = new System.Drawing.Size(157, 20);
			this.lblPrintingIvnoice.TabIndex = 4;
			this.lblPrintingIvnoice.Text = "Invoice Printing.....";
			this.lblPrintingIvnoice.Visible = false;
			// 
			// lblPrintStyle
			// 
			this.lblPrintStyle.AutoSize = true;
			this.lblPrintStyle.Location = new System.Drawing.Point(6, 20);
			this.lblPrintStyle.Name = "lblPrintStyle";
			this.lblPrintStyle.Size = new System.Drawing.Size(87, 13);
			this.lblPrintStyle.TabIndex = 3;
			this.lblPrintStyle.Text = "Select Print Style";
			// 
			// cboPrintStyle
			// 
			this.cboPrintStyle.FormattingEnabled = true;
			this.cboPrintStyle.Location = new System.Drawing.Point(101, 17);
			this.cboPrintStyle.Name = "cboPrintStyle";
			this.cboPrintStyle.Size = new System.Drawing.Size(281, 21);
			this.cboPrintStyle.TabIndex = 0;
			// 
			// btnPrintOK
			// 
			this.btnPrintOK.Location = new System.Drawing.Point(267, 93);
			this.btnPrintOK.Name = "btnPrintOK";
			this.btnPrintOK.Size = new System.Drawing.Size(49, 23);
			this.btnPrintOK.TabIndex = 2;
			this.btnPrintOK.Text = "OK";
			this.btnPrintOK.UseVisualStyleBackColor = true;
			this.btnPrintOK.Click += new System.EventHandler(this.btnPrintOK_Click);
			this.btnPrintOK.Leave += new System.EventHandler(this.button_Leave);
			this.btnPrintOK.Enter += new System.EventHandler(this.button_Enter);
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
			this.grpbxCOQDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpbxCOQDetail.Location = new System.Drawing.Point(896, 630);
			this.grpbxCOQDetail.Name = "grpbxCOQDetail";
			this.grpbxCOQDetail.Size = new System.Drawing.Size(355, 108);
			this.grpbxCOQDetail.TabIndex = 235;
			this.grpbxCOQDetail.TabStop = false;
			this.grpbxCOQDetail.Text = "Other Detail";
			this.grpbxCOQDetail.Visible = false;
			// 
			// lblQuotDate
			// 
			this.lblQuotDate.AutoSize = true;
			this.lblQuotDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblQuotDate.Location = new System.Drawing.Point(225, 79);
			this.lblQuotDate.Name = "lblQuotDate";
			this.lblQuotDate.Size = new System.Drawing.Size(34, 13);
			this.lblQuotDate.TabIndex = 244;
			this.lblQuotDate.Text = "Date";
			this.lblQuotDate.Visible = false;
			// 
			// dtpQuotDate
			// 
			this.dtpQuotDate.CustomFormat = "dd/MM/yyyy";
			this.dtpQuotDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpQuotDate.Location = new System.Drawing.Point(259, 75);
			this.dtpQuotDate.Name = "dtpQuotDate";
			this.dtpQuotDate.Size = new System.Drawing.Size(90, 20);
			this.dtpQuotDate.TabIndex = 5;
			this.dtpQuotDate.Visible = false;
			// 
			// tbxQuotNo
			// 
			this.tbxQuotNo.Location = new System.Drawing.Point(89, 76);
			this.tbxQuotNo.Name = "tbxQuotNo";
			this.tbxQuotNo.Size = new System.Drawing.Size(125, 20);
			this.tbxQuotNo.TabIndex = 4;
			this.tbxQuotNo.Visible = false;
			// 
			// lblQuotNo
			// 
			this.lblQuotNo.AutoSize = true;
			this.lblQuotNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblQuotNo.Location = new System.Drawing.Point(4, 79);
			this.lblQuotNo.Name = "lblQuotNo";
			this.lblQuotNo.Size = new System.Drawing.Size(86, 13);
			this.lblQuotNo.TabIndex = 242;
			this.lblQuotNo.Text = "Quotation No.";
			this.lblQuotNo.Visible = false;
			// 
			// lblPODate
			// 
			this.lblPODate.AutoSize = true;
			this.lblPODate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPODate.Location = new System.Drawing.Point(224, 54);
			this.lblPODate.Name = "lblPODate";
			this.lblPODate.Size = new System.Drawing.Size(34, 13);
			this.lblPODate.TabIndex = 240;
			this.lblPODate.Text = "Date";
			this.lblPODate.Visible = false;
			// 
			// dtpPODate
			// 
			this.dtpPODate.CustomFormat = "dd/MM/yyyy";
			this.dtpPODate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpPODate.Location = new System.Drawing.Point(259, 50);
			this.dtpPODate.Name = "dtpPODate";
			this.dtpPODate.Size = new System.Drawing.Size(90, 20);
			this.dtpPODate.TabIndex = 3;
			this.dtpPODate.Visible = false;
			// 
			// tbxPONo
			// 
			this.tbxPONo.Location = new System.Drawing.Point(89, 51);
			this.tbxPONo.Name = "tbxPONo";
			this.tbxPONo.Size = new System.Drawing.Size(125, 20);
			this.tbxPONo.TabIndex = 2;
			this.tbxPONo.Visible = false;
			// 
			// lblPONo
			// 
			this.lblPONo.AutoSize = true;
			this.lblPONo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPONo.Location = new System.Drawing.Point(33, 54);
			this.lblPONo.Name = "lblPONo";
			this.lblPONo.Size = new System.Drawing.Size(56, 13);
			this.lblPONo.TabIndex = 238;
			this.lblPONo.Text = "P.O. No.";
			this.lblPONo.Visible = false;
			// 
			// lblChallanDate
			// 
			this.lblChallanDate.AutoSize = true;
			this.lblChallanDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblChallanDate.Location = new System.Drawing.Point(223, 29);
			this.lblChallanDate.Name = "lblChallanDate";
			this.lblChallanDate.Size = new System.Drawing.Size(34, 13);
			this.lblChallanDate.TabIndex = 236;
			this.lblChallanDate.Text = "Date";
			this.lblChallanDate.Visible = false;
			// 
			// dtpChallanDate
			// 
			this.dtpChallanDate.CustomFormat = "dd/MM/yyyy";
			this.dtpChallanDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpChallanDate.Location = new System.Drawing.Point(259, 25);
			this.dtpChallanDate.Name = "dtpChallanDate";
			this.dtpChallanDate.Size = new System.Drawing.Size(90, 20);
			this.dtpChallanDate.TabIndex = 1;
			this.dtpChallanDate.Visible = false;
			// 
			// tbxChallanNo
			// 
			this.tbxChallanNo.Location = new System.Drawing.Point(89, 26);
			this.tbxChallanNo.Name = "tbxChallanNo";
			this.tbxChallanNo.Size = new System.Drawing.Size(125, 20);
			this.tbxChallanNo.TabIndex = 0;
			this.tbxChallanNo.Visible = false;
			// 
			// lblChallanNo
			// 
			this.lblChallanNo.AutoSize = true;
			this.lblChallanNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblChallanNo.Location = new System.Drawing.Point(16, 29);
			this.lblChallanNo.Name = "lblChallanNo";
			this.lblChallanNo.Size = new System.Drawing.Size(69, 13);
			this.lblChallanNo.TabIndex = 227;
			this.lblChallanNo.Text = "Challan No";
			this.lblChallanNo.Visible = false;
			// 
			// lblOtherTotals
			// 
			this.lblOtherTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblOtherTotals.AutoSize = true;
			this.lblOtherTotals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOtherTotals.Location = new System.Drawing.Point(166, 79);
			this.lblOtherTotals.Name = "lblOtherTotals";
			this.lblOtherTotals.Size = new System.Drawing.Size(107, 13);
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
			this.grpbxInvFoot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grpbxInvFoot.Location = new System.Drawing.Point(12, 504);
			this.grpbxInvFoot.Name = "grpbxInvFoot";
			this.grpbxInvFoot.Size = new System.Drawing.Size(536, 139);
			this.grpbxInvFoot.TabIndex = 257;
			this.grpbxInvFoot.TabStop = false;
			this.grpbxInvFoot.Text = "Totals";
			// 
			// dgvTaxAccountFE
			// 
			this.dgvTaxAccountFE.AllowUserToAddRows = false;
			this.dgvTaxAccountFE.AllowUserToDeleteRows = false;
			this.dgvTaxAccountFE.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgvTaxAccountFE.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvTaxAccountFE.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dgvTaxAccountFE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvTaxAccountFE.ColumnHeadersVisible = false;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvTaxAccountFE.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvTaxAccountFE.Location = new System.Drawing.Point(333, 12);
			this.dgvTaxAccountFE.Name = "dgvTaxAccountFE";
			this.dgvTaxAccountFE.ReadOnly = true;
			this.dgvTaxAccountFE.RowHeadersVisible = false;
			this.dgvTaxAccountFE.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvTaxAccountFE.Size = new System.Drawing.Size(194, 119);
			this.dgvTaxAccountFE.TabIndex = 269;
			// 
			// grpbxRemarks
			// 
			this.grpbxRemarks.Controls.Add(this.tbxRemark);
			this.grpbxRemarks.Location = new System.Drawing.Point(126, 16);
			this.grpbxRemarks.Name = "grpbxRemarks";
			this.grpbxRemarks.Size = new System.Drawing.Size(201, 121);
			this.grpbxRemarks.TabIndex = 254;
			this.grpbxRemarks.TabStop = false;
			this.grpbxRemarks.Tag = "";
			this.grpbxRemarks.Text = "Remarks/Narration";
			// 
			// tbxRemark
			// 
			this.tbxRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tbxRemark.Location = new System.Drawing.Point(8, 13);
			this.tbxRemark.Multiline = true;
			this.tbxRemark.Name = "tbxRemark";
			this.tbxRemark.Size = new System.Drawing.Size(187, 97);
			this.tbxRemark.TabIndex = 3;
			// 
			// grpbxTaxableTotals
			// 
			this.grpbxTaxableTotals.Controls.Add(this.lblTotSGST);
			this.grpbxTaxableTotals.Controls.Add(this.Label13);
			this.grpbxTaxableTotals.Controls.Add(this.lblfInvTotalSGST);
			this.grpbxTaxableTotals.Controls.Add(this.lblfTaxableAmount);
			this.grpbxTaxableTotals.Controls.Add(this.lblTotCGST);
			this.grpbxTaxableTotals.Controls.Add(this.lblfInvTotalCGST);
			this.grpbxTaxableTotals.Controls.Add(this.lblTotlGST);
			this.grpbxTaxableTotals.Controls.Add(this.lblfInvTotalIGST);
			this.grpbxTaxableTotals.Location = new System.Drawing.Point(335, 15);
			this.grpbxTaxableTotals.Name = "grpbxTaxableTotals";
			this.grpbxTaxableTotals.Size = new System.Drawing.Size(184, 88);
			this.grpbxTaxableTotals.TabIndex = 246;
			this.grpbxTaxableTotals.TabStop = false;
			this.grpbxTaxableTotals.Text = "Amount W/o Tax";
			// 
			// lblTotSGST
			// 
			this.lblTotSGST.AutoSize = true;
			this.lblTotSGST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotSGST.Location = new System.Drawing.Point(4, 46);
			this.lblTotSGST.Name = "lblTotSGST";
			this.lblTotSGST.Size = new System.Drawing.Size(40, 13);
			this.lblTotSGST.TabIndex = 261;
			this.lblTotSGST.Text = "SGST";
			// 
			// Label13
			// 
			this.Label13.AutoSize = true;
			this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label13.Location = new System.Drawing.Point(4, 15);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(52, 13);
			this.Label13.TabIndex = 247;
			this.Label13.Text = "Taxable";
			// 
			// lblfInvTotalSGST
			// 
			this.lblfInvTotalSGST.AutoSize = true;
			this.lblfInvTotalSGST.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblfInvTotalSGST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblfInvTotalSGST.Location = new System.Drawing.Point(108, 46);
			this.lblfInvTotalSGST.Name = "lblfInvTotalSGST";
			this.lblfInvTotalSGST.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblfInvTotalSGST.Size = new System.Drawing.Size(32, 13);
			this.lblfInvTotalSGST.TabIndex = 260;
			this.lblfInvTotalSGST.Text = "0.00";
			this.lblfInvTotalSGST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblfTaxableAmount
			// 
			this.lblfTaxableAmount.AutoSize = true;
			this.lblfTaxableAmount.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblfTaxableAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblfTaxableAmount.Location = new System.Drawing.Point(108, 14);
			this.lblfTaxableAmount.Name = "lblfTaxableAmount";
			this.lblfTaxableAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblfTaxableAmount.Size = new System.Drawing.Size(32, 13);
			this.lblfTaxableAmount.TabIndex = 249;
			this.lblfTaxableAmount.Text = "0.00";
			this.lblfTaxableAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTotCGST
			// 
			this.lblTotCGST.AutoSize = true;
			this.lblTotCGST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotCGST.Location = new System.Drawing.Point(4, 30);
			this.lblTotCGST.Name = "lblTotCGST";
			this.lblTotCGST.Size = new System.Drawing.Size(40, 13);
			this.lblTotCGST.TabIndex = 246;
			this.lblTotCGST.Text = "CGST";
			// 
			// lblfInvTotalCGST
			// 
			this.lblfInvTotalCGST.AutoSize = true;
			this.lblfInvTotalCGST.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblfInvTotalCGST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblfInvTotalCGST.Location = new System.Drawing.Point(108, 30);
			this.lblfInvTotalCGST.Name = "lblfInvTotalCGST";
			this.lblfInvTotalCGST.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblfInvTotalCGST.Size = new System.Drawing.Size(32, 13);
			this.lblfInvTotalCGST.TabIndex = 235;
			this.lblfInvTotalCGST.Text = "0.00";
			this.lblfInvTotalCGST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTotlGST
			// 
			this.lblTotlGST.AutoSize = true;
			this.lblTotlGST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotlGST.Location = new System.Drawing.Point(4, 63);
			this.lblTotlGST.Name = "lblTotlGST";
			this.lblTotlGST.Size = new System.Drawing.Size(36, 13);
			this.lblTotlGST.TabIndex = 249;
			this.lblTotlGST.Text = "IGST";
			// 
			// lblfInvTotalIGST
			// 
			this.lblfInvTotalIGST.AutoSize = true;
			this.lblfInvTotalIGST.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblfInvTotalIGST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblfInvTotalIGST.Location = new System.Drawing.Point(108, 63);
			this.lblfInvTotalIGST.Name = "lblfInvTotalIGST";
			this.lblfInvTotalIGST.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblfInvTotalIGST.Size = new System.Drawing.Size(32, 13);
			this.lblfInvTotalIGST.TabIndex = 250;
			this.lblfInvTotalIGST.Text = "0.00";
			this.lblfInvTotalIGST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// grpbxTaxes
			// 
			this.grpbxTaxes.Controls.Add(this.nudCessRateForAll);
			this.grpbxTaxes.Controls.Add(this.lblCess);
			this.grpbxTaxes.Controls.Add(this.lblSGST);
			this.grpbxTaxes.Controls.Add(this.lblCGST);
			this.grpbxTaxes.Controls.Add(this.nudSGSTRateForAll);
			this.grpbxTaxes.Controls.Add(this.nudIGSTRateForAll);
			this.grpbxTaxes.Controls.Add(this.nudCGSTRateForAll);
			this.grpbxTaxes.Controls.Add(this.lblIGST);
			this.grpbxTaxes.Location = new System.Drawing.Point(9, 14);
			this.grpbxTaxes.Name = "grpbxTaxes";
			this.grpbxTaxes.Size = new System.Drawing.Size(111, 122);
			this.grpbxTaxes.TabIndex = 257;
			this.grpbxTaxes.TabStop = false;
			this.grpbxTaxes.Text = "Taxes ";
			// 
			// nudCessRateForAll
			// 
			this.nudCessRateForAll.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.nudCessRateForAll.DecimalPlaces = 2;
			this.nudCessRateForAll.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudCessRateForAll.Location = new System.Drawing.Point(54, 93);
			this.nudCessRateForAll.Maximum = new decimal(new int[] {
			9999999,
			0,
			0,
			0});
			this.nudCessRateForAll.Name = "nudCessRateForAll";
			this.nudCessRateForAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.nudCessRateForAll.Size = new System.Drawing.Size(52, 20);
			this.nudCessRateForAll.TabIndex = 253;
			this.nudCessRateForAll.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCessRateForAll.Visible = false;
			// 
			// lblCess
			// 
			this.lblCess.AutoSize = true;
			this.lblCess.Location = new System.Drawing.Point(8, 95);
			this.lblCess.Name = "lblCess";
			this.lblCess.Size = new System.Drawing.Size(35, 13);
			this.lblCess.TabIndex = 254;
			this.lblCess.Text = "CESS";
			this.lblCess.Visible = false;
			// 
			// lblSGST
			// 
			this.lblSGST.AutoSize = true;
			this.lblSGST.Location = new System.Drawing.Point(8, 48);
			this.lblSGST.Name = "lblSGST";
			this.lblSGST.Size = new System.Drawing.Size(36, 13);
			this.lblSGST.TabIndex = 252;
			this.lblSGST.Text = "SGST";
			this.lblSGST.Visible = false;
			// 
			// lblCGST
			// 
			this.lblCGST.AutoSize = true;
			this.lblCGST.Location = new System.Drawing.Point(8, 25);
			this.lblCGST.Name = "lblCGST";
			this.lblCGST.Size = new System.Drawing.Size(36, 13);
			this.lblCGST.TabIndex = 248;
			this.lblCGST.Text = "CGST";
			this.lblCGST.Visible = false;
			// 
			// nudSGSTRateForAll
			// 
			this.nudSGSTRateForAll.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.nudSGSTRateForAll.DecimalPlaces = 2;
			this.nudSGSTRateForAll.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudSGSTRateForAll.Location = new System.Drawing.Point(54, 46);
			this.nudSGSTRateForAll.Maximum = new decimal(new int[] {
			9999999,
			0,
			0,
			0});
			this.nudSGSTRateForAll.Name = "nudSGSTRateForAll";
			this.nudSGSTRateForAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.nudSGSTRateForAll.Size = new System.Drawing.Size(52, 20);
			this.nudSGSTRateForAll.TabIndex = 251;
			this.nudSGSTRateForAll.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudSGSTRateForAll.Visible = false;
			// 
			// nudIGSTRateForAll
			// 
			this.nudIGSTRateForAll.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.nudIGSTRateForAll.DecimalPlaces = 2;
			this.nudIGSTRateForAll.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudIGSTRateForAll.Location = new System.Drawing.Point(54, 70);
			this.nudIGSTRateForAll.Maximum = new decimal(new int[] {
			9999999,
			0,
			0,
			0});
			this.nudIGSTRateForAll.Name = "nudIGSTRateForAll";
			this.nudIGSTRateForAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.nudIGSTRateForAll.Size = new System.Drawing.Size(52, 20);
			this.nudIGSTRateForAll.TabIndex = 249;
			this.nudIGSTRateForAll.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudIGSTRateForAll.Visible = false;
			// 
			// nudCGSTRateForAll
			// 
			this.nudCGSTRateForAll.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.nudCGSTRateForAll.DecimalPlaces = 2;
			this.nudCGSTRateForAll.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudCGSTRateForAll.Location = new System.Drawing.Point(54, 23);
			this.nudCGSTRateForAll.Maximum = new decimal(new int[] {
			9999999,
			0,
			0,
			0});
			this.nudCGSTRateForAll.Name = "nudCGSTRateForAll";
			this.nudCGSTRateForAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.nudCGSTRateForAll.Size = new System.Drawing.Size(52, 20);
			this.nudCGSTRateForAll.TabIndex = 246;
			this.nudCGSTRateForAll.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCGSTRateForAll.Visible = false;
			// 
			// lblIGST
			// 
			this.lblIGST.AutoSize = true;
			this.lblIGST.Location = new System.Drawing.Point(8, 72);
			this.lblIGST.Name = "lblIGST";
			this.lblIGST.Size = new System.Drawing.Size(32, 13);
			this.lblIGST.TabIndex = 250;
			this.lblIGST.Text = "IGST";
			this.lblIGST.Visible = false;
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(-107, 63);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(75, 13);
			this.Label3.TabIndex = 226;
			this.Label3.Text = "Discount on %";
			// 
			// grpbxAdvance
			// 
			this.grpbxAdvance.Controls.Add(this.label5);
			this.grpbxAdvance.Controls.Add(this.nudAdvance);
			this.grpbxAdvance.Controls.Add(this.Label53);
			this.grpbxAdvance.Location = new System.Drawing.Point(4, 7);
			this.grpbxAdvance.Name = "grpbxAdvance";
			this.grpbxAdvance.Size = new System.Drawing.Size(162, 76);
			this.grpbxAdvance.TabIndex = 244;
			this.grpbxAdvance.TabStop = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(10, 57);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(143, 13);
			this.label5.TabIndex = 244;
			this.label5.Text = "This amount is not updatable";
			// 
			// nudAdvance
			// 
			this.nudAdvance.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.nudAdvance.DecimalPlaces = 2;
			this.nudAdvance.Enabled = false;
			this.nudAdvance.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudAdvance.Location = new System.Drawing.Point(8, 36);
			this.nudAdvance.Maximum = new decimal(new int[] {
			9999999,
			0,
			0,
			0});
			this.nudAdvance.Name = "nudAdvance";
			this.nudAdvance.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.nudAdvance.Size = new System.Drawing.Size(147, 20);
			this.nudAdvance.TabIndex = 2;
			this.nudAdvance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Label53
			// 
			this.Label53.AutoSize = true;
			this.Label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label53.Location = new System.Drawing.Point(19, 15);
			this.Label53.Name = "Label53";
			this.Label53.Size = new System.Drawing.Size(125, 15);
			this.Label53.TabIndex = 243;
			this.Label53.Text = "Payment Received";
			// 
			// grpbxAccountsOverview
			// 
			this.grpbxAccountsOverview.Controls.Add(this.dgvAccountsReport);
			this.grpbxAccountsOverview.Location = new System.Drawing.Point(801, 454);
			this.grpbxAccountsOverview.Name = "grpbxAccountsOverview";
			this.grpbxAccountsOverview.Size = new System.Drawing.Size(218, 150);
			this.grpbxAccountsOverview.TabIndex = 269;
			this.grpbxAccountsOverview.TabStop = false;
			this.grpbxAccountsOverview.Text = "Accounts Overview";
			this.grpbxAccountsOverview.Visible = false;
			// 
			// dgvAccountsReport
			// 
			this.dgvAccountsReport.AllowUserToAddRows = false;
			this.dgvAccountsReport.AllowUserToDeleteRows = false;
			this.dgvAccountsReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvAccountsReport.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgvAccountsReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvAccountsReport.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dgvAccountsReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvAccountsReport.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvAccountsReport.Location = new System.Drawing.Point(8, 20);
			this.dgvAccountsReport.Name = "dgvAccountsReport";
			this.dgvAccountsReport.ReadOnly = true;
			this.dgvAccountsReport.RowHeadersVisible = false;
			this.dgvAccountsReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvAccountsReport.Size = new System.Drawing.Size(202, 118);
			this.dgvAccountsReport.TabIndex = 21;
			// 
			// grpbxPackCart
			// 
			this.grpbxPackCart.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grpbxPackCart.Controls.Add(this.btnPackagingOK);
			this.grpbxPackCart.Controls.Add(this.Label76);
			this.grpbxPackCart.Controls.Add(this.nudCartage);
			this.grpbxPackCart.Location = new System.Drawing.Point(380, 709);
			this.grpbxPackCart.Name = "grpbxPackCart";
			this.grpbxPackCart.Size = new System.Drawing.Size(184, 78);
			this.grpbxPackCart.TabIndex = 245;
			this.grpbxPackCart.TabStop = false;
			this.grpbxPackCart.Text = "Cartage";
			this.grpbxPackCart.Visible = false;
			// 
			// btnPackagingOK
			// 
			this.btnPackagingOK.Location = new System.Drawing.Point(129, 46);
			this.btnPackagingOK.Name = "btnPackagingOK";
			this.btnPackagingOK.Size = new System.Drawing.Size(49, 23);
			this.btnPackagingOK.TabIndex = 246;
			this.btnPackagingOK.Text = "OK";
			this.btnPackagingOK.UseVisualStyleBackColor = true;
			this.btnPackagingOK.Click += new System.EventHandler(this.btnPackagingOK_Click);
			this.btnPackagingOK.Leave += new System.EventHandler(this.button_Leave);
			this.btnPackagingOK.Enter += new System.EventHandler(this.button_Enter);
			// 
			// Label76
			// 
			this.Label76.AutoSize = true;
			this.Label76.Location = new System.Drawing.Point(6, 22);
			this.Label76.Name = "Label76";
			this.Label76.Size = new System.Drawing.Size(68, 13);
			this.Label76.TabIndex = 244;
			this.Label76.Text = "Cartage Amt:";
			// 
			// nudCartage
			// 
			this.nudCartage.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.nudCartage.DecimalPlaces = 2;
			this.nudCartage.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudCartage.Location = new System.Drawing.Point(79, 19);
			this.nudCartage.Maximum = new decimal(new int[] {
			9999999,
			0,
			0,
			0});
			this.nudCartage.Name = "nudCartage";
			this.nudCartage.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.nudCartage.Size = new System.Drawing.Size(99, 20);
			this.nudCartage.TabIndex = 3;
			this.nudCartage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// grpbxDiscount
			// 
			this.grpbxDiscount.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grpbxDiscount.Controls.Add(this.lblTotalTaxableAmt);
			this.grpbxDiscount.Controls.Add(this.label23);
			this.grpbxDiscount.Controls.Add(this.btnAdddiscountOK);
			this.grpbxDiscount.Controls.Add(this.label22);
			this.grpbxDiscount.Controls.Add(this.nudInvTotalDiscountPer);
			this.grpbxDiscount.Controls.Add(this.nudInvTotalDiscount);
			this.grpbxDiscount.Controls.Add(this.Label74);
			this.grpbxDiscount.Location = new System.Drawing.Point(375, 622);
			this.grpbxDiscount.Name = "grpbxDiscount";
			this.grpbxDiscount.Size = new System.Drawing.Size(211, 97);
			this.grpbxDiscount.TabIndex = 247;
			this.grpbxDiscount.TabStop = false;
			this.grpbxDiscount.Visible = false;
			// 
			// lblTotalTaxableAmt
			// 
			this.lblTotalTaxableAmt.AutoSize = true;
			this.lblTotalTaxableAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalTaxableAmt.Location = new System.Drawing.Point(84, 17);
			this.lblTotalTaxableAmt.Name = "lblTotalTaxableAmt";
			this.lblTotalTaxableAmt.Size = new System.Drawing.Size(32, 13);
			this.lblTotalTaxableAmt.TabIndex = 248;
			this.lblTotalTaxableAmt.Text = "0.00";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(11, 17);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(67, 13);
			this.label23.TabIndex = 247;
			this.label23.Text = "Discount on ";
			// 
			// btnAdddiscountOK
			// 
			this.btnAdddiscountOK.Location = new System.Drawing.Point(155, 64);
			this.btnAdddiscountOK.Name = "btnAdddiscountOK";
			this.btnAdddiscountOK.Size = new System.Drawing.Size(49, 23);
			this.btnAdddiscountOK.TabIndex = 245;
			this.btnAdddiscountOK.Text = "OK";
			this.btnAdddiscountOK.UseVisualStyleBackColor = true;
			this.btnAdddiscountOK.Click += new System.EventHandler(this.btnAdddiscountOK_Click);
			this.btnAdddiscountOK.Leave += new System.EventHandler(this.button_Leave);
			this.btnAdddiscountOK.Enter += new System.EventHandler(this.button_Enter);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(6, 69);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(73, 13);
			this.label22.TabIndex = 244;
			this.label22.Text = "Discount Amt.";
			// 
			// nudInvTotalDiscountPer
			// 
			this.nudInvTotalDiscountPer.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.nudInvTotalDiscountPer.DecimalPlaces = 2;
			this.nudInvTotalDiscountPer.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudInvTotalDiscountPer.Location = new System.Drawing.Point(84, 41);
			this.nudInvTotalDiscountPer.Maximum = new decimal(new int[] {
			9999999,
			0,
			0,
			0});
			this.nudInvTotalDiscountPer.Name = "nudInvTotalDiscountPer";
			this.nudInvTotalDiscountPer.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.nudInvTotalDiscountPer.Size = new System.Drawing.Size(65, 20);
			this.nudInvTotalDiscountPer.TabIndex = 0;
			this.nudInvTotalDiscountPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nudInvTotalDiscount
			// 
			this.nudInvTotalDiscount.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.nudInvTotalDiscount.DecimalPlaces = 2;
			this.nudInvTotalDiscount.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudInvTotalDiscount.Location = new System.Drawing.Point(84, 67);
			this.nudInvTotalDiscount.Maximum = new decimal(new int[] {
			9999999,
			0,
			0,
			0});
			this.nudInvTotalDiscount.Name = "nudInvTotalDiscount";
			this.nudInvTotalDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.nudInvTotalDiscount.Size = new System.Drawing.Size(65, 20);
			this.nudInvTotalDiscount.TabIndex = 1;
			this.nudInvTotalDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Label74
			// 
			this.Label74.AutoSize = true;
			this.Label74.Location = new System.Drawing.Point(15, 43);
			this.Label74.Name = "Label74";
			this.Label74.Size = new System.Drawing.Size(60, 13);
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
			this.grpbxRefDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grpbxRefDetail.Location = new System.Drawing.Point(815, 91);
			this.grpbxRefDetail.Name = "grpbxRefDetail";
			this.grpbxRefDetail.Size = new System.Drawing.Size(301, 121);
			this.grpbxRefDetail.TabIndex = 2;
			this.grpbxRefDetail.TabStop = false;
			this.grpbxRefDetail.Text = "Party Detail";
			// 
			// dgvInvoice
			// 
			this.dgvInvoice.AllowUserToAddRows = false;
			this.dgvInvoice.AllowUserToDeleteRows = false;
			this.dgvInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.dgvInvoice.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgvInvoice.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvInvoice.Location = new System.Drawing.Point(8, 19);
			this.dgvInvoice.Name = "dgvInvoice";
			this.dgvInvoice.RowHeadersVisible = false;
			this.dgvInvoice.Size = new System.Drawing.Size(748, 277);
			this.dgvInvoice.TabIndex = 0;
			this.dgvInvoice.CurrentCellChanged += new System.EventHandler(this.dgvInvoice_CurrentCellChanged);
			this.dgvInvoice.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvInvoice_DataError);
			this.dgvInvoice.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInvoice_CellEnter);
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
			this.grpbxViewTotals.Location = new System.Drawing.Point(559, 479);
			this.grpbxViewTotals.Name = "grpbxViewTotals";
			this.grpbxViewTotals.Size = new System.Drawing.Size(411, 136);
			this.grpbxViewTotals.TabIndex = 265;
			this.grpbxViewTotals.TabStop = false;
			// 
			// lblfcess
			// 
			this.lblfcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblfcess.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblfcess.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblfcess.Location = new System.Drawing.Point(310, 49);
			this.lblfcess.Name = "lblfcess";
			this.lblfcess.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblfcess.Size = new System.Drawing.Size(82, 12);
			this.lblfcess.TabIndex = 263;
			this.lblfcess.Text = "0.00";
			this.lblfcess.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label45
			// 
			this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label45.AutoSize = true;
			this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label45.Location = new System.Drawing.Point(206, 48);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(67, 13);
			this.label45.TabIndex = 262;
			this.label45.Text = "Total Cess";
			// 
			// lblfInvTax
			// 
			this.lblfInvTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblfInvTax.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblfInvTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblfInvTax.Location = new System.Drawing.Point(310, 33);
			this.lblfInvTax.Name = "lblfInvTax";
			this.lblfInvTax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblfInvTax.Size = new System.Drawing.Size(82, 12);
			this.lblfInvTax.TabIndex = 261;
			this.lblfInvTax.Text = "0.00";
			this.lblfInvTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new System.Drawing.Point(206, 32);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(65, 13);
			this.label11.TabIndex = 260;
			this.label11.Text = "Total GST";
			// 
			// lblfROGrandTotal
			// 
			this.lblfROGrandTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblfROGrandTotal.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblfROGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblfROGrandTotal.Location = new System.Drawing.Point(310, 97);
			this.lblfROGrandTotal.Name = "lblfROGrandTotal";
			this.lblfROGrandTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblfROGrandTotal.Size = new System.Drawing.Size(82, 12);
			this.lblfROGrandTotal.TabIndex = 255;
			this.lblfROGrandTotal.Text = "0.00";
			this.lblfROGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblROGrandTotal
			// 
			this.lblROGrandTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblROGrandTotal.AutoSize = true;
			this.lblROGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblROGrandTotal.Location = new System.Drawing.Point(174, 96);
			this.lblROGrandTotal.Name = "lblROGrandTotal";
			this.lblROGrandTotal.Size = new System.Drawing.Size(100, 13);
			this.lblROGrandTotal.TabIndex = 254;
			this.lblROGrandTotal.Text = "Grand Total(RO)";
			// 
			// lblfInvShortnExcess
			// 
			this.lblfInvShortnExcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblfInvShortnExcess.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblfInvShortnExcess.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblfInvShortnExcess.Location = new System.Drawing.Point(310, 80);
			this.lblfInvShortnExcess.Name = "lblfInvShortnExcess";
			this.lblfInvShortnExcess.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblfInvShortnExcess.Size = new System.Drawing.Size(82, 12);
			this.lblfInvShortnExcess.TabIndex = 247;
			this.lblfInvShortnExcess.Text = "0.00";
			this.lblfInvShortnExcess.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label21
			// 
			this.Label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Label21.AutoSize = true;
			this.Label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label21.Location = new System.Drawing.Point(234, 13);
			this.Label21.Name = "Label21";
			this.Label21.Size = new System.Drawing.Size(40, 13);
			this.Label21.TabIndex = 214;
			this.Label21.Text = "Total ";
			// 
			// lblGrandTotal
			// 
			this.lblGrandTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblGrandTotal.AutoSize = true;
			this.lblGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGrandTotal.Location = new System.Drawing.Point(200, 63);
			this.lblGrandTotal.Name = "lblGrandTotal";
			this.lblGrandTotal.Size = new System.Drawing.Size(74, 13);
			this.lblGrandTotal.TabIndex = 223;
			this.lblGrandTotal.Text = "Grand Total";
			// 
			// lblfInvTotalItems
			// 
			this.lblfInvTotalItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblfInvTotalItems.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblfInvTotalItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblfInvTotalItems.Location = new System.Drawing.Point(310, 14);
			this.lblfInvTotalItems.Name = "lblfInvTotalItems";
			this.lblfInvTotalItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblfInvTotalItems.Size = new System.Drawing.Size(82, 12);
			this.lblfInvTotalItems.TabIndex = 239;
			this.lblfInvTotalItems.Text = "0.00";
			this.lblfInvTotalItems.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblfInvGrandTotal
			// 
			this.lblfInvGrandTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblfInvGrandTotal.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblfInvGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblfInvGrandTotal.Location = new System.Drawing.Point(310, 64);
			this.lblfInvGrandTotal.Name = "lblfInvGrandTotal";
			this.lblfInvGrandTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblfInvGrandTotal.Size = new System.Drawing.Size(82, 12);
			this.lblfInvGrandTotal.TabIndex = 236;
			this.lblfInvGrandTotal.Text = "0.00";
			this.lblfInvGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label10
			// 
			this.Label10.AutoSize = true;
			this.Label10.Location = new System.Drawing.Point(179, 138);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(20, 13);
			this.Label10.TabIndex = 244;
			this.Label10.Text = "To";
			// 
			// Label4
			// 
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(179, 46);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(20, 13);
			this.Label4.TabIndex = 242;
			this.Label4.Text = "To";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(33, 116);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(53, 13);
			this.label24.TabIndex = 253;
			this.label24.Text = "Order by :";
			// 
			// cboSearchOrderBy
			// 
			this.cboSearchOrderBy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cboSearchOrderBy.FormattingEnabled = true;
			this.cboSearchOrderBy.Items.AddRange(new object[] {
			"Voucher No.",
			"Invoice Date"});
			this.cboSearchOrderBy.Location = new System.Drawing.Point(90, 113);
			this.cboSearchOrderBy.Name = "cboSearchOrderBy";
			this.cboSearchOrderBy.Size = new System.Drawing.Size(121, 21);
			this.cboSearchOrderBy.TabIndex = 6;
			// 
			// chbxSearchAscOrDesc
			// 
			this.chbxSearchAscOrDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chbxSearchAscOrDesc.AutoSize = true;
			this.chbxSearchAscOrDesc.Location = new System.Drawing.Point(239, 115);
			this.chbxSearchAscOrDesc.Name = "chbxSearchAscOrDesc";
			this.chbxSearchAscOrDesc.Size = new System.Drawing.Size(51, 17);
			this.chbxSearchAscOrDesc.TabIndex = 7;
			this.chbxSearchAscOrDesc.Text = "Desc";
			this.chbxSearchAscOrDesc.UseVisualStyleBackColor = true;
			// 
			// tbxSrchDesc
			// 
			this.tbxSrchDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tbxSrchDesc.Location = new System.Drawing.Point(89, 90);
			this.tbxSrchDesc.Name = "tbxSrchDesc";
			this.tbxSrchDesc.Size = new System.Drawing.Size(198, 20);
			this.tbxSrchDesc.TabIndex = 5;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(20, 91);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(66, 13);
			this.label17.TabIndex = 250;
			this.label17.Text = "Description :";
			// 
			// lblSearchNOR
			// 
			this.lblSearchNOR.AutoSize = true;
			this.lblSearchNOR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSearchNOR.Location = new System.Drawing.Point(10, 164);
			this.lblSearchNOR.Name = "lblSearchNOR";
			this.lblSearchNOR.Size = new System.Drawing.Size(62, 13);
			this.lblSearchNOR.TabIndex = 248;
			this.lblSearchNOR.Text = "Records :";
			// 
			// tbxSearchVouchNo
			// 
			this.tbxSearchVouchNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbxSearchVouchNo.Location = new System.Drawing.Point(239, 18);
			this.tbxSearchVouchNo.Name = "tbxSearchVouchNo";
			this.tbxSearchVouchNo.Size = new System.Drawing.Size(48, 20);
			this.tbxSearchVouchNo.TabIndex = 1;
			// 
			// lblSearchVouchNo
			// 
			this.lblSearchVouchNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSearchVouchNo.AutoSize = true;
			this.lblSearchVouchNo.Location = new System.Drawing.Point(179, 22);
			this.lblSearchVouchNo.Name = "lblSearchVouchNo";
			this.lblSearchVouchNo.Size = new System.Drawing.Size(61, 13);
			this.lblSearchVouchNo.TabIndex = 247;
			this.lblSearchVouchNo.Text = "Vouch No :";
			// 
			// lblSearchInvCode
			// 
			this.lblSearchInvCode.AutoSize = true;
			this.lblSearchInvCode.Location = new System.Drawing.Point(34, 21);
			this.lblSearchInvCode.Name = "lblSearchInvCode";
			this.lblSearchInvCode.Size = new System.Drawing.Size(53, 13);
			this.lblSearchInvCode.TabIndex = 241;
			this.lblSearchInvCode.Text = "Inv Code:";
			// 
			// cboSearchInvCode
			// 
			this.cboSearchInvCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cboSearchInvCode.FormattingEnabled = true;
			this.cboSearchInvCode.Location = new System.Drawing.Point(89, 18);
			this.cboSearchInvCode.Name = "cboSearchInvCode";
			this.cboSearchInvCode.Size = new System.Drawing.Size(86, 21);
			this.cboSearchInvCode.TabIndex = 0;
			// 
			// btnCancelSearch
			// 
			this.btnCancelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancelSearch.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancelSearch.Location = new System.Drawing.Point(222, 160);
			this.btnCancelSearch.Name = "btnCancelSearch";
			this.btnCancelSearch.Size = new System.Drawing.Size(67, 21);
			this.btnCancelSearch.TabIndex = 11;
			this.btnCancelSearch.Text = "Cancel";
			this.btnCancelSearch.UseVisualStyleBackColor = false;
			this.btnCancelSearch.Click += new System.EventHandler(this.btnCancelSearch_Click);
			this.btnCancelSearch.Leave += new System.EventHandler(this.button_Leave);
			this.btnCancelSearch.Enter += new System.EventHandler(this.button_Enter);
			// 
			// dgvSearchBill
			// 
			this.dgvSearchBill.AllowUserToAddRows = false;
			this.dgvSearchBill.AllowUserToDeleteRows = false;
			this.dgvSearchBill.BackgroundColor = System.Drawing.SystemColors.ControlLight;
			this.dgvSearchBill.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvSearchBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSearchBill.Location = new System.Drawing.Point(7, 182);
			this.dgvSearchBill.Name = "dgvSearchBill";
			this.dgvSearchBill.ReadOnly = true;
			this.dgvSearchBill.RowHeadersVisible = false;
			this.dgvSearchBill.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvSearchBill.Size = new System.Drawing.Size(302, 16);
			this.dgvSearchBill.TabIndex = 237;
			this.dgvSearchBill.Visible = false;
			this.dgvSearchBill.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchBill_CellDoubleClick);
			// 
			// btnSearchBill
			// 
			this.btnSearchBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSearchBill.Location = new System.Drawing.Point(134, 159);
			this.btnSearchBill.Name = "btnSearchBill";
			this.btnSearchBill.Size = new System.Drawing.Size(75, 23);
			this.btnSearchBill.TabIndex = 10;
			this.btnSearchBill.Text = "Search";
			this.btnSearchBill.UseVisualStyleBackColor = true;
			this.btnSearchBill.Click += new System.EventHandler(this.btnSearchBill_Click);
			this.btnSearchBill.Leave += new System.EventHandler(this.button_Leave);
			this.btnSearchBill.Enter += new System.EventHandler(this.button_Enter);
			// 
			// nudSearchTo
			// 
			this.nudSearchTo.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.nudSearchTo.DecimalPlaces = 2;
			this.nudSearchTo.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudSearchTo.Location = new System.Drawing.Point(201, 136);
			this.nudSearchTo.Maximum = new decimal(new int[] {
			99999999,
			0,
			0,
			0});
			this.nudSearchTo.Name = "nudSearchTo";
			this.nudSearchTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.nudSearchTo.Size = new System.Drawing.Size(88, 20);
			this.nudSearchTo.TabIndex = 9;
			this.nudSearchTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nudSearchFrom
			// 
			this.nudSearchFrom.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.nudSearchFrom.DecimalPlaces = 2;
			this.nudSearchFrom.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudSearchFrom.Location = new System.Drawing.Point(89, 136);
			this.nudSearchFrom.Maximum = new decimal(new int[] {
			99999999,
			0,
			0,
			0});
			this.nudSearchFrom.Name = "nudSearchFrom";
			this.nudSearchFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.nudSearchFrom.Size = new System.Drawing.Size(86, 20);
			this.nudSearchFrom.TabIndex = 8;
			this.nudSearchFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Label71
			// 
			this.Label71.AutoSize = true;
			this.Label71.Location = new System.Drawing.Point(43, 140);
			this.Label71.Name = "Label71";
			this.Label71.Size = new System.Drawing.Size(46, 13);
			this.Label71.TabIndex = 222;
			this.Label71.Text = "Amount:";
			// 
			// tbxSrchAcctName
			// 
			this.tbxSrchAcctName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tbxSrchAcctName.Location = new System.Drawing.Point(90, 67);
			this.tbxSrchAcctName.Name = "tbxSrchAcctName";
			this.tbxSrchAcctName.Size = new System.Drawing.Size(198, 20);
			this.tbxSrchAcctName.TabIndex = 4;
			// 
			// Label70
			// 
			this.Label70.AutoSize = true;
			this.Label70.Location = new System.Drawing.Point(21, 68);
			this.Label70.Name = "Label70";
			this.Label70.Size = new System.Drawing.Size(68, 13);
			this.Label70.TabIndex = 220;
			this.Label70.Text = "Party Name :";
			// 
			// dtpSrchDateTo
			// 
			this.dtpSrchDateTo.CustomFormat = "dd/MM/yyyy";
			this.dtpSrchDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpSrchDateTo.Location = new System.Drawing.Point(201, 42);
			this.dtpSrchDateTo.Name = "dtpSrchDateTo";
			this.dtpSrchDateTo.Size = new System.Drawing.Size(86, 20);
			this.dtpSrchDateTo.TabIndex = 3;
			// 
			// dtpSrchDateFrom
			// 
			this.dtpSrchDateFrom.CustomFormat = "dd/MM/yyyy";
			this.dtpSrchDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpSrchDateFrom.Location = new System.Drawing.Point(89, 42);
			this.dtpSrchDateFrom.Name = "dtpSrchDateFrom";
			this.dtpSrchDateFrom.Size = new System.Drawing.Size(86, 20);
			this.dtpSrchDateFrom.TabIndex = 2;
			// 
			// Label69
			// 
			this.Label69.AutoSize = true;
			this.Label69.Location = new System.Drawing.Point(27, 46);
			this.Label69.Name = "Label69";
			this.Label69.Size = new System.Drawing.Size(62, 13);
			this.Label69.TabIndex = 218;
			this.Label69.Text = "Date From :";
			// 
			// Label44
			// 
			this.Label44.AutoSize = true;
			this.Label44.Location = new System.Drawing.Point(6, 19);
			this.Label44.Name = "Label44";
			this.Label44.Size = new System.Drawing.Size(84, 13);
			this.Label44.TabIndex = 204;
			this.Label44.Text = "Account Name :";
			// 
			// grpbxShippedTo
			// 
			this.grpbxShippedTo.Controls.Add(this.btnHideShippedTo);
			this.grpbxShippedTo.Controls.Add(this.lblShippedToAddress);
			this.grpbxShippedTo.Controls.Add(this.cboShippedToPartyName);
			this.grpbxShippedTo.Controls.Add(this.Label44);
			this.grpbxShippedTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grpbxShippedTo.Location = new System.Drawing.Point(221, 24);
			this.grpbxShippedTo.Name = "grpbxShippedTo";
			this.grpbxShippedTo.Size = new System.Drawing.Size(422, 109);
			this.grpbxShippedTo.TabIndex = 214;
			this.grpbxShippedTo.TabStop = false;
			this.grpbxShippedTo.Text = "Consignee Shipped To";
			this.grpbxShippedTo.Visible = false;
			// 
			// btnHideShippedTo
			// 
			this.btnHideShippedTo.Location = new System.Drawing.Point(373, 18);
			this.btnHideShippedTo.Name = "btnHideShippedTo";
			this.btnHideShippedTo.Size = new System.Drawing.Size(42, 23);
			this.btnHideShippedTo.TabIndex = 214;
			this.btnHideShippedTo.Text = "OK";
			this.btnHideShippedTo.UseVisualStyleBackColor = true;
			this.btnHideShippedTo.Click += new System.EventHandler(this.btnHideShippedTo_Click);
			this.btnHideShippedTo.Leave += new System.EventHandler(this.button_Leave);
			this.btnHideShippedTo.Enter += new System.EventHandler(this.button_Enter);
			// 
			// lblShippedToAddress
			// 
			this.lblShippedToAddress.AutoSize = true;
			this.lblShippedToAddress.Location = new System.Drawing.Point(29, 45);
			this.lblShippedToAddress.Name = "lblShippedToAddress";
			this.lblShippedToAddress.Size = new System.Drawing.Size(45, 13);
			this.lblShippedToAddress.TabIndex = 207;
			this.lblShippedToAddress.Text = "Address";
			// 
			// cboShippedToPartyName
			// 
			this.cboShippedToPartyName.FormattingEnabled = true;
			this.cboShippedToPartyName.Location = new System.Drawing.Point(80, 16);
			this.cboShippedToPartyName.Name = "cboShippedToPartyName";
			this.cboShippedToPartyName.Size = new System.Drawing.Size(288, 21);
			this.cboShippedToPartyName.TabIndex = 0;
			// 
			// grpxInvCentre
			// 
			this.grpxInvCentre.Controls.Add(this.grpbxShippedTo);
			this.grpxInvCentre.Controls.Add(this.dgvInvoice);
			this.grpxInvCentre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grpxInvCentre.Location = new System.Drawing.Point(12, 214);
			this.grpxInvCentre.Name = "grpxInvCentre";
			this.grpxInvCentre.Size = new System.Drawing.Size(1139, 302);
			this.grpxInvCentre.TabIndex = 258;
			this.grpxInvCentre.TabStop = false;
			this.grpxInvCentre.Text = "Invoice Center";
			// 
			// grpbxSelAccouunts
			// 
			this.grpbxSelAccouunts.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grpbxSelAccouunts.Controls.Add(this.label26);
			this.grpbxSelAccouunts.Controls.Add(this.cboAcctSelCess);
			this.grpbxSelAccouunts.Controls.Add(this.lblSearchAcct);
			this.grpbxSelAccouunts.Controls.Add(this.cboAcctSelSalPur);
			this.grpbxSelAccouunts.Controls.Add(this.label20);
			this.grpbxSelAccouunts.Controls.Add(this.cboAcctSelIGST);
			this.grpbxSelAccouunts.Controls.Add(this.label18);
			this.grpbxSelAccouunts.Controls.Add(this.cboAcctSelSGST);
			this.grpbxSelAccouunts.Controls.Add(this.btnSelAcctCancel);
			this.grpbxSelAccouunts.Controls.Add(this.label19);
			this.grpbxSelAccouunts.Controls.Add(this.cboAcctSelCGST);
			this.grpbxSelAccouunts.Controls.Add(this.btnSelAcctOK);
			this.grpbxSelAccouunts.Location = new System.Drawing.Point(583, 623);
			this.grpbxSelAccouunts.Name = "grpbxSelAccouunts";
			this.grpbxSelAccouunts.Size = new System.Drawing.Size(321, 168);
			this.grpbxSelAccouunts.TabIndex = 4;
			this.grpbxSelAccouunts.TabStop = false;
			this.grpbxSelAccouunts.Text = "Select Accounts";
			this.grpbxSelAccouunts.Visible = false;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(6, 115);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(61, 13);
			this.label26.TabIndex = 11;
			this.label26.Text = "Cess Acct :";
			// 
			// cboAcctSelCess
			// 
			this.cboAcctSelCess.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboAcctSelCess.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboAcctSelCess.FormattingEnabled = true;
			this.cboAcctSelCess.Location = new System.Drawing.Point(100, 112);
			this.cboAcctSelCess.Name = "cboAcctSelCess";
			this.cboAcctSelCess.Size = new System.Drawing.Size(206, 21);
			this.cboAcctSelCess.TabIndex = 4;
			// 
			// lblSearchAcct
			// 
			this.lblSearchAcct.AutoSize = true;
			this.lblSearchAcct.Location = new System.Drawing.Point(5, 17);
			this.lblSearchAcct.Name = "lblSearchAcct";
			this.lblSearchAcct.Size = new System.Drawing.Size(80, 13);
			this.lblSearchAcct.TabIndex = 9;
			this.lblSearchAcct.Text = "Effective Acct :";
			// 
			// cboAcctSelSalPur
			// 
			this.cboAcctSelSalPur.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboAcctSelSalPur.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboAcctSelSalPur.FormattingEnabled = true;
			this.cboAcctSelSalPur.Location = new System.Drawing.Point(100, 14);
			this.cboAcctSelSalPur.Name = "cboAcctSelSalPur";
			this.cboAcctSelSalPur.Size = new System.Drawing.Size(206, 21);
			this.cboAcctSelSalPur.TabIndex = 0;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(6, 91);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(63, 13);
			this.label20.TabIndex = 7;
			this.label20.Text = "IGST Acct :";
			// 
			// cboAcctSelIGST
			// 
			this.cboAcctSelIGST.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboAcctSelIGST.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboAcctSelIGST.FormattingEnabled = true;
			this.cboAcctSelIGST.Location = new System.Drawing.Point(100, 88);
			this.cboAcctSelIGST.Name = "cboAcctSelIGST";
			this.cboAcctSelIGST.Size = new System.Drawing.Size(206, 21);
			this.cboAcctSelIGST.TabIndex = 3;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(5, 66);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(67, 13);
			this.label18.TabIndex = 5;
			this.label18.Text = "SGST Acct :";
			// 
			// cboAcctSelSGST
			// 
			this.cboAcctSelSGST.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboAcctSelSGST.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboAcctSelSGST.FormattingEnabled = true;
			this.cboAcctSelSGST.Location = new System.Drawing.Point(100, 63);
			this.cboAcctSelSGST.Name = "cboAcctSelSGST";
			this.cboAcctSelSGST.Size = new System.Drawing.Size(206, 21);
			this.cboAcctSelSGST.TabIndex = 2;
			// 
			// btnSelAcctCancel
			// 
			this.btnSelAcctCancel.Location = new System.Drawing.Point(246, 137);
			this.btnSelAcctCancel.Name = "btnSelAcctCancel";
			this.btnSelAcctCancel.Size = new System.Drawing.Size(60, 24);
			this.btnSelAcctCancel.TabIndex = 6;
			this.btnSelAcctCancel.Text = "Cancel";
			this.btnSelAcctCancel.UseVisualStyleBackColor = true;
			this.btnSelAcctCancel.Click += new System.EventHandler(this.btnSelAcctCancel_Click);
			this.btnSelAcctCancel.Leave += new System.EventHandler(this.button_Leave);
			this.btnSelAcctCancel.Enter += new System.EventHandler(this.button_Enter);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(6, 42);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(67, 13);
			this.label19.TabIndex = 3;
			this.label19.Text = "CGST Acct :";
			// 
			// cboAcctSelCGST
			// 
			this.cboAcctSelCGST.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboAcctSelCGST.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboAcctSelCGST.FormattingEnabled = true;
			this.cboAcctSelCGST.Location = new System.Drawing.Point(100, 39);
			this.cboAcctSelCGST.Name = "cboAcctSelCGST";
			this.cboAcctSelCGST.Size = new System.Drawing.Size(206, 21);
			this.cboAcctSelCGST.TabIndex = 1;
			// 
			// btnSelAcctOK
			// 
			this.btnSelAcctOK.Location = new System.Drawing.Point(191, 138);
			this.btnSelAcctOK.Name = "btnSelAcctOK";
			this.btnSelAcctOK.Size = new System.Drawing.Size(49, 23);
			this.btnSelAcctOK.TabIndex = 5;
			this.btnSelAcctOK.Text = "OK";
			this.btnSelAcctOK.UseVisualStyleBackColor = true;
			this.btnSelAcctOK.Click += new System.EventHandler(this.btnSelAcctOK_Click);
			this.btnSelAcctOK.Leave += new System.EventHandler(this.button_Leave);
			this.btnSelAcctOK.Enter += new System.EventHandler(this.button_Enter);
			// 
			// grpbxSAE
			// 
			this.grpbxSAE.BackColor = System.Drawing.SystemColors.Control;
			this.grpbxSAE.Controls.Add(this.rbtnSAENone);
			this.grpbxSAE.Controls.Add(this.rbtnSAElower);
			this.grpbxSAE.Controls.Add(this.rbtnSAEAuto);
			this.grpbxSAE.Controls.Add(this.rbtnSAEhigher);
			this.grpbxSAE.Location = new System.Drawing.Point(801, 19);
			this.grpbxSAE.Name = "grpbxSAE";
			this.grpbxSAE.Size = new System.Drawing.Size(214, 41);
			this.grpbxSAE.TabIndex = 5;
			this.grpbxSAE.TabStop = false;
			this.grpbxSAE.Text = "Short and Excess";
			// 
			// rbtnSAENone
			// 
			this.rbtnSAENone.AutoSize = true;
			this.rbtnSAENone.Location = new System.Drawing.Point(6, 19);
			this.rbtnSAENone.Name = "rbtnSAENone";
			this.rbtnSAENone.Size = new System.Drawing.Size(51, 17);
			this.rbtnSAENone.TabIndex = 0;
			this.rbtnSAENone.Text = "None";
			this.rbtnSAENone.UseVisualStyleBackColor = true;
			this.rbtnSAENone.CheckedChanged += new System.EventHandler(this.rbtnSAE_CheckedChanged);
			// 
			// rbtnSAElower
			// 
			this.rbtnSAElower.AutoSize = true;
			this.rbtnSAElower.Location = new System.Drawing.Point(165, 19);
			this.rbtnSAElower.Name = "rbtnSAElower";
			this.rbtnSAElower.Size = new System.Drawing.Size(45, 17);
			this.rbtnSAElower.TabIndex = 3;
			this.rbtnSAElower.Text = "Low";
			this.rbtnSAElower.UseVisualStyleBackColor = true;
			this.rbtnSAElower.CheckedChanged += new System.EventHandler(this.rbtnSAE_CheckedChanged);
			// 
			// rbtnSAEAuto
			// 
			this.rbtnSAEAuto.AutoSize = true;
			this.rbtnSAEAuto.Checked = true;
			this.rbtnSAEAuto.Location = new System.Drawing.Point(112, 19);
			this.rbtnSAEAuto.Name = "rbtnSAEAuto";
			this.rbtnSAEAuto.Size = new System.Drawing.Size(47, 17);
			this.rbtnSAEAuto.TabIndex = 2;
			this.rbtnSAEAuto.TabStop = true;
			this.rbtnSAEAuto.Text = "Auto";
			this.rbtnSAEAuto.UseVisualStyleBackColor = true;
			this.rbtnSAEAuto.CheckedChanged += new System.EventHandler(this.rbtnSAE_CheckedChanged);
			// 
			// rbtnSAEhigher
			// 
			this.rbtnSAEhigher.AutoSize = true;
			this.rbtnSAEhigher.Location = new System.Drawing.Point(59, 19);
			this.rbtnSAEhigher.Name = "rbtnSAEhigher";
			this.rbtnSAEhigher.Size = new System.Drawing.Size(47, 17);
			this.rbtnSAEhigher.TabIndex = 1;
			this.rbtnSAEhigher.Text = "High";
			this.rbtnSAEhigher.UseVisualStyleBackColor = true;
			this.rbtnSAEhigher.CheckedChanged += new System.EventHandler(this.rbtnSAE_CheckedChanged);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(1090, 19);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(61, 32);
			this.pictureBox1.TabIndex = 270;
			this.pictureBox1.TabStop = false;
			// 
			// grpbxMain
			// 
			this.grpbxMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
			this.grpbxMain.Location = new System.Drawing.Point(0, -7);
			this.grpbxMain.Name = "grpbxMain";
			this.grpbxMain.Size = new System.Drawing.Size(1146, 650);
			this.grpbxMain.TabIndex = 0;
			this.grpbxMain.TabStop = false;
			// 
			// lblHdnAgainstID
			// 
			this.lblHdnAgainstID.AutoSize = true;
			this.lblHdnAgainstID.Location = new System.Drawing.Point(603, 7);
			this.lblHdnAgainstID.Name = "lblHdnAgainstID";
			this.lblHdnAgainstID.Size = new System.Drawing.Size(0, 13);
			this.lblHdnAgainstID.TabIndex = 238;
			this.lblHdnAgainstID.Visible = false;
			// 
			// pnlSearchBill
			// 
			this.pnlSearchBill.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlSearchBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
			this.pnlSearchBill.Location = new System.Drawing.Point(700, 226);
			this.pnlSearchBill.Name = "pnlSearchBill";
			this.pnlSearchBill.Size = new System.Drawing.Size(319, 228);
			this.pnlSearchBill.TabIndex = 0;
			this.pnlSearchBill.Visible = false;
			this.pnlSearchBill.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlSearchBill_MouseMove);
			this.pnlSearchBill.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSearchBill_MouseDown);
			// 
			// lblSearchMessage
			// 
			this.lblSearchMessage.AutoSize = true;
			this.lblSearchMessage.Location = new System.Drawing.Point(10, 208);
			this.lblSearchMessage.Name = "lblSearchMessage";
			this.lblSearchMessage.Size = new System.Drawing.Size(0, 13);
			this.lblSearchMessage.TabIndex = 255;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(2, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(68, 13);
			this.label2.TabIndex = 254;
			this.label2.Text = "Search Bill";
			// 
			// ToolStripRClose
			// 
			this.ToolStripRClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripRClose.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripRClose.Image")));
			this.ToolStripRClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripRClose.Name = "ToolStripRClose";
			this.ToolStripRClose.Size = new System.Drawing.Size(140, 20);
			this.ToolStripRClose.Text = "&Close";
			this.ToolStripRClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ToolStripRClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.ToolStripRClose.ToolTipText = " Close";
			this.ToolStripRClose.Click += new System.EventHandler(this.ToolStripRClose_Click);
			// 
			// toolStripSeparator19
			// 
			this.toolStripSeparator19.Name = "toolStripSeparator19";
			this.toolStripSeparator19.Size = new System.Drawing.Size(140, 6);
			// 
			// btnTSVNew
			// 
			this.btnTSVNew.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVNew.Image")));
			this.btnTSVNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSVNew.Name = "btnTSVNew";
			this.btnTSVNew.Size = new System.Drawing.Size(140, 20);
			this.btnTSVNew.Text = "New (F8)";
			this.btnTSVNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVNew.Click += new System.EventHandler(this.btnSTNew_Click);
			// 
			// btnTSVSave
			// 
			this.btnTSVSave.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVSave.Image")));
			this.btnTSVSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVSave.ImageTransparentColor = System.Drawing.Color.Black;
			this.btnTSVSave.Name = "btnTSVSave";
			this.btnTSVSave.Size = new System.Drawing.Size(140, 20);
			this.btnTSVSave.Text = "&Save (F10)";
			this.btnTSVSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVSave.ToolTipText = " Save Invoice";
			this.btnTSVSave.Click += new System.EventHandler(this.btnTSSave_Click);
			// 
			// btnTSVDeleteInvoice
			// 
			this.btnTSVDeleteInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVDeleteInvoice.Image")));
			this.btnTSVDeleteInvoice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVDeleteInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSVDeleteInvoice.Name = "btnTSVDeleteInvoice";
			this.btnTSVDeleteInvoice.Size = new System.Drawing.Size(140, 20);
			this.btnTSVDeleteInvoice.Text = "Delete Invoice (F9)";
			this.btnTSVDeleteInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVDeleteInvoice.Click += new System.EventHandler(this.btnTSVDeleteInvoice_Click);
			// 
			// btnTSVPrint
			// 
			this.btnTSVPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVPrint.Image")));
			this.btnTSVPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSVPrint.Name = "btnTSVPrint";
			this.btnTSVPrint.Size = new System.Drawing.Size(140, 20);
			this.btnTSVPrint.Text = "Print (F4)";
			this.btnTSVPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVPrint.Click += new System.EventHandler(this.btnSTPrint_Click);
			// 
			// tsbVLinkAcct
			// 
			this.tsbVLinkAcct.Image = ((System.Drawing.Image)(resources.GetObject("tsbVLinkAcct.Image")));
			this.tsbVLinkAcct.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbVLinkAcct.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbVLinkAcct.Name = "tsbVLinkAcct";
			this.tsbVLinkAcct.Size = new System.Drawing.Size(140, 20);
			this.tsbVLinkAcct.Text = "Link Accounts (F2)";
			this.tsbVLinkAcct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbVLinkAcct.Click += new System.EventHandler(this.tsbVLinkAcct_Click);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Black;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(140, 20);
			this.toolStripButton1.Text = "&Help(F1) ";
			this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripButton1.ToolTipText = " Help";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// btnTSVSearch
			// 
			this.btnTSVSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVSearch.Image")));
			this.btnTSVSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSVSearch.Name = "btnTSVSearch";
			this.btnTSVSearch.Size = new System.Drawing.Size(140, 20);
			this.btnTSVSearch.Text = "Search Invoice (F5)";
			this.btnTSVSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVSearch.Click += new System.EventHandler(this.btnTSVSearch_Click);
			// 
			// btnTSVDeleteRow
			// 
			this.btnTSVDeleteRow.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVDeleteRow.Image")));
			this.btnTSVDeleteRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVDeleteRow.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSVDeleteRow.Name = "btnTSVDeleteRow";
			this.btnTSVDeleteRow.Size = new System.Drawing.Size(140, 20);
			this.btnTSVDeleteRow.Text = "Delete Row (Ctrl + F9)";
			this.btnTSVDeleteRow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVDeleteRow.Click += new System.EventHandler(this.tsbDeleteRow_Click);
			// 
			// toolStripSeparator16
			// 
			this.toolStripSeparator16.Name = "toolStripSeparator16";
			this.toolStripSeparator16.Size = new System.Drawing.Size(140, 6);
			// 
			// toolStripSeparator22
			// 
			this.toolStripSeparator22.Name = "toolStripSeparator22";
			this.toolStripSeparator22.Size = new System.Drawing.Size(140, 6);
			// 
			// tsbVRefreshAccounts
			// 
			this.tsbVRefreshAccounts.Image = ((System.Drawing.Image)(resources.GetObject("tsbVRefreshAccounts.Image")));
			this.tsbVRefreshAccounts.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbVRefreshAccounts.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbVRefreshAccounts.Name = "tsbVRefreshAccounts";
			this.tsbVRefreshAccounts.Size = new System.Drawing.Size(140, 20);
			this.tsbVRefreshAccounts.Text = "Refresh Accounts";
			this.tsbVRefreshAccounts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbVRefreshAccounts.Click += new System.EventHandler(this.ToolStripLabel2_Click);
			// 
			// tsbVCopyFrom
			// 
			this.tsbVCopyFrom.Image = ((System.Drawing.Image)(resources.GetObject("tsbVCopyFrom.Image")));
			this.tsbVCopyFrom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbVCopyFrom.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbVCopyFrom.Name = "tsbVCopyFrom";
			this.tsbVCopyFrom.Size = new System.Drawing.Size(140, 20);
			this.tsbVCopyFrom.Text = "Copy From";
			this.tsbVCopyFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbVCopyFrom.Click += new System.EventHandler(this.tsbCopyFrom_Click);
			// 
			// tsbVSaveAs
			// 
			this.tsbVSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("tsbVSaveAs.Image")));
			this.tsbVSaveAs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbVSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbVSaveAs.Name = "tsbVSaveAs";
			this.tsbVSaveAs.Size = new System.Drawing.Size(140, 20);
			this.tsbVSaveAs.Text = "Save As";
			this.tsbVSaveAs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbVSaveAs.Click += new System.EventHandler(this.tsbSaveAs_Click);
			// 
			// tsbVTaxInclusive
			// 
			this.tsbVTaxInclusive.Image = ((System.Drawing.Image)(resources.GetObject("tsbVTaxInclusive.Image")));
			this.tsbVTaxInclusive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbVTaxInclusive.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbVTaxInclusive.Name = "tsbVTaxInclusive";
			this.tsbVTaxInclusive.Size = new System.Drawing.Size(140, 20);
			this.tsbVTaxInclusive.Text = "Tax Inclusive";
			this.tsbVTaxInclusive.Click += new System.EventHandler(this.tsbVTaxInclusive_Click);
			// 
			// toolStripSeparator18
			// 
			this.toolStripSeparator18.Name = "toolStripSeparator18";
			this.toolStripSeparator18.Size = new System.Drawing.Size(140, 6);
			// 
			// toolStripSeparator20
			// 
			this.toolStripSeparator20.Name = "toolStripSeparator20";
			this.toolStripSeparator20.Size = new System.Drawing.Size(140, 6);
			// 
			// btnTSVNF
			// 
			this.btnTSVNF.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVNF.Image")));
			this.btnTSVNF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVNF.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSVNF.Name = "btnTSVNF";
			this.btnTSVNF.Size = new System.Drawing.Size(140, 20);
			this.btnTSVNF.Text = "First (Ctrl + F6)";
			this.btnTSVNF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVNF.Click += new System.EventHandler(this.btnTSVNF_Click);
			// 
			// btnTSVNP
			// 
			this.btnTSVNP.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVNP.Image")));
			this.btnTSVNP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVNP.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSVNP.Name = "btnTSVNP";
			this.btnTSVNP.Size = new System.Drawing.Size(140, 20);
			this.btnTSVNP.Text = "Previous (F6)";
			this.btnTSVNP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVNP.Click += new System.EventHandler(this.btnTSVNP_Click);
			// 
			// btnTSVNN
			// 
			this.btnTSVNN.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVNN.Image")));
			this.btnTSVNN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVNN.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSVNN.Name = "btnTSVNN";
			this.btnTSVNN.Size = new System.Drawing.Size(140, 20);
			this.btnTSVNN.Text = "Next (F7)";
			this.btnTSVNN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVNN.Click += new System.EventHandler(this.btnTSVNN_Click);
			// 
			// btnTSVNL
			// 
			this.btnTSVNL.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVNL.Image")));
			this.btnTSVNL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVNL.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSVNL.Name = "btnTSVNL";
			this.btnTSVNL.Size = new System.Drawing.Size(140, 20);
			this.btnTSVNL.Text = "Last (Crtl + F7)";
			this.btnTSVNL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSVNL.Click += new System.EventHandler(this.btnTSVNL_Click);
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new System.Drawing.Size(140, 6);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(140, 6);
			// 
			// tsbVDiscount
			// 
			this.tsbVDiscount.Image = ((System.Drawing.Image)(resources.GetObject("tsbVDiscount.Image")));
			this.tsbVDiscount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbVDiscount.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbVDiscount.Name = "tsbVDiscount";
			this.tsbVDiscount.Size = new System.Drawing.Size(140, 20);
			this.tsbVDiscount.Text = "Add &Discount";
			this.tsbVDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbVDiscount.Click += new System.EventHandler(this.tsbVDiscount_Click);
			// 
			// tsbPackaging
			// 
			this.tsbPackaging.Image = ((System.Drawing.Image)(resources.GetObject("tsbPackaging.Image")));
			this.tsbPackaging.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbPackaging.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPackaging.Name = "tsbPackaging";
			this.tsbPackaging.Size = new System.Drawing.Size(140, 20);
			this.tsbPackaging.Text = "Add Cartage";
			this.tsbPackaging.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbPackaging.ToolTipText = "Add Cartage";
			this.tsbPackaging.Click += new System.EventHandler(this.tsbPackaging_Click);
			// 
			// tsbShortnExcess
			// 
			this.tsbShortnExcess.Image = ((System.Drawing.Image)(resources.GetObject("tsbShortnExcess.Image")));
			this.tsbShortnExcess.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbShortnExcess.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbShortnExcess.Name = "tsbShortnExcess";
			this.tsbShortnExcess.Size = new System.Drawing.Size(140, 20);
			this.tsbShortnExcess.Text = "Short and Excess";
			this.tsbShortnExcess.Visible = false;
			// 
			// tsbLockUnlockInv
			// 
			this.tsbLockUnlockInv.Image = ((System.Drawing.Image)(resources.GetObject("tsbLockUnlockInv.Image")));
			this.tsbLockUnlockInv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbLockUnlockInv.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbLockUnlockInv.Name = "tsbLockUnlockInv";
			this.tsbLockUnlockInv.Size = new System.Drawing.Size(140, 20);
			this.tsbLockUnlockInv.Text = "Lock";
			this.tsbLockUnlockInv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbLockUnlockInv.Click += new System.EventHandler(this.tsbLockUnlockInv_Click);
			// 
			// TlStripL
			// 
			this.TlStripL.Dock = System.Windows.Forms.DockStyle.Right;
			this.TlStripL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
			this.TlStripL.Location = new System.Drawing.Point(1141, 0);
			this.TlStripL.Name = "TlStripL";
			this.TlStripL.Size = new System.Drawing.Size(143, 782);
			this.TlStripL.Stretch = true;
			this.TlStripL.TabIndex = 272;
			this.TlStripL.Text = "ToolStrip";
			// 
			// tslblEmailCount
			// 
			this.tslblEmailCount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.tslblEmailCount.Image = ((System.Drawing.Image)(resources.GetObject("tslblEmailCount.Image")));
			this.tslblEmailCount.Name = "tslblEmailCount";
			this.tslblEmailCount.Size = new System.Drawing.Size(140, 16);
			this.tslblEmailCount.Text = "0";
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(140, 20);
			this.toolStripButton2.Text = "Insert Items (F3)";
			this.toolStripButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// tsbVAgainst
			// 
			this.tsbVAgainst.Image = ((System.Drawing.Image)(resources.GetObject("tsbVAgainst.Image")));
			this.tsbVAgainst.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbVAgainst.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbVAgainst.Name = "tsbVAgainst";
			this.tsbVAgainst.Size = new System.Drawing.Size(140, 20);
			this.tsbVAgainst.Text = "Add Reference";
			this.tsbVAgainst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbVAgainst.Click += new System.EventHandler(this.tsbVAgainst_Click);
			// 
			// toolStripSeparator
			// 
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(140, 6);
			// 
			// frmInvoiceGST
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1284, 782);
			this.Controls.Add(this.pnlSearchBill);
			this.Controls.Add(this.grpbxPrintInvoice);
			this.Controls.Add(this.grpbxCOQDetail);
			this.Controls.Add(this.TlStripL);
			this.Controls.Add(this.grpbxPackCart);
			this.Controls.Add(this.grpbxMain);
			this.Controls.Add(this.grpbxDiscount);
			this.Controls.Add(this.grpbxSelAccouunts);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmInvoiceGST";
			this.Text = "frmInvoiceGST";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmInvoiceGST_Load);
			this.Activated += new System.EventHandler(this.frmInvoiceGST_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInvoiceGST_FormClosing);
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
			((System.ComponentModel.ISupportInitialize)this.dgvTaxAccountFE).EndInit();
			this.grpbxRemarks.ResumeLayout(false);
			this.grpbxRemarks.PerformLayout();
			this.grpbxTaxableTotals.ResumeLayout(false);
			this.grpbxTaxableTotals.PerformLayout();
			this.grpbxTaxes.ResumeLayout(false);
			this.grpbxTaxes.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.nudCessRateForAll).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudSGSTRateForAll).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudIGSTRateForAll).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudCGSTRateForAll).EndInit();
			this.grpbxAdvance.ResumeLayout(false);
			this.grpbxAdvance.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.nudAdvance).EndInit();
			this.grpbxAccountsOverview.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvAccountsReport).EndInit();
			this.grpbxPackCart.ResumeLayout(false);
			this.grpbxPackCart.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.nudCartage).EndInit();
			this.grpbxDiscount.ResumeLayout(false);
			this.grpbxDiscount.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.nudInvTotalDiscountPer).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudInvTotalDiscount).EndInit();
			this.grpbxRefDetail.ResumeLayout(false);
			this.grpbxRefDetail.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvInvoice).EndInit();
			this.grpbxViewTotals.ResumeLayout(false);
			this.grpbxViewTotals.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvSearchBill).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudSearchTo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudSearchFrom).EndInit();
			this.grpbxShippedTo.ResumeLayout(false);
			this.grpbxShippedTo.PerformLayout();
			this.grpxInvCentre.ResumeLayout(false);
			this.grpbxSelAccouunts.ResumeLayout(false);
			this.grpbxSelAccouunts.PerformLayout();
			this.grpbxSAE.ResumeLayout(false);
			this.grpbxSAE.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
			this.grpbxMain.ResumeLayout(false);
			this.grpbxMain.PerformLayout();
			this.pnlSearchBill.ResumeLayout(false);
			this.pnlSearchBill.PerformLayout();
			this.TlStripL.ResumeLayout(false);
			this.TlStripL.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}

}
