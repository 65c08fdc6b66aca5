namespace CASE
{
    partial class frmVoucherMaster
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CASE.frmVoucherMaster));
            this.grpbxVouchers = new System.Windows.Forms.GroupBox();
            this.tctrlVouchDet = new System.Windows.Forms.TabControl();
            this.General = new System.Windows.Forms.TabPage();
            this.panelHelp = new System.Windows.Forms.Panel();
            this.label82 = new System.Windows.Forms.Label();
            this.grpbxGeneral = new System.Windows.Forms.GroupBox();
            this.tbxShortKey = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.Label5 = new System.Windows.Forms.Label();
            this.nudColHeight = new System.Windows.Forms.NumericUpDown();
            this.nudNORInInv = new System.Windows.Forms.NumericUpDown();
            this.label75 = new System.Windows.Forms.Label();
            this.Label26 = new System.Windows.Forms.Label();
            this.cboWordWrap = new System.Windows.Forms.ComboBox();
            this.cboAOIS = new System.Windows.Forms.ComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.Label47 = new System.Windows.Forms.Label();
            this.cboGrdSrchMode = new System.Windows.Forms.ComboBox();
            this.grpbcNaration = new System.Windows.Forms.GroupBox();
            this.label80 = new System.Windows.Forms.Label();
            this.lblHelp = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.tbxNaration = new System.Windows.Forms.TextBox();
            this.cboIsAutoNaration = new System.Windows.Forms.ComboBox();
            this.btnUpdateAllNar = new System.Windows.Forms.Button();
            this.prgbrUpdateNar = new System.Windows.Forms.ProgressBar();
            this.cboLockAfterSave = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.nudSequenceNo = new System.Windows.Forms.NumericUpDown();
            this.cboNumMode = new System.Windows.Forms.ComboBox();
            this.tbxPrefix = new System.Windows.Forms.TextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label27 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.tbxSufix = new System.Windows.Forms.TextBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.cbxDefAccount = new System.Windows.Forms.CheckBox();
            this.Label20 = new System.Windows.Forms.Label();
            this.cboDefAcctName = new System.Windows.Forms.ComboBox();
            this.nudStartNum = new System.Windows.Forms.NumericUpDown();
            this.Taxes = new System.Windows.Forms.TabPage();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.grpbxCorrespAccts = new System.Windows.Forms.GroupBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.cboDiscAcct = new System.Windows.Forms.ComboBox();
            this.cboCartageAcct = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.cboSAEAcct = new System.Windows.Forms.ComboBox();
            this.grpbxGST = new System.Windows.Forms.GroupBox();
            this.cboCartageTaxable = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.cboPackagingTaxable = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.cboDiscTaxable = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.nudIGSTRate = new System.Windows.Forms.NumericUpDown();
            this.Label62 = new System.Windows.Forms.Label();
            this.nudCGSTRate = new System.Windows.Forms.NumericUpDown();
            this.nudSGSTRate = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.Label58 = new System.Windows.Forms.Label();
            this.Label59 = new System.Windows.Forms.Label();
            this.cmbxGSTInclusive = new System.Windows.Forms.ComboBox();
            this.cboGSTRoundOff = new System.Windows.Forms.ComboBox();
            this.Label60 = new System.Windows.Forms.Label();
            this.Label61 = new System.Windows.Forms.Label();
            this.Label55 = new System.Windows.Forms.Label();
            this.cboPickTaxesFrom = new System.Windows.Forms.ComboBox();
            this.Label54 = new System.Windows.Forms.Label();
            this.Label38 = new System.Windows.Forms.Label();
            this.Label37 = new System.Windows.Forms.Label();
            this.cboGRTotalROType = new System.Windows.Forms.ComboBox();
            this.cboPWIR = new System.Windows.Forms.ComboBox();
            this.cboSTFromIM = new System.Windows.Forms.ComboBox();
            this.lblSTFromItMst = new System.Windows.Forms.Label();
            this.cboVATFromIM = new System.Windows.Forms.ComboBox();
            this.lblVATFromItMst = new System.Windows.Forms.Label();
            this.Label36 = new System.Windows.Forms.Label();
            this.nudTaxCalOn = new System.Windows.Forms.NumericUpDown();
            this.Label39 = new System.Windows.Forms.Label();
            this.grpbxServiceTax = new System.Windows.Forms.GroupBox();
            this.nudKKCRate = new System.Windows.Forms.NumericUpDown();
            this.Label57 = new System.Windows.Forms.Label();
            this.nudSwachhBharatRate = new System.Windows.Forms.NumericUpDown();
            this.Label56 = new System.Windows.Forms.Label();
            this.cboSerTaxInc = new System.Windows.Forms.ComboBox();
            this.nudSerTaxROTo = new System.Windows.Forms.NumericUpDown();
            this.Label13 = new System.Windows.Forms.Label();
            this.nudSerTaxTotal = new System.Windows.Forms.NumericUpDown();
            this.Label46 = new System.Windows.Forms.Label();
            this.Label23 = new System.Windows.Forms.Label();
            this.nudSerTaxEduCess = new System.Windows.Forms.NumericUpDown();
            this.cboSerTaxROType = new System.Windows.Forms.ComboBox();
            this.Label42 = new System.Windows.Forms.Label();
            this.nudSerTaxCess = new System.Windows.Forms.NumericUpDown();
            this.Label41 = new System.Windows.Forms.Label();
            this.nudSerTax = new System.Windows.Forms.NumericUpDown();
            this.lable10 = new System.Windows.Forms.Label();
            this.grpbxVATs = new System.Windows.Forms.GroupBox();
            this.nudVATRATE = new System.Windows.Forms.NumericUpDown();
            this.nudCSTRATE = new System.Windows.Forms.NumericUpDown();
            this.nudSaleTaxROTo = new System.Windows.Forms.NumericUpDown();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.cboSaleTaxInc = new System.Windows.Forms.ComboBox();
            this.cboSaleTaxROType = new System.Windows.Forms.ComboBox();
            this.Label45 = new System.Windows.Forms.Label();
            this.Label35 = new System.Windows.Forms.Label();
            this.cboVoucherTaxes = new System.Windows.Forms.ComboBox();
            this.Layout = new System.Windows.Forms.TabPage();
            this.grbpxVouchOthers = new System.Windows.Forms.GroupBox();
            this.tbxNumColorCode = new System.Windows.Forms.TextBox();
            this.Label32 = new System.Windows.Forms.Label();
            this.btnSelColor = new System.Windows.Forms.Button();
            this.Label31 = new System.Windows.Forms.Label();
            this.tbxColorCode = new System.Windows.Forms.TextBox();
            this.grbpxVouchLO1 = new System.Windows.Forms.GroupBox();
            this.cboSCessIELOI = new System.Windows.Forms.ComboBox();
            this.lblShowCessInEachLine = new System.Windows.Forms.Label();
            this.cboSPSIELOI = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.cboSiteDetail = new System.Windows.Forms.ComboBox();
            this.Label33 = new System.Windows.Forms.Label();
            this.cboCOQDetail = new System.Windows.Forms.ComboBox();
            this.Label29 = new System.Windows.Forms.Label();
            this.cboShowCashColl = new System.Windows.Forms.ComboBox();
            this.Label24 = new System.Windows.Forms.Label();
            this.cboSSTIELOI = new System.Windows.Forms.ComboBox();
            this.lblShowSTInEachLine = new System.Windows.Forms.Label();
            this.cboShowDiscount = new System.Windows.Forms.ComboBox();
            this.Label22 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.cboShowBankColl = new System.Windows.Forms.ComboBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.cboShowAdvBal = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.cboSITDInInv = new System.Windows.Forms.ComboBox();
            this.Label44 = new System.Windows.Forms.Label();
            this.cboSRDInInv = new System.Windows.Forms.ComboBox();
            this.Label43 = new System.Windows.Forms.Label();
            this.cboSTAXIELOI = new System.Windows.Forms.ComboBox();
            this.lblShowTAXInEachLine = new System.Windows.Forms.Label();
            this.cboSTrDInInv = new System.Windows.Forms.ComboBox();
            this.Label34 = new System.Windows.Forms.Label();
            this.cboSDISInInv = new System.Windows.Forms.ComboBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.tpgSMS = new System.Windows.Forms.TabPage();
            this.grbxpSMS = new System.Windows.Forms.GroupBox();
            this.grpbxSMSDet = new System.Windows.Forms.GroupBox();
            this.tbxSMSUID = new System.Windows.Forms.TextBox();
            this.Label52 = new System.Windows.Forms.Label();
            this.tbxSENDERID = new System.Windows.Forms.TextBox();
            this.Label51 = new System.Windows.Forms.Label();
            this.tbxSMSPWD = new System.Windows.Forms.TextBox();
            this.Label50 = new System.Windows.Forms.Label();
            this.tbxShortMsg = new System.Windows.Forms.TextBox();
            this.tbxSMSURL = new System.Windows.Forms.TextBox();
            this.Label48 = new System.Windows.Forms.Label();
            this.Label49 = new System.Windows.Forms.Label();
            this.Label53 = new System.Windows.Forms.Label();
            this.cbxSMS = new System.Windows.Forms.ComboBox();
            this.Email = new System.Windows.Forms.TabPage();
            this.grpbxEmailDet = new System.Windows.Forms.GroupBox();
            this.label72 = new System.Windows.Forms.Label();
            this.cboIsMailHTML = new System.Windows.Forms.ComboBox();
            this.tbxMailSubject = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.tbxEmailBody = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.Print = new System.Windows.Forms.TabPage();
            this.grpbxPrint = new System.Windows.Forms.GroupBox();
            this.grpbxChequePrinting = new System.Windows.Forms.GroupBox();
            this.label83 = new System.Windows.Forms.Label();
            this.cboDefChequePrint = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.cboDefaultprt = new System.Windows.Forms.ComboBox();
            this.Label28 = new System.Windows.Forms.Label();
            this.cboPrintStyle = new System.Windows.Forms.ComboBox();
            this.tbpReports = new System.Windows.Forms.TabPage();
            this.cboRepShowRef = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.Label25 = new System.Windows.Forms.Label();
            this.CboVouchMode = new System.Windows.Forms.ComboBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.cboVouchType = new System.Windows.Forms.ComboBox();
            this.tbxVoucherCode = new System.Windows.Forms.TextBox();
            this.tbxVouchersName = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.ChbxPreVal = new System.Windows.Forms.CheckBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.lblIsReplicated = new System.Windows.Forms.Label();
            this.grpbxProcess = new System.Windows.Forms.GroupBox();
            this.lblProcStatus = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.prbarScanning = new System.Windows.Forms.ProgressBar();
            this.grpbxDeleteVouchers = new System.Windows.Forms.GroupBox();
            this.dtpVNFrom = new System.Windows.Forms.DateTimePicker();
            this.Label12 = new System.Windows.Forms.Label();
            this.btnStartDelete = new System.Windows.Forms.Button();
            this.nudVNFrom = new System.Windows.Forms.NumericUpDown();
            this.nudVNTo = new System.Windows.Forms.NumericUpDown();
            this.dtpVNTo = new System.Windows.Forms.DateTimePicker();
            this.Label30 = new System.Windows.Forms.Label();
            this.grpVoucherSerial = new System.Windows.Forms.GroupBox();
            this.btnVchSerialOk = new System.Windows.Forms.Button();
            this.btnVchSerialCancel = new System.Windows.Forms.Button();
            this.dgvVoucherSerial = new System.Windows.Forms.DataGridView();
            this.btnTSMF = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMP = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSSave = new System.Windows.Forms.ToolStripButton();
            this.btnTSDelete = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMN = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelVoucher = new System.Windows.Forms.ToolStripButton();
            this.btnReNumber = new System.Windows.Forms.ToolStripButton();
            this.ColorDialog1 = new System.Windows.Forms.ColorDialog();
            this.btnTSML = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTPrint = new System.Windows.Forms.ToolStripButton();
            this.btnReplicateAll = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTList = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTNew = new System.Windows.Forms.ToolStripButton();
            this.TlStripL = new System.Windows.Forms.ToolStrip();
            this.ToolStripRClose = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTHelp = new System.Windows.Forms.ToolStripButton();
            this.StBarMode = new System.Windows.Forms.StatusBarPanel();
            this.StBar = new System.Windows.Forms.StatusBar();
            this.StBarPMsg = new System.Windows.Forms.StatusBarPanel();
            this.StBarPSql = new System.Windows.Forms.StatusBarPanel();
            this.StBarPNOR = new System.Windows.Forms.StatusBarPanel();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlEway = new System.Windows.Forms.Panel();
            this.label68 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.tbxEwayMinLim = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.dtpEwayApplication = new System.Windows.Forms.DateTimePicker();
            this.grpbxVouchers.SuspendLayout();
            this.tctrlVouchDet.SuspendLayout();
            this.General.SuspendLayout();
            this.panelHelp.SuspendLayout();
            this.grpbxGeneral.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudColHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNORInInv)).BeginInit();
            this.grpbcNaration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSequenceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartNum)).BeginInit();
            this.Taxes.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.grpbxCorrespAccts.SuspendLayout();
            this.grpbxGST.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIGSTRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCGSTRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSGSTRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTaxCalOn)).BeginInit();
            this.grpbxServiceTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKKCRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSwachhBharatRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSerTaxROTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSerTaxTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSerTaxEduCess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSerTaxCess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSerTax)).BeginInit();
            this.grpbxVATs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVATRATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSTRATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaleTaxROTo)).BeginInit();
            this.Layout.SuspendLayout();
            this.grbpxVouchOthers.SuspendLayout();
            this.grbpxVouchLO1.SuspendLayout();
            this.tpgSMS.SuspendLayout();
            this.grbxpSMS.SuspendLayout();
            this.grpbxSMSDet.SuspendLayout();
            this.Email.SuspendLayout();
            this.grpbxEmailDet.SuspendLayout();
            this.Print.SuspendLayout();
            this.grpbxPrint.SuspendLayout();
            this.grpbxChequePrinting.SuspendLayout();
            this.tbpReports.SuspendLayout();
            this.grpbxProcess.SuspendLayout();
            this.grpbxDeleteVouchers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVNFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVNTo)).BeginInit();
            this.grpVoucherSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVoucherSerial)).BeginInit();
            this.TlStripL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StBarMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPSql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPNOR)).BeginInit();
            this.pnlEway.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbxVouchers
            // 
            this.grpbxVouchers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpbxVouchers.Controls.Add(this.tctrlVouchDet);
            this.grpbxVouchers.Controls.Add(this.Label25);
            this.grpbxVouchers.Controls.Add(this.CboVouchMode);
            this.grpbxVouchers.Controls.Add(this.Label14);
            this.grpbxVouchers.Controls.Add(this.Label2);
            this.grpbxVouchers.Controls.Add(this.cboVouchType);
            this.grpbxVouchers.Controls.Add(this.tbxVoucherCode);
            this.grpbxVouchers.Controls.Add(this.tbxVouchersName);
            this.grpbxVouchers.Controls.Add(this.Label8);
            this.grpbxVouchers.Controls.Add(this.ChbxPreVal);
            this.grpbxVouchers.Controls.Add(this.Label19);
            this.grpbxVouchers.Controls.Add(this.lblIsReplicated);
            this.grpbxVouchers.Controls.Add(this.grpbxProcess);
            this.grpbxVouchers.Controls.Add(this.grpbxDeleteVouchers);
            this.grpbxVouchers.Controls.Add(this.grpVoucherSerial);
            this.grpbxVouchers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpbxVouchers.Location = new System.Drawing.Point(6, 14);
            this.grpbxVouchers.Name = "grpbxVouchers";
            this.grpbxVouchers.Size = new System.Drawing.Size(845, 569);
            this.grpbxVouchers.TabIndex = 203;
            this.grpbxVouchers.TabStop = false;
            // 
            // tctrlVouchDet
            // 
            this.tctrlVouchDet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tctrlVouchDet.Controls.Add(this.General);
            this.tctrlVouchDet.Controls.Add(this.Taxes);
            this.tctrlVouchDet.Controls.Add(this.Layout);
            this.tctrlVouchDet.Controls.Add(this.tpgSMS);
            this.tctrlVouchDet.Controls.Add(this.Email);
            this.tctrlVouchDet.Controls.Add(this.Print);
            this.tctrlVouchDet.Controls.Add(this.tbpReports);
            this.tctrlVouchDet.ItemSize = new System.Drawing.Size(96, 18);
            this.tctrlVouchDet.Location = new System.Drawing.Point(9, 82);
            this.tctrlVouchDet.Name = "tctrlVouchDet";
            this.tctrlVouchDet.SelectedIndex = 0;
            this.tctrlVouchDet.Size = new System.Drawing.Size(830, 475);
            this.tctrlVouchDet.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tctrlVouchDet.TabIndex = 4;
            // 
            // General
            // 
            this.General.Controls.Add(this.panelHelp);
            this.General.Controls.Add(this.grpbxGeneral);
            this.General.Location = new System.Drawing.Point(4, 22);
            this.General.Name = "General";
            this.General.Padding = new System.Windows.Forms.Padding(3);
            this.General.Size = new System.Drawing.Size(822, 449);
            this.General.TabIndex = 0;
            this.General.Text = "General";
            this.General.UseVisualStyleBackColor = true;
            // 
            // panelHelp
            // 
            this.panelHelp.Controls.Add(this.label82);
            this.panelHelp.Location = new System.Drawing.Point(594, 280);
            this.panelHelp.Name = "panelHelp";
            this.panelHelp.Size = new System.Drawing.Size(200, 117);
            this.panelHelp.TabIndex = 1;
            this.panelHelp.Visible = false;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(4, 5);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(192, 105);
            this.label82.TabIndex = 0;
            this.label82.Text = "Set:\r\n{PartyName} for Party Name\r\n{RefName} for Reference Name\r\n{InvNo} for Invoice" +
                " No.\r\n{InstrNo} for Instrument No.\r\n{InstrDate} for Instrument Date\r\n{InstrMode}" +
                " for Instrument Mode\r\n";
            // 
            // grpbxGeneral
            // 
            this.grpbxGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpbxGeneral.Controls.Add(this.pnlEway);
            this.grpbxGeneral.Controls.Add(this.tbxShortKey);
            this.grpbxGeneral.Controls.Add(this.label21);
            this.grpbxGeneral.Controls.Add(this.pnlGrid);
            this.grpbxGeneral.Controls.Add(this.grpbcNaration);
            this.grpbxGeneral.Controls.Add(this.btnUpdateAllNar);
            this.grpbxGeneral.Controls.Add(this.prgbrUpdateNar);
            this.grpbxGeneral.Controls.Add(this.cboLockAfterSave);
            this.grpbxGeneral.Controls.Add(this.label79);
            this.grpbxGeneral.Controls.Add(this.label70);
            this.grpbxGeneral.Controls.Add(this.nudSequenceNo);
            this.grpbxGeneral.Controls.Add(this.cboNumMode);
            this.grpbxGeneral.Controls.Add(this.tbxPrefix);
            this.grpbxGeneral.Controls.Add(this.Label15);
            this.grpbxGeneral.Controls.Add(this.Label27);
            this.grpbxGeneral.Controls.Add(this.Label17);
            this.grpbxGeneral.Controls.Add(this.Label16);
            this.grpbxGeneral.Controls.Add(this.tbxSufix);
            this.grpbxGeneral.Controls.Add(this.Label18);
            this.grpbxGeneral.Controls.Add(this.cbxDefAccount);
            this.grpbxGeneral.Controls.Add(this.Label20);
            this.grpbxGeneral.Controls.Add(this.cboDefAcctName);
            this.grpbxGeneral.Controls.Add(this.nudStartNum);
            this.grpbxGeneral.Location = new System.Drawing.Point(6, 6);
            this.grpbxGeneral.Name = "grpbxGeneral";
            this.grpbxGeneral.Size = new System.Drawing.Size(810, 431);
            this.grpbxGeneral.TabIndex = 0;
            this.grpbxGeneral.TabStop = false;
            // 
            // tbxShortKey
            // 
            this.tbxShortKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxShortKey.Location = new System.Drawing.Point(512, 57);
            this.tbxShortKey.MaxLength = 1;
            this.tbxShortKey.Name = "tbxShortKey";
            this.tbxShortKey.Size = new System.Drawing.Size(76, 23);
            this.tbxShortKey.TabIndex = 304;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(367, 59);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(148, 17);
            this.label21.TabIndex = 303;
            this.label21.Text = "Keyboard ShortKey";
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.Label5);
            this.pnlGrid.Controls.Add(this.nudColHeight);
            this.pnlGrid.Controls.Add(this.nudNORInInv);
            this.pnlGrid.Controls.Add(this.label75);
            this.pnlGrid.Controls.Add(this.Label26);
            this.pnlGrid.Controls.Add(this.cboWordWrap);
            this.pnlGrid.Controls.Add(this.cboAOIS);
            this.pnlGrid.Controls.Add(this.label73);
            this.pnlGrid.Controls.Add(this.Label47);
            this.pnlGrid.Controls.Add(this.cboGrdSrchMode);
            this.pnlGrid.Location = new System.Drawing.Point(16, 189);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(569, 101);
            this.pnlGrid.TabIndex = 301;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label5.Location = new System.Drawing.Point(6, 10);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(176, 17);
            this.Label5.TabIndex = 268;
            this.Label5.Text = "No Of Rows in Details :";
            // 
            // nudColHeight
            // 
            this.nudColHeight.DecimalPlaces = 2;
            this.nudColHeight.Enabled = false;
            this.nudColHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudColHeight.Location = new System.Drawing.Point(476, 42);
            this.nudColHeight.Name = "nudColHeight";
            this.nudColHeight.Size = new System.Drawing.Size(83, 20);
            this.nudColHeight.TabIndex = 299;
            this.nudColHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudColHeight.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // nudNORInInv
            // 
            this.nudNORInInv.Location = new System.Drawing.Point(207, 9);
            this.nudNORInInv.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudNORInInv.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudNORInInv.Name = "nudNORInInv";
            this.nudNORInInv.Size = new System.Drawing.Size(76, 20);
            this.nudNORInInv.TabIndex = 266;
            this.nudNORInInv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNORInInv.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label75.Location = new System.Drawing.Point(333, 42);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(113, 17);
            this.label75.TabIndex = 300;
            this.label75.Text = "Column Height";
            // 
            // Label26
            // 
            this.Label26.AutoSize = true;
            this.Label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label26.Location = new System.Drawing.Point(6, 74);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(176, 17);
            this.Label26.TabIndex = 294;
            this.Label26.Text = "Auto Open Item Search";
            // 
            // cboWordWrap
            // 
            this.cboWordWrap.FormattingEnabled = true;
            this.cboWordWrap.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboWordWrap.Location = new System.Drawing.Point(207, 42);
            this.cboWordWrap.Name = "cboWordWrap";
            this.cboWordWrap.Size = new System.Drawing.Size(76, 21);
            this.cboWordWrap.TabIndex = 297;
            this.cboWordWrap.SelectedIndexChanged += new System.EventHandler(this.cboWordWrap_SelectedIndexChanged);
            // 
            // cboAOIS
            // 
            this.cboAOIS.FormattingEnabled = true;
            this.cboAOIS.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboAOIS.Location = new System.Drawing.Point(207, 74);
            this.cboAOIS.Name = "cboAOIS";
            this.cboAOIS.Size = new System.Drawing.Size(76, 21);
            this.cboAOIS.TabIndex = 293;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label73.Location = new System.Drawing.Point(6, 42);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(89, 17);
            this.label73.TabIndex = 298;
            this.label73.Text = "Word Wrap";
            // 
            // Label47
            // 
            this.Label47.AutoSize = true;
            this.Label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label47.Location = new System.Drawing.Point(333, 74);
            this.Label47.Name = "Label47";
            this.Label47.Size = new System.Drawing.Size(108, 17);
            this.Label47.TabIndex = 296;
            this.Label47.Text = "Search Mode ";
            // 
            // cboGrdSrchMode
            // 
            this.cboGrdSrchMode.FormattingEnabled = true;
            this.cboGrdSrchMode.Items.AddRange(new object[] {
            "On Name",
            "On Alias"});
            this.cboGrdSrchMode.Location = new System.Drawing.Point(477, 74);
            this.cboGrdSrchMode.Name = "cboGrdSrchMode";
            this.cboGrdSrchMode.Size = new System.Drawing.Size(82, 21);
            this.cboGrdSrchMode.TabIndex = 295;
            // 
            // grpbcNaration
            // 
            this.grpbcNaration.Controls.Add(this.label80);
            this.grpbcNaration.Controls.Add(this.lblHelp);
            this.grpbcNaration.Controls.Add(this.label81);
            this.grpbcNaration.Controls.Add(this.tbxNaration);
            this.grpbcNaration.Controls.Add(this.cboIsAutoNaration);
            this.grpbcNaration.Location = new System.Drawing.Point(20, 297);
            this.grpbcNaration.Name = "grpbcNaration";
            this.grpbcNaration.Size = new System.Drawing.Size(583, 125);
            this.grpbcNaration.TabIndex = 292;
            this.grpbcNaration.TabStop = false;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label80.Location = new System.Drawing.Point(6, 12);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(108, 17);
            this.label80.TabIndex = 290;
            this.label80.Text = "Auto Naration";
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelp.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblHelp.Location = new System.Drawing.Point(508, 105);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(33, 15);
            this.lblHelp.TabIndex = 291;
            this.lblHelp.Text = "Help";
            this.lblHelp.MouseLeave += new System.EventHandler(this.lblHelp_MouseLeave);
            this.lblHelp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHelp_MouseMove);
            this.lblHelp.MouseEnter += new System.EventHandler(this.lblHelp_MouseEnter);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label81.Location = new System.Drawing.Point(6, 39);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(106, 17);
            this.label81.TabIndex = 287;
            this.label81.Text = "Naration Text";
            // 
            // tbxNaration
            // 
            this.tbxNaration.Location = new System.Drawing.Point(116, 39);
            this.tbxNaration.Multiline = true;
            this.tbxNaration.Name = "tbxNaration";
            this.tbxNaration.Size = new System.Drawing.Size(429, 83);
            this.tbxNaration.TabIndex = 288;
            this.tbxNaration.TextChanged += new System.EventHandler(this.tbxNaration_TextChanged);
            // 
            // cboIsAutoNaration
            // 
            this.cboIsAutoNaration.AccessibleDescription = "";
            this.cboIsAutoNaration.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboIsAutoNaration.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIsAutoNaration.FormattingEnabled = true;
            this.cboIsAutoNaration.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboIsAutoNaration.Location = new System.Drawing.Point(120, 11);
            this.cboIsAutoNaration.Name = "cboIsAutoNaration";
            this.cboIsAutoNaration.Size = new System.Drawing.Size(112, 21);
            this.cboIsAutoNaration.TabIndex = 289;
            // 
            // btnUpdateAllNar
            // 
            this.btnUpdateAllNar.Location = new System.Drawing.Point(609, 397);
            this.btnUpdateAllNar.Name = "btnUpdateAllNar";
            this.btnUpdateAllNar.Size = new System.Drawing.Size(75, 23);
            this.btnUpdateAllNar.TabIndex = 2;
            this.btnUpdateAllNar.Text = "Update All";
            this.btnUpdateAllNar.UseVisualStyleBackColor = true;
            this.btnUpdateAllNar.Click += new System.EventHandler(this.btnUpdateAllNar_Click);
            // 
            // prgbrUpdateNar
            // 
            this.prgbrUpdateNar.Location = new System.Drawing.Point(610, 418);
            this.prgbrUpdateNar.Name = "prgbrUpdateNar";
            this.prgbrUpdateNar.Size = new System.Drawing.Size(73, 4);
            this.prgbrUpdateNar.TabIndex = 3;
            // 
            // cboLockAfterSave
            // 
            this.cboLockAfterSave.FormattingEnabled = true;
            this.cboLockAfterSave.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboLockAfterSave.Location = new System.Drawing.Point(512, 88);
            this.cboLockAfterSave.Name = "cboLockAfterSave";
            this.cboLockAfterSave.Size = new System.Drawing.Size(76, 21);
            this.cboLockAfterSave.TabIndex = 277;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label79.Location = new System.Drawing.Point(369, 90);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(136, 17);
            this.label79.TabIndex = 278;
            this.label79.Text = "Lock After Saving";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label70.Location = new System.Drawing.Point(22, 90);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(152, 17);
            this.label70.TabIndex = 276;
            this.label70.Text = "Sequence in menu :";
            // 
            // nudSequenceNo
            // 
            this.nudSequenceNo.Location = new System.Drawing.Point(223, 88);
            this.nudSequenceNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSequenceNo.Name = "nudSequenceNo";
            this.nudSequenceNo.Size = new System.Drawing.Size(76, 20);
            this.nudSequenceNo.TabIndex = 275;
            this.nudSequenceNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSequenceNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cboNumMode
            // 
            this.cboNumMode.AccessibleDescription = "";
            this.cboNumMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNumMode.FormattingEnabled = true;
            this.cboNumMode.Items.AddRange(new object[] {
            "DAILY",
            "WEEKLY",
            "MONTHLY",
            "YEARLY"});
            this.cboNumMode.Location = new System.Drawing.Point(223, 56);
            this.cboNumMode.Name = "cboNumMode";
            this.cboNumMode.Size = new System.Drawing.Size(119, 21);
            this.cboNumMode.TabIndex = 264;
            // 
            // tbxPrefix
            // 
            this.tbxPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxPrefix.Location = new System.Drawing.Point(270, 22);
            this.tbxPrefix.Name = "tbxPrefix";
            this.tbxPrefix.Size = new System.Drawing.Size(46, 23);
            this.tbxPrefix.TabIndex = 0;
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label15.Location = new System.Drawing.Point(22, 24);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(152, 17);
            this.Label15.TabIndex = 215;
            this.Label15.Text = "Invoice Numbering :";
            // 
            // Label27
            // 
            this.Label27.AutoSize = true;
            this.Label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label27.Location = new System.Drawing.Point(22, 123);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(165, 17);
            this.Label27.TabIndex = 225;
            this.Label27.Text = "Any Default Account :";
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label17.Location = new System.Drawing.Point(220, 25);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(49, 17);
            this.Label17.TabIndex = 0;
            this.Label17.Text = "Prefix";
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label16.Location = new System.Drawing.Point(22, 57);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(131, 17);
            this.Label16.TabIndex = 270;
            this.Label16.Text = "Numbring Mode :";
            // 
            // tbxSufix
            // 
            this.tbxSufix.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxSufix.Location = new System.Drawing.Point(543, 21);
            this.tbxSufix.Name = "tbxSufix";
            this.tbxSufix.Size = new System.Drawing.Size(46, 23);
            this.tbxSufix.TabIndex = 6;
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label18.Location = new System.Drawing.Point(494, 24);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(43, 17);
            this.Label18.TabIndex = 219;
            this.Label18.Text = "Sufix";
            // 
            // cbxDefAccount
            // 
            this.cbxDefAccount.AutoSize = true;
            this.cbxDefAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDefAccount.Location = new System.Drawing.Point(223, 123);
            this.cbxDefAccount.Name = "cbxDefAccount";
            this.cbxDefAccount.Size = new System.Drawing.Size(54, 20);
            this.cbxDefAccount.TabIndex = 223;
            this.cbxDefAccount.Text = "Yes";
            this.cbxDefAccount.UseVisualStyleBackColor = true;
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label20.Location = new System.Drawing.Point(328, 24);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(95, 17);
            this.Label20.TabIndex = 220;
            this.Label20.Text = "Starting No.";
            // 
            // cboDefAcctName
            // 
            this.cboDefAcctName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboDefAcctName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDefAcctName.FormattingEnabled = true;
            this.cboDefAcctName.Location = new System.Drawing.Point(300, 123);
            this.cboDefAcctName.Name = "cboDefAcctName";
            this.cboDefAcctName.Size = new System.Drawing.Size(289, 21);
            this.cboDefAcctName.TabIndex = 222;
            // 
            // nudStartNum
            // 
            this.nudStartNum.Location = new System.Drawing.Point(425, 23);
            this.nudStartNum.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudStartNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStartNum.Name = "nudStartNum";
            this.nudStartNum.Size = new System.Drawing.Size(53, 20);
            this.nudStartNum.TabIndex = 1;
            this.nudStartNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudStartNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Taxes
            // 
            this.Taxes.Controls.Add(this.GroupBox1);
            this.Taxes.Location = new System.Drawing.Point(4, 22);
            this.Taxes.Name = "Taxes";
            this.Taxes.Size = new System.Drawing.Size(822, 449);
            this.Taxes.TabIndex = 3;
            this.Taxes.Text = "Tax and Calculation";
            this.Taxes.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.grpbxCorrespAccts);
            this.GroupBox1.Controls.Add(this.grpbxGST);
            this.GroupBox1.Controls.Add(this.Label55);
            this.GroupBox1.Controls.Add(this.cboPickTaxesFrom);
            this.GroupBox1.Controls.Add(this.Label54);
            this.GroupBox1.Controls.Add(this.Label38);
            this.GroupBox1.Controls.Add(this.Label37);
            this.GroupBox1.Controls.Add(this.cboGRTotalROType);
            this.GroupBox1.Controls.Add(this.cboPWIR);
            this.GroupBox1.Controls.Add(this.cboSTFromIM);
            this.GroupBox1.Controls.Add(this.lblSTFromItMst);
            this.GroupBox1.Controls.Add(this.cboVATFromIM);
            this.GroupBox1.Controls.Add(this.lblVATFromItMst);
            this.GroupBox1.Controls.Add(this.Label36);
            this.GroupBox1.Controls.Add(this.nudTaxCalOn);
            this.GroupBox1.Controls.Add(this.Label39);
            this.GroupBox1.Controls.Add(this.grpbxServiceTax);
            this.GroupBox1.Controls.Add(this.grpbxVATs);
            this.GroupBox1.Controls.Add(this.cboVoucherTaxes);
            this.GroupBox1.Location = new System.Drawing.Point(11, -1);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(808, 385);
            this.GroupBox1.TabIndex = 276;
            this.GroupBox1.TabStop = false;
            // 
            // grpbxCorrespAccts
            // 
            this.grpbxCorrespAccts.Controls.Add(this.label77);
            this.grpbxCorrespAccts.Controls.Add(this.label78);
            this.grpbxCorrespAccts.Controls.Add(this.cboDiscAcct);
            this.grpbxCorrespAccts.Controls.Add(this.cboCartageAcct);
            this.grpbxCorrespAccts.Controls.Add(this.label76);
            this.grpbxCorrespAccts.Controls.Add(this.cboSAEAcct);
            this.grpbxCorrespAccts.Location = new System.Drawing.Point(11, 136);
            this.grpbxCorrespAccts.Name = "grpbxCorrespAccts";
            this.grpbxCorrespAccts.Size = new System.Drawing.Size(364, 95);
            this.grpbxCorrespAccts.TabIndex = 299;
            this.grpbxCorrespAccts.TabStop = false;
            this.grpbxCorrespAccts.Text = "Default Accounts";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label77.Location = new System.Drawing.Point(5, 47);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(163, 17);
            this.label77.TabIndex = 296;
            this.label77.Text = "Short And Excess A/c";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label78.Location = new System.Drawing.Point(75, 70);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(93, 17);
            this.label78.TabIndex = 298;
            this.label78.Text = "Cartage A/c";
            // 
            // cboDiscAcct
            // 
            this.cboDiscAcct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboDiscAcct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDiscAcct.FormattingEnabled = true;
            this.cboDiscAcct.Location = new System.Drawing.Point(170, 23);
            this.cboDiscAcct.Name = "cboDiscAcct";
            this.cboDiscAcct.Size = new System.Drawing.Size(187, 21);
            this.cboDiscAcct.TabIndex = 293;
            // 
            // cboCartageAcct
            // 
            this.cboCartageAcct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCartageAcct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCartageAcct.FormattingEnabled = true;
            this.cboCartageAcct.Location = new System.Drawing.Point(170, 69);
            this.cboCartageAcct.Name = "cboCartageAcct";
            this.cboCartageAcct.Size = new System.Drawing.Size(187, 21);
            this.cboCartageAcct.TabIndex = 297;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label76.Location = new System.Drawing.Point(69, 24);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(99, 17);
            this.label76.TabIndex = 294;
            this.label76.Text = "Discount A/c";
            // 
            // cboSAEAcct
            // 
            this.cboSAEAcct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSAEAcct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSAEAcct.FormattingEnabled = true;
            this.cboSAEAcct.Location = new System.Drawing.Point(170, 46);
            this.cboSAEAcct.Name = "cboSAEAcct";
            this.cboSAEAcct.Size = new System.Drawing.Size(187, 21);
            this.cboSAEAcct.TabIndex = 295;
            // 
            // grpbxGST
            // 
            this.grpbxGST.Controls.Add(this.cboCartageTaxable);
            this.grpbxGST.Controls.Add(this.label66);
            this.grpbxGST.Controls.Add(this.cboPackagingTaxable);
            this.grpbxGST.Controls.Add(this.label65);
            this.grpbxGST.Controls.Add(this.cboDiscTaxable);
            this.grpbxGST.Controls.Add(this.label64);
            this.grpbxGST.Controls.Add(this.nudIGSTRate);
            this.grpbxGST.Controls.Add(this.Label62);
            this.grpbxGST.Controls.Add(this.nudCGSTRate);
            this.grpbxGST.Controls.Add(this.nudSGSTRate);
            this.grpbxGST.Controls.Add(this.NumericUpDown3);
            this.grpbxGST.Controls.Add(this.Label58);
            this.grpbxGST.Controls.Add(this.Label59);
            this.grpbxGST.Controls.Add(this.cmbxGSTInclusive);
            this.grpbxGST.Controls.Add(this.cboGSTRoundOff);
            this.grpbxGST.Controls.Add(this.Label60);
            this.grpbxGST.Controls.Add(this.Label61);
            this.grpbxGST.Location = new System.Drawing.Point(7, 237);
            this.grpbxGST.Name = "grpbxGST";
            this.grpbxGST.Size = new System.Drawing.Size(462, 135);
            this.grpbxGST.TabIndex = 260;
            this.grpbxGST.TabStop = false;
            this.grpbxGST.Text = "GST Rates";
            this.grpbxGST.Visible = false;
            // 
            // cboCartageTaxable
            // 
            this.cboCartageTaxable.FormattingEnabled = true;
            this.cboCartageTaxable.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboCartageTaxable.Location = new System.Drawing.Point(372, 62);
            this.cboCartageTaxable.Name = "cboCartageTaxable";
            this.cboCartageTaxable.Size = new System.Drawing.Size(76, 21);
            this.cboCartageTaxable.TabIndex = 266;
            this.cboCartageTaxable.Visible = false;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label66.Location = new System.Drawing.Point(208, 63);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(144, 17);
            this.label66.TabIndex = 267;
            this.label66.Text = "Is Cartage Taxable";
            this.label66.Visible = false;
            // 
            // cboPackagingTaxable
            // 
            this.cboPackagingTaxable.FormattingEnabled = true;
            this.cboPackagingTaxable.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboPackagingTaxable.Location = new System.Drawing.Point(372, 38);
            this.cboPackagingTaxable.Name = "cboPackagingTaxable";
            this.cboPackagingTaxable.Size = new System.Drawing.Size(76, 21);
            this.cboPackagingTaxable.TabIndex = 264;
            this.cboPackagingTaxable.Visible = false;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label65.Location = new System.Drawing.Point(208, 39);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(162, 17);
            this.label65.TabIndex = 265;
            this.label65.Text = "Is Packaging Taxable";
            this.label65.Visible = false;
            // 
            // cboDiscTaxable
            // 
            this.cboDiscTaxable.FormattingEnabled = true;
            this.cboDiscTaxable.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboDiscTaxable.Location = new System.Drawing.Point(372, 14);
            this.cboDiscTaxable.Name = "cboDiscTaxable";
            this.cboDiscTaxable.Size = new System.Drawing.Size(76, 21);
            this.cboDiscTaxable.TabIndex = 262;
            this.cboDiscTaxable.Visible = false;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label64.Location = new System.Drawing.Point(208, 15);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(150, 17);
            this.label64.TabIndex = 263;
            this.label64.Text = "Is Discount Taxable";
            this.label64.Visible = false;
            // 
            // nudIGSTRate
            // 
            this.nudIGSTRate.DecimalPlaces = 2;
            this.nudIGSTRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudIGSTRate.Location = new System.Drawing.Point(100, 58);
            this.nudIGSTRate.Name = "nudIGSTRate";
            this.nudIGSTRate.Size = new System.Drawing.Size(76, 20);
            this.nudIGSTRate.TabIndex = 261;
            this.nudIGSTRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label62
            // 
            this.Label62.AutoSize = true;
            this.Label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label62.Location = new System.Drawing.Point(13, 58);
            this.Label62.Name = "Label62";
            this.Label62.Size = new System.Drawing.Size(62, 17);
            this.Label62.TabIndex = 260;
            this.Label62.Text = "IGST %";
            // 
            // nudCGSTRate
            // 
            this.nudCGSTRate.DecimalPlaces = 2;
            this.nudCGSTRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudCGSTRate.Location = new System.Drawing.Point(100, 14);
            this.nudCGSTRate.Name = "nudCGSTRate";
            this.nudCGSTRate.Size = new System.Drawing.Size(76, 20);
            this.nudCGSTRate.TabIndex = 0;
            this.nudCGSTRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudSGSTRate
            // 
            this.nudSGSTRate.DecimalPlaces = 2;
            this.nudSGSTRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSGSTRate.Location = new System.Drawing.Point(100, 37);
            this.nudSGSTRate.Name = "nudSGSTRate";
            this.nudSGSTRate.Size = new System.Drawing.Size(76, 20);
            this.nudSGSTRate.TabIndex = 1;
            this.nudSGSTRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // NumericUpDown3
            // 
            this.NumericUpDown3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.NumericUpDown3.DecimalPlaces = 2;
            this.NumericUpDown3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NumericUpDown3.Location = new System.Drawing.Point(196, 107);
            this.NumericUpDown3.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDown3.Name = "NumericUpDown3";
            this.NumericUpDown3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.NumericUpDown3.Size = new System.Drawing.Size(49, 20);
            this.NumericUpDown3.TabIndex = 259;
            this.NumericUpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NumericUpDown3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDown3.Visible = false;
            // 
            // Label58
            // 
            this.Label58.AutoSize = true;
            this.Label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label58.Location = new System.Drawing.Point(12, 14);
            this.Label58.Name = "Label58";
            this.Label58.Size = new System.Drawing.Size(68, 17);
            this.Label58.TabIndex = 234;
            this.Label58.Text = "CGST %";
            // 
            // Label59
            // 
            this.Label59.AutoSize = true;
            this.Label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label59.Location = new System.Drawing.Point(12, 37);
            this.Label59.Name = "Label59";
            this.Label59.Size = new System.Drawing.Size(68, 17);
            this.Label59.TabIndex = 235;
            this.Label59.Text = "SGST %";
            // 
            // cmbxGSTInclusive
            // 
            this.cmbxGSTInclusive.FormattingEnabled = true;
            this.cmbxGSTInclusive.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbxGSTInclusive.Location = new System.Drawing.Point(100, 84);
            this.cmbxGSTInclusive.Name = "cmbxGSTInclusive";
            this.cmbxGSTInclusive.Size = new System.Drawing.Size(76, 21);
            this.cmbxGSTInclusive.TabIndex = 2;
            // 
            // cboGSTRoundOff
            // 
            this.cboGSTRoundOff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.cboGSTRoundOff.FormattingEnabled = true;
            this.cboGSTRoundOff.Items.AddRange(new object[] {
            "None",
            "Auto",
            "Higher",
            "Lower"});
            this.cboGSTRoundOff.Location = new System.Drawing.Point(126, 107);
            this.cboGSTRoundOff.Name = "cboGSTRoundOff";
            this.cboGSTRoundOff.Size = new System.Drawing.Size(50, 21);
            this.cboGSTRoundOff.TabIndex = 255;
            // 
            // Label60
            // 
            this.Label60.AutoSize = true;
            this.Label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label60.Location = new System.Drawing.Point(12, 85);
            this.Label60.Name = "Label60";
            this.Label60.Size = new System.Drawing.Size(88, 17);
            this.Label60.TabIndex = 250;
            this.Label60.Text = "Is Inclusive";
            // 
            // Label61
            // 
            this.Label61.AutoSize = true;
            this.Label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label61.Location = new System.Drawing.Point(12, 106);
            this.Label61.Name = "Label61";
            this.Label61.Size = new System.Drawing.Size(82, 17);
            this.Label61.TabIndex = 256;
            this.Label61.Text = "Round Off";
            // 
            // Label55
            // 
            this.Label55.AutoSize = true;
            this.Label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label55.Location = new System.Drawing.Point(263, 119);
            this.Label55.Name = "Label55";
            this.Label55.Size = new System.Drawing.Size(112, 17);
            this.Label55.TabIndex = 292;
            this.Label55.Text = "(While Modify)";
            // 
            // cboPickTaxesFrom
            // 
            this.cboPickTaxesFrom.FormattingEnabled = true;
            this.cboPickTaxesFrom.Items.AddRange(new object[] {
            "Saved",
            "Master",
            "Item"});
            this.cboPickTaxesFrom.Location = new System.Drawing.Point(172, 115);
            this.cboPickTaxesFrom.Name = "cboPickTaxesFrom";
            this.cboPickTaxesFrom.Size = new System.Drawing.Size(85, 21);
            this.cboPickTaxesFrom.TabIndex = 290;
            // 
            // Label54
            // 
            this.Label54.AutoSize = true;
            this.Label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label54.Location = new System.Drawing.Point(39, 119);
            this.Label54.Name = "Label54";
            this.Label54.Size = new System.Drawing.Size(127, 17);
            this.Label54.TabIndex = 291;
            this.Label54.Text = "Pick Taxes From";
            // 
            // Label38
            // 
            this.Label38.AutoSize = true;
            this.Label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label38.Location = new System.Drawing.Point(310, 48);
            this.Label38.Name = "Label38";
            this.Label38.Size = new System.Drawing.Size(191, 17);
            this.Label38.TabIndex = 258;
            this.Label38.Text = "Is Grand Total Round Off";
            // 
            // Label37
            // 
            this.Label37.AutoSize = true;
            this.Label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label37.Location = new System.Drawing.Point(310, 19);
            this.Label37.Name = "Label37";
            this.Label37.Size = new System.Drawing.Size(168, 17);
            this.Label37.TabIndex = 289;
            this.Label37.Text = "Party Wise Item Rates";
            // 
            // cboGRTotalROType
            // 
            this.cboGRTotalROType.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.cboGRTotalROType.FormattingEnabled = true;
            this.cboGRTotalROType.Items.AddRange(new object[] {
            "None",
            "Auto",
            "Higher",
            "Lower",
            "Manually"});
            this.cboGRTotalROType.Location = new System.Drawing.Point(515, 47);
            this.cboGRTotalROType.Name = "cboGRTotalROType";
            this.cboGRTotalROType.Size = new System.Drawing.Size(89, 21);
            this.cboGRTotalROType.TabIndex = 257;
            // 
            // cboPWIR
            // 
            this.cboPWIR.FormattingEnabled = true;
            this.cboPWIR.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboPWIR.Location = new System.Drawing.Point(513, 17);
            this.cboPWIR.Name = "cboPWIR";
            this.cboPWIR.Size = new System.Drawing.Size(91, 21);
            this.cboPWIR.TabIndex = 288;
            // 
            // cboSTFromIM
            // 
            this.cboSTFromIM.FormattingEnabled = true;
            this.cboSTFromIM.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboSTFromIM.Location = new System.Drawing.Point(172, 88);
            this.cboSTFromIM.Name = "cboSTFromIM";
            this.cboSTFromIM.Size = new System.Drawing.Size(85, 21);
            this.cboSTFromIM.TabIndex = 286;
            // 
            // lblSTFromItMst
            // 
            this.lblSTFromItMst.AutoSize = true;
            this.lblSTFromItMst.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblSTFromItMst.Location = new System.Drawing.Point(14, 92);
            this.lblSTFromItMst.Name = "lblSTFromItMst";
            this.lblSTFromItMst.Size = new System.Drawing.Size(154, 17);
            this.lblSTFromItMst.TabIndex = 287;
            this.lblSTFromItMst.Text = "ST from Item Master";
            // 
            // cboVATFromIM
            // 
            this.cboVATFromIM.FormattingEnabled = true;
            this.cboVATFromIM.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboVATFromIM.Location = new System.Drawing.Point(172, 64);
            this.cboVATFromIM.Name = "cboVATFromIM";
            this.cboVATFromIM.Size = new System.Drawing.Size(85, 21);
            this.cboVATFromIM.TabIndex = 283;
            // 
            // lblVATFromItMst
            // 
            this.lblVATFromItMst.AutoSize = true;
            this.lblVATFromItMst.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblVATFromItMst.Location = new System.Drawing.Point(4, 67);
            this.lblVATFromItMst.Name = "lblVATFromItMst";
            this.lblVATFromItMst.Size = new System.Drawing.Size(164, 17);
            this.lblVATFromItMst.TabIndex = 284;
            this.lblVATFromItMst.Text = "VAT from Item Master";
            // 
            // Label36
            // 
            this.Label36.AutoSize = true;
            this.Label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label36.Location = new System.Drawing.Point(37, 42);
            this.Label36.Name = "Label36";
            this.Label36.Size = new System.Drawing.Size(131, 17);
            this.Label36.TabIndex = 246;
            this.Label36.Text = "Tax Cal on Value";
            // 
            // nudTaxCalOn
            // 
            this.nudTaxCalOn.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.nudTaxCalOn.DecimalPlaces = 2;
            this.nudTaxCalOn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTaxCalOn.Location = new System.Drawing.Point(172, 41);
            this.nudTaxCalOn.Name = "nudTaxCalOn";
            this.nudTaxCalOn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudTaxCalOn.Size = new System.Drawing.Size(85, 20);
            this.nudTaxCalOn.TabIndex = 244;
            this.nudTaxCalOn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTaxCalOn.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // Label39
            // 
            this.Label39.AutoSize = true;
            this.Label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label39.Location = new System.Drawing.Point(35, 17);
            this.Label39.Name = "Label39";
            this.Label39.Size = new System.Drawing.Size(133, 17);
            this.Label39.TabIndex = 242;
            this.Label39.Text = "Voucher Includes";
            // 
            // grpbxServiceTax
            // 
            this.grpbxServiceTax.Controls.Add(this.nudKKCRate);
            this.grpbxServiceTax.Controls.Add(this.Label57);
            this.grpbxServiceTax.Controls.Add(this.nudSwachhBharatRate);
            this.grpbxServiceTax.Controls.Add(this.Label56);
            this.grpbxServiceTax.Controls.Add(this.cboSerTaxInc);
            this.grpbxServiceTax.Controls.Add(this.nudSerTaxROTo);
            this.grpbxServiceTax.Controls.Add(this.Label13);
            this.grpbxServiceTax.Controls.Add(this.nudSerTaxTotal);
            this.grpbxServiceTax.Controls.Add(this.Label46);
            this.grpbxServiceTax.Controls.Add(this.Label23);
            this.grpbxServiceTax.Controls.Add(this.nudSerTaxEduCess);
            this.grpbxServiceTax.Controls.Add(this.cboSerTaxROType);
            this.grpbxServiceTax.Controls.Add(this.Label42);
            this.grpbxServiceTax.Controls.Add(this.nudSerTaxCess);
            this.grpbxServiceTax.Controls.Add(this.Label41);
            this.grpbxServiceTax.Controls.Add(this.nudSerTax);
            this.grpbxServiceTax.Controls.Add(this.lable10);
            this.grpbxServiceTax.Location = new System.Drawing.Point(582, 136);
            this.grpbxServiceTax.Name = "grpbxServiceTax";
            this.grpbxServiceTax.Size = new System.Drawing.Size(179, 211);
            this.grpbxServiceTax.TabIndex = 238;
            this.grpbxServiceTax.TabStop = false;
            this.grpbxServiceTax.Text = "Service Tax";
            this.grpbxServiceTax.Visible = false;
            // 
            // nudKKCRate
            // 
            this.nudKKCRate.DecimalPlaces = 2;
            this.nudKKCRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudKKCRate.Location = new System.Drawing.Point(98, 121);
            this.nudKKCRate.Name = "nudKKCRate";
            this.nudKKCRate.Size = new System.Drawing.Size(76, 20);
            this.nudKKCRate.TabIndex = 264;
            this.nudKKCRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label57
            // 
            this.Label57.AutoSize = true;
            this.Label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label57.Location = new System.Drawing.Point(7, 124);
            this.Label57.Name = "Label57";
            this.Label57.Size = new System.Drawing.Size(38, 17);
            this.Label57.TabIndex = 263;
            this.Label57.Text = "KKC";
            this.ToolTip1.SetToolTip(this.Label57, "Krishi Kalyan Cess");
            // 
            // nudSwachhBharatRate
            // 
            this.nudSwachhBharatRate.DecimalPlaces = 2;
            this.nudSwachhBharatRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSwachhBharatRate.Location = new System.Drawing.Point(98, 103);
            this.nudSwachhBharatRate.Name = "nudSwachhBharatRate";
            this.nudSwachhBharatRate.Size = new System.Drawing.Size(76, 20);
            this.nudSwachhBharatRate.TabIndex = 261;
            this.nudSwachhBharatRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label56
            // 
            this.Label56.AutoSize = true;
            this.Label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label56.Location = new System.Drawing.Point(5, 103);
            this.Label56.Name = "Label56";
            this.Label56.Size = new System.Drawing.Size(38, 17);
            this.Label56.TabIndex = 262;
            this.Label56.Text = "SBC";
            this.ToolTip1.SetToolTip(this.Label56, "Swachh Bharat Cess");
            // 
            // cboSerTaxInc
            // 
            this.cboSerTaxInc.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.cboSerTaxInc.FormattingEnabled = true;
            this.cboSerTaxInc.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboSerTaxInc.Location = new System.Drawing.Point(98, 141);
            this.cboSerTaxInc.Name = "cboSerTaxInc";
            this.cboSerTaxInc.Size = new System.Drawing.Size(76, 21);
            this.cboSerTaxInc.TabIndex = 4;
            // 
            // nudSerTaxROTo
            // 
            this.nudSerTaxROTo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.nudSerTaxROTo.DecimalPlaces = 2;
            this.nudSerTaxROTo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSerTaxROTo.Location = new System.Drawing.Point(125, 188);
            this.nudSerTaxROTo.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSerTaxROTo.Name = "nudSerTaxROTo";
            this.nudSerTaxROTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudSerTaxROTo.Size = new System.Drawing.Size(49, 20);
            this.nudSerTaxROTo.TabIndex = 260;
            this.nudSerTaxROTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSerTaxROTo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label13.Location = new System.Drawing.Point(7, 145);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(88, 17);
            this.Label13.TabIndex = 252;
            this.Label13.Text = "Is Inclusive";
            // 
            // nudSerTaxTotal
            // 
            this.nudSerTaxTotal.DecimalPlaces = 2;
            this.nudSerTaxTotal.Enabled = false;
            this.nudSerTaxTotal.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSerTaxTotal.Location = new System.Drawing.Point(98, 82);
            this.nudSerTaxTotal.Name = "nudSerTaxTotal";
            this.nudSerTaxTotal.Size = new System.Drawing.Size(76, 20);
            this.nudSerTaxTotal.TabIndex = 3;
            this.nudSerTaxTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label46
            // 
            this.Label46.AutoSize = true;
            this.Label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label46.Location = new System.Drawing.Point(7, 85);
            this.Label46.Name = "Label46";
            this.Label46.Size = new System.Drawing.Size(80, 17);
            this.Label46.TabIndex = 239;
            this.Label46.Text = "Total  ST ";
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label23.Location = new System.Drawing.Point(7, 168);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(82, 17);
            this.Label23.TabIndex = 254;
            this.Label23.Text = "Round Off";
            // 
            // nudSerTaxEduCess
            // 
            this.nudSerTaxEduCess.DecimalPlaces = 2;
            this.nudSerTaxEduCess.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSerTaxEduCess.Location = new System.Drawing.Point(98, 58);
            this.nudSerTaxEduCess.Name = "nudSerTaxEduCess";
            this.nudSerTaxEduCess.Size = new System.Drawing.Size(76, 20);
            this.nudSerTaxEduCess.TabIndex = 2;
            this.nudSerTaxEduCess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboSerTaxROType
            // 
            this.cboSerTaxROType.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.cboSerTaxROType.FormattingEnabled = true;
            this.cboSerTaxROType.Items.AddRange(new object[] {
            "None",
            "Auto",
            "Higher",
            "Lower"});
            this.cboSerTaxROType.Location = new System.Drawing.Point(124, 164);
            this.cboSerTaxROType.Name = "cboSerTaxROType";
            this.cboSerTaxROType.Size = new System.Drawing.Size(50, 21);
            this.cboSerTaxROType.TabIndex = 253;
            // 
            // Label42
            // 
            this.Label42.AutoSize = true;
            this.Label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label42.Location = new System.Drawing.Point(7, 61);
            this.Label42.Name = "Label42";
            this.Label42.Size = new System.Drawing.Size(76, 17);
            this.Label42.TabIndex = 238;
            this.Label42.Text = "Edu Cess";
            // 
            // nudSerTaxCess
            // 
            this.nudSerTaxCess.DecimalPlaces = 2;
            this.nudSerTaxCess.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSerTaxCess.Location = new System.Drawing.Point(98, 35);
            this.nudSerTaxCess.Name = "nudSerTaxCess";
            this.nudSerTaxCess.Size = new System.Drawing.Size(76, 20);
            this.nudSerTaxCess.TabIndex = 1;
            this.nudSerTaxCess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label41
            // 
            this.Label41.AutoSize = true;
            this.Label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label41.Location = new System.Drawing.Point(7, 38);
            this.Label41.Name = "Label41";
            this.Label41.Size = new System.Drawing.Size(43, 17);
            this.Label41.TabIndex = 236;
            this.Label41.Text = "Cess";
            // 
            // nudSerTax
            // 
            this.nudSerTax.DecimalPlaces = 2;
            this.nudSerTax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSerTax.Location = new System.Drawing.Point(98, 11);
            this.nudSerTax.Name = "nudSerTax";
            this.nudSerTax.Size = new System.Drawing.Size(76, 20);
            this.nudSerTax.TabIndex = 0;
            this.nudSerTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lable10
            // 
            this.lable10.AutoSize = true;
            this.lable10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lable10.Location = new System.Drawing.Point(7, 14);
            this.lable10.Name = "lable10";
            this.lable10.Size = new System.Drawing.Size(67, 17);
            this.lable10.TabIndex = 234;
            this.lable10.Text = "ST Rate";
            // 
            // grpbxVATs
            // 
            this.grpbxVATs.Controls.Add(this.nudVATRATE);
            this.grpbxVATs.Controls.Add(this.nudCSTRATE);
            this.grpbxVATs.Controls.Add(this.nudSaleTaxROTo);
            this.grpbxVATs.Controls.Add(this.Label1);
            this.grpbxVATs.Controls.Add(this.Label4);
            this.grpbxVATs.Controls.Add(this.cboSaleTaxInc);
            this.grpbxVATs.Controls.Add(this.cboSaleTaxROType);
            this.grpbxVATs.Controls.Add(this.Label45);
            this.grpbxVATs.Controls.Add(this.Label35);
            this.grpbxVATs.Location = new System.Drawing.Point(388, 135);
            this.grpbxVATs.Name = "grpbxVATs";
            this.grpbxVATs.Size = new System.Drawing.Size(188, 211);
            this.grpbxVATs.TabIndex = 237;
            this.grpbxVATs.TabStop = false;
            this.grpbxVATs.Text = "VAT Rates";
            this.grpbxVATs.Visible = false;
            // 
            // nudVATRATE
            // 
            this.nudVATRATE.DecimalPlaces = 2;
            this.nudVATRATE.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudVATRATE.Location = new System.Drawing.Point(105, 14);
            this.nudVATRATE.Name = "nudVATRATE";
            this.nudVATRATE.Size = new System.Drawing.Size(76, 20);
            this.nudVATRATE.TabIndex = 0;
            this.nudVATRATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudCSTRATE
            // 
            this.nudCSTRATE.DecimalPlaces = 2;
            this.nudCSTRATE.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudCSTRATE.Location = new System.Drawing.Point(105, 37);
            this.nudCSTRATE.Name = "nudCSTRATE";
            this.nudCSTRATE.Size = new System.Drawing.Size(76, 20);
            this.nudCSTRATE.TabIndex = 1;
            this.nudCSTRATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudSaleTaxROTo
            // 
            this.nudSaleTaxROTo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.nudSaleTaxROTo.DecimalPlaces = 2;
            this.nudSaleTaxROTo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSaleTaxROTo.Location = new System.Drawing.Point(132, 115);
            this.nudSaleTaxROTo.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSaleTaxROTo.Name = "nudSaleTaxROTo";
            this.nudSaleTaxROTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudSaleTaxROTo.Size = new System.Drawing.Size(49, 20);
            this.nudSaleTaxROTo.TabIndex = 259;
            this.nudSaleTaxROTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSaleTaxROTo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label1.Location = new System.Drawing.Point(12, 14);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(56, 17);
            this.Label1.TabIndex = 234;
            this.Label1.Text = "VAT %";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label4.Location = new System.Drawing.Point(12, 40);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(51, 17);
            this.Label4.TabIndex = 235;
            this.Label4.Text = "CST%";
            // 
            // cboSaleTaxInc
            // 
            this.cboSaleTaxInc.FormattingEnabled = true;
            this.cboSaleTaxInc.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboSaleTaxInc.Location = new System.Drawing.Point(105, 61);
            this.cboSaleTaxInc.Name = "cboSaleTaxInc";
            this.cboSaleTaxInc.Size = new System.Drawing.Size(76, 21);
            this.cboSaleTaxInc.TabIndex = 2;
            // 
            // cboSaleTaxROType
            // 
            this.cboSaleTaxROType.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.cboSaleTaxROType.FormattingEnabled = true;
            this.cboSaleTaxROType.Items.AddRange(new object[] {
            "None",
            "Auto",
            "Higher",
            "Lower"});
            this.cboSaleTaxROType.Location = new System.Drawing.Point(131, 88);
            this.cboSaleTaxROType.Name = "cboSaleTaxROType";
            this.cboSaleTaxROType.Size = new System.Drawing.Size(50, 21);
            this.cboSaleTaxROType.TabIndex = 255;
            // 
            // Label45
            // 
            this.Label45.AutoSize = true;
            this.Label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label45.Location = new System.Drawing.Point(12, 62);
            this.Label45.Name = "Label45";
            this.Label45.Size = new System.Drawing.Size(88, 17);
            this.Label45.TabIndex = 250;
            this.Label45.Text = "Is Inclusive";
            // 
            // Label35
            // 
            this.Label35.AutoSize = true;
            this.Label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label35.Location = new System.Drawing.Point(12, 88);
            this.Label35.Name = "Label35";
            this.Label35.Size = new System.Drawing.Size(117, 17);
            this.Label35.TabIndex = 256;
            this.Label35.Text = "VAT Round Off";
            // 
            // cboVoucherTaxes
            // 
            this.cboVoucherTaxes.AccessibleDescription = "";
            this.cboVoucherTaxes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoucherTaxes.FormattingEnabled = true;
            this.cboVoucherTaxes.Items.AddRange(new object[] {
            "None",
            "GST",
            "VAT or CST",
            "Service Tax"});
            this.cboVoucherTaxes.Location = new System.Drawing.Point(172, 17);
            this.cboVoucherTaxes.Name = "cboVoucherTaxes";
            this.cboVoucherTaxes.Size = new System.Drawing.Size(85, 21);
            this.cboVoucherTaxes.TabIndex = 4;
            this.cboVoucherTaxes.SelectedIndexChanged += new System.EventHandler(this.cboVoucherTaxes_SelectedIndexChanged);
            // 
            // Layout
            // 
            this.Layout.Controls.Add(this.grbpxVouchOthers);
            this.Layout.Controls.Add(this.grbpxVouchLO1);
            this.Layout.Location = new System.Drawing.Point(4, 22);
            this.Layout.Name = "Layout";
            this.Layout.Size = new System.Drawing.Size(822, 449);
            this.Layout.TabIndex = 2;
            this.Layout.Text = "Layout";
            this.Layout.UseVisualStyleBackColor = true;
            // 
            // grbpxVouchOthers
            // 
            this.grbpxVouchOthers.Controls.Add(this.tbxNumColorCode);
            this.grbpxVouchOthers.Controls.Add(this.Label32);
            this.grbpxVouchOthers.Controls.Add(this.btnSelColor);
            this.grbpxVouchOthers.Controls.Add(this.Label31);
            this.grbpxVouchOthers.Controls.Add(this.tbxColorCode);
            this.grbpxVouchOthers.Location = new System.Drawing.Point(491, 8);
            this.grbpxVouchOthers.Name = "grbpxVouchOthers";
            this.grbpxVouchOthers.Size = new System.Drawing.Size(275, 122);
            this.grbpxVouchOthers.TabIndex = 279;
            this.grbpxVouchOthers.TabStop = false;
            // 
            // tbxNumColorCode
            // 
            this.tbxNumColorCode.Enabled = false;
            this.tbxNumColorCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxNumColorCode.Location = new System.Drawing.Point(115, 75);
            this.tbxNumColorCode.Name = "tbxNumColorCode";
            this.tbxNumColorCode.Size = new System.Drawing.Size(104, 23);
            this.tbxNumColorCode.TabIndex = 280;
            // 
            // Label32
            // 
            this.Label32.AutoSize = true;
            this.Label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label32.Location = new System.Drawing.Point(7, 27);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(51, 17);
            this.Label32.TabIndex = 279;
            this.Label32.Text = "Color ";
            // 
            // btnSelColor
            // 
            this.btnSelColor.Location = new System.Drawing.Point(225, 43);
            this.btnSelColor.Name = "btnSelColor";
            this.btnSelColor.Size = new System.Drawing.Size(42, 23);
            this.btnSelColor.TabIndex = 278;
            this.btnSelColor.Text = "Color";
            this.btnSelColor.UseVisualStyleBackColor = true;
            this.btnSelColor.Click += new System.EventHandler(this.btnSelColor_Click);
            // 
            // Label31
            // 
            this.Label31.AutoSize = true;
            this.Label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label31.Location = new System.Drawing.Point(10, 45);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(99, 17);
            this.Label31.TabIndex = 274;
            this.Label31.Text = "Background ";
            // 
            // tbxColorCode
            // 
            this.tbxColorCode.Enabled = false;
            this.tbxColorCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxColorCode.Location = new System.Drawing.Point(115, 43);
            this.tbxColorCode.Name = "tbxColorCode";
            this.tbxColorCode.Size = new System.Drawing.Size(104, 23);
            this.tbxColorCode.TabIndex = 277;
            // 
            // grbpxVouchLO1
            // 
            this.grbpxVouchLO1.Controls.Add(this.cboSCessIELOI);
            this.grbpxVouchLO1.Controls.Add(this.lblShowCessInEachLine);
            this.grbpxVouchLO1.Controls.Add(this.cboSPSIELOI);
            this.grbpxVouchLO1.Controls.Add(this.label67);
            this.grbpxVouchLO1.Controls.Add(this.cboSiteDetail);
            this.grbpxVouchLO1.Controls.Add(this.Label33);
            this.grbpxVouchLO1.Controls.Add(this.cboCOQDetail);
            this.grbpxVouchLO1.Controls.Add(this.Label29);
            this.grbpxVouchLO1.Controls.Add(this.cboShowCashColl);
            this.grbpxVouchLO1.Controls.Add(this.Label24);
            this.grbpxVouchLO1.Controls.Add(this.cboSSTIELOI);
            this.grbpxVouchLO1.Controls.Add(this.lblShowSTInEachLine);
            this.grbpxVouchLO1.Controls.Add(this.cboShowDiscount);
            this.grbpxVouchLO1.Controls.Add(this.Label22);
            this.grbpxVouchLO1.Controls.Add(this.Label11);
            this.grbpxVouchLO1.Controls.Add(this.Label10);
            this.grbpxVouchLO1.Controls.Add(this.Label9);
            this.grbpxVouchLO1.Controls.Add(this.cboShowBankColl);
            this.grbpxVouchLO1.Controls.Add(this.Label7);
            this.grbpxVouchLO1.Controls.Add(this.cboShowAdvBal);
            this.grbpxVouchLO1.Controls.Add(this.Label3);
            this.grbpxVouchLO1.Controls.Add(this.cboSITDInInv);
            this.grbpxVouchLO1.Controls.Add(this.Label44);
            this.grbpxVouchLO1.Controls.Add(this.cboSRDInInv);
            this.grbpxVouchLO1.Controls.Add(this.Label43);
            this.grbpxVouchLO1.Controls.Add(this.cboSTAXIELOI);
            this.grbpxVouchLO1.Controls.Add(this.lblShowTAXInEachLine);
            this.grbpxVouchLO1.Controls.Add(this.cboSTrDInInv);
            this.grbpxVouchLO1.Controls.Add(this.Label34);
            this.grbpxVouchLO1.Controls.Add(this.cboSDISInInv);
            this.grbpxVouchLO1.Controls.Add(this.Label6);
            this.grbpxVouchLO1.Location = new System.Drawing.Point(3, 7);
            this.grbpxVouchLO1.Name = "grbpxVouchLO1";
            this.grbpxVouchLO1.Size = new System.Drawing.Size(482, 381);
            this.grbpxVouchLO1.TabIndex = 275;
            this.grbpxVouchLO1.TabStop = false;
            // 
            // cboSCessIELOI
            // 
            this.cboSCessIELOI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSCessIELOI.FormattingEnabled = true;
            this.cboSCessIELOI.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboSCessIELOI.Location = new System.Drawing.Point(321, 226);
            this.cboSCessIELOI.Name = "cboSCessIELOI";
            this.cboSCessIELOI.Size = new System.Drawing.Size(136, 21);
            this.cboSCessIELOI.TabIndex = 278;
            // 
            // lblShowCessInEachLine
            // 
            this.lblShowCessInEachLine.AutoSize = true;
            this.lblShowCessInEachLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblShowCessInEachLine.Location = new System.Drawing.Point(120, 227);
            this.lblShowCessInEachLine.Name = "lblShowCessInEachLine";
            this.lblShowCessInEachLine.Size = new System.Drawing.Size(181, 17);
            this.lblShowCessInEachLine.TabIndex = 279;
            this.lblShowCessInEachLine.Text = "Show Cess in Each Line";
            // 
            // cboSPSIELOI
            // 
            this.cboSPSIELOI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSIELOI.FormattingEnabled = true;
            this.cboSPSIELOI.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboSPSIELOI.Location = new System.Drawing.Point(321, 203);
            this.cboSPSIELOI.Name = "cboSPSIELOI";
            this.cboSPSIELOI.Size = new System.Drawing.Size(136, 21);
            this.cboSPSIELOI.TabIndex = 276;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label67.Location = new System.Drawing.Point(27, 204);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(274, 17);
            this.label67.TabIndex = 277;
            this.label67.Text = "Show Product SerialNo. in Each Line";
            // 
            // cboSiteDetail
            // 
            this.cboSiteDetail.AccessibleDescription = "";
            this.cboSiteDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSiteDetail.FormattingEnabled = true;
            this.cboSiteDetail.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboSiteDetail.Location = new System.Drawing.Point(321, 102);
            this.cboSiteDetail.Name = "cboSiteDetail";
            this.cboSiteDetail.Size = new System.Drawing.Size(136, 21);
            this.cboSiteDetail.TabIndex = 274;
            // 
            // Label33
            // 
            this.Label33.AutoSize = true;
            this.Label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label33.Location = new System.Drawing.Point(169, 103);
            this.Label33.Name = "Label33";
            this.Label33.Size = new System.Drawing.Size(126, 17);
            this.Label33.TabIndex = 275;
            this.Label33.Text = "Show Site Detail";
            // 
            // cboCOQDetail
            // 
            this.cboCOQDetail.AccessibleDescription = "";
            this.cboCOQDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCOQDetail.FormattingEnabled = true;
            this.cboCOQDetail.Items.AddRange(new object[] {
            "None",
            "Challan",
            "PO",
            "Quot",
            "Challan+PO",
            "Challan+Quote",
            "Challan+PO+Quot",
            "PO+Quot"});
            this.cboCOQDetail.Location = new System.Drawing.Point(321, 79);
            this.cboCOQDetail.Name = "cboCOQDetail";
            this.cboCOQDetail.Size = new System.Drawing.Size(136, 21);
            this.cboCOQDetail.TabIndex = 272;
            // 
            // Label29
            // 
            this.Label29.AutoSize = true;
            this.Label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label29.Location = new System.Drawing.Point(169, 80);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(132, 17);
            this.Label29.TabIndex = 273;
            this.Label29.Text = "Show COQ Detail";
            // 
            // cboShowCashColl
            // 
            this.cboShowCashColl.AccessibleDescription = "";
            this.cboShowCashColl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShowCashColl.FormattingEnabled = true;
            this.cboShowCashColl.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboShowCashColl.Location = new System.Drawing.Point(321, 351);
            this.cboShowCashColl.Name = "cboShowCashColl";
            this.cboShowCashColl.Size = new System.Drawing.Size(136, 21);
            this.cboShowCashColl.TabIndex = 16;
            // 
            // Label24
            // 
            this.Label24.AutoSize = true;
            this.Label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label24.Location = new System.Drawing.Point(91, 352);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(210, 17);
            this.Label24.TabIndex = 269;
            this.Label24.Text = "Show Cash Collection Detail";
            // 
            // cboSSTIELOI
            // 
            this.cboSSTIELOI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSSTIELOI.FormattingEnabled = true;
            this.cboSSTIELOI.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboSSTIELOI.Location = new System.Drawing.Point(321, 249);
            this.cboSSTIELOI.Name = "cboSSTIELOI";
            this.cboSSTIELOI.Size = new System.Drawing.Size(136, 21);
            this.cboSSTIELOI.TabIndex = 10;
            // 
            // lblShowSTInEachLine
            // 
            this.lblShowSTInEachLine.AutoSize = true;
            this.lblShowSTInEachLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblShowSTInEachLine.Location = new System.Drawing.Point(135, 250);
            this.lblShowSTInEachLine.Name = "lblShowSTInEachLine";
            this.lblShowSTInEachLine.Size = new System.Drawing.Size(166, 17);
            this.lblShowSTInEachLine.TabIndex = 267;
            this.lblShowSTInEachLine.Text = "Show ST in Each Line";
            // 
            // cboShowDiscount
            // 
            this.cboShowDiscount.AccessibleDescription = "";
            this.cboShowDiscount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShowDiscount.FormattingEnabled = true;
            this.cboShowDiscount.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboShowDiscount.Location = new System.Drawing.Point(321, 282);
            this.cboShowDiscount.Name = "cboShowDiscount";
            this.cboShowDiscount.Size = new System.Drawing.Size(136, 21);
            this.cboShowDiscount.TabIndex = 13;
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label22.Location = new System.Drawing.Point(187, 283);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(114, 17);
            this.Label22.TabIndex = 265;
            this.Label22.Text = "Show Discount";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.Label11.Location = new System.Drawing.Point(4, 158);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(55, 17);
            this.Label11.TabIndex = 257;
            this.Label11.Text = "Middle";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.Label10.Location = new System.Drawing.Point(4, 11);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(36, 17);
            this.Label10.TabIndex = 256;
            this.Label10.Text = "Top";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.Label9.Location = new System.Drawing.Point(4, 283);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(55, 17);
            this.Label9.TabIndex = 255;
            this.Label9.Text = "Footer";
            // 
            // cboShowBankColl
            // 
            this.cboShowBankColl.AccessibleDescription = "";
            this.cboShowBankColl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShowBankColl.FormattingEnabled = true;
            this.cboShowBankColl.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboShowBankColl.Location = new System.Drawing.Point(321, 328);
            this.cboShowBankColl.Name = "cboShowBankColl";
            this.cboShowBankColl.Size = new System.Drawing.Size(136, 21);
            this.cboShowBankColl.TabIndex = 15;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label7.Location = new System.Drawing.Point(102, 329);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(199, 17);
            this.Label7.TabIndex = 254;
            this.Label7.Text = "Show Bank Collection Box ";
            // 
            // cboShowAdvBal
            // 
            this.cboShowAdvBal.AccessibleDescription = "";
            this.cboShowAdvBal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShowAdvBal.FormattingEnabled = true;
            this.cboShowAdvBal.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboShowAdvBal.Location = new System.Drawing.Point(321, 305);
            this.cboShowAdvBal.Name = "cboShowAdvBal";
            this.cboShowAdvBal.Size = new System.Drawing.Size(136, 21);
            this.cboShowAdvBal.TabIndex = 14;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label3.Location = new System.Drawing.Point(101, 306);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(200, 17);
            this.Label3.TabIndex = 252;
            this.Label3.Text = "Show Adance and Balance";
            // 
            // cboSITDInInv
            // 
            this.cboSITDInInv.AccessibleDescription = "";
            this.cboSITDInInv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSITDInInv.FormattingEnabled = true;
            this.cboSITDInInv.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboSITDInInv.Location = new System.Drawing.Point(321, 10);
            this.cboSITDInInv.Name = "cboSITDInInv";
            this.cboSITDInInv.Size = new System.Drawing.Size(136, 21);
            this.cboSITDInInv.TabIndex = 5;
            // 
            // Label44
            // 
            this.Label44.AutoSize = true;
            this.Label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label44.Location = new System.Drawing.Point(111, 11);
            this.Label44.Name = "Label44";
            this.Label44.Size = new System.Drawing.Size(190, 17);
            this.Label44.TabIndex = 248;
            this.Label44.Text = "Show Invoice Type Detail";
            // 
            // cboSRDInInv
            // 
            this.cboSRDInInv.AccessibleDescription = "";
            this.cboSRDInInv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSRDInInv.FormattingEnabled = true;
            this.cboSRDInInv.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboSRDInInv.Location = new System.Drawing.Point(321, 56);
            this.cboSRDInInv.Name = "cboSRDInInv";
            this.cboSRDInInv.Size = new System.Drawing.Size(136, 21);
            this.cboSRDInInv.TabIndex = 7;
            // 
            // Label43
            // 
            this.Label43.AutoSize = true;
            this.Label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label43.Location = new System.Drawing.Point(178, 57);
            this.Label43.Name = "Label43";
            this.Label43.Size = new System.Drawing.Size(123, 17);
            this.Label43.TabIndex = 246;
            this.Label43.Text = "Show Ref Detail";
            // 
            // cboSTAXIELOI
            // 
            this.cboSTAXIELOI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSTAXIELOI.FormattingEnabled = true;
            this.cboSTAXIELOI.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboSTAXIELOI.Location = new System.Drawing.Point(321, 180);
            this.cboSTAXIELOI.Name = "cboSTAXIELOI";
            this.cboSTAXIELOI.Size = new System.Drawing.Size(136, 21);
            this.cboSTAXIELOI.TabIndex = 9;
            // 
            // lblShowTAXInEachLine
            // 
            this.lblShowTAXInEachLine.AutoSize = true;
            this.lblShowTAXInEachLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblShowTAXInEachLine.Location = new System.Drawing.Point(125, 181);
            this.lblShowTAXInEachLine.Name = "lblShowTAXInEachLine";
            this.lblShowTAXInEachLine.Size = new System.Drawing.Size(176, 17);
            this.lblShowTAXInEachLine.TabIndex = 238;
            this.lblShowTAXInEachLine.Text = "Show TAX in Each Line";
            // 
            // cboSTrDInInv
            // 
            this.cboSTrDInInv.AccessibleDescription = "";
            this.cboSTrDInInv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSTrDInInv.FormattingEnabled = true;
            this.cboSTrDInInv.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboSTrDInInv.Location = new System.Drawing.Point(321, 33);
            this.cboSTrDInInv.Name = "cboSTrDInInv";
            this.cboSTrDInInv.Size = new System.Drawing.Size(136, 21);
            this.cboSTrDInInv.TabIndex = 6;
            // 
            // Label34
            // 
            this.Label34.AutoSize = true;
            this.Label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label34.Location = new System.Drawing.Point(117, 34);
            this.Label34.Name = "Label34";
            this.Label34.Size = new System.Drawing.Size(184, 17);
            this.Label34.TabIndex = 229;
            this.Label34.Text = "Show Transporter Detail";
            // 
            // cboSDISInInv
            // 
            this.cboSDISInInv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSDISInInv.FormattingEnabled = true;
            this.cboSDISInInv.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboSDISInInv.Location = new System.Drawing.Point(321, 157);
            this.cboSDISInInv.Name = "cboSDISInInv";
            this.cboSDISInInv.Size = new System.Drawing.Size(136, 21);
            this.cboSDISInInv.TabIndex = 8;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label6.Location = new System.Drawing.Point(92, 158);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(209, 17);
            this.Label6.TabIndex = 226;
            this.Label6.Text = "Show Discount in Each Line";
            // 
            // tpgSMS
            // 
            this.tpgSMS.Controls.Add(this.grbxpSMS);
            this.tpgSMS.Location = new System.Drawing.Point(4, 22);
            this.tpgSMS.Name = "tpgSMS";
            this.tpgSMS.Size = new System.Drawing.Size(822, 449);
            this.tpgSMS.TabIndex = 4;
            this.tpgSMS.Text = "SMS";
            this.tpgSMS.UseVisualStyleBackColor = true;
            // 
            // grbxpSMS
            // 
            this.grbxpSMS.Controls.Add(this.grpbxSMSDet);
            this.grbxpSMS.Controls.Add(this.Label53);
            this.grbxpSMS.Controls.Add(this.cbxSMS);
            this.grbxpSMS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbxpSMS.Location = new System.Drawing.Point(11, 3);
            this.grbxpSMS.Name = "grbxpSMS";
            this.grbxpSMS.Size = new System.Drawing.Size(606, 370);
            this.grbxpSMS.TabIndex = 115;
            this.grbxpSMS.TabStop = false;
            // 
            // grpbxSMSDet
            // 
            this.grpbxSMSDet.Controls.Add(this.tbxSMSUID);
            this.grpbxSMSDet.Controls.Add(this.Label52);
            this.grpbxSMSDet.Controls.Add(this.tbxSENDERID);
            this.grpbxSMSDet.Controls.Add(this.Label51);
            this.grpbxSMSDet.Controls.Add(this.tbxSMSPWD);
            this.grpbxSMSDet.Controls.Add(this.Label50);
            this.grpbxSMSDet.Controls.Add(this.tbxShortMsg);
            this.grpbxSMSDet.Controls.Add(this.tbxSMSURL);
            this.grpbxSMSDet.Controls.Add(this.Label48);
            this.grpbxSMSDet.Controls.Add(this.Label49);
            this.grpbxSMSDet.Location = new System.Drawing.Point(16, 51);
            this.grpbxSMSDet.Name = "grpbxSMSDet";
            this.grpbxSMSDet.Size = new System.Drawing.Size(569, 313);
            this.grpbxSMSDet.TabIndex = 116;
            this.grpbxSMSDet.TabStop = false;
            this.grpbxSMSDet.Text = "SMS Detail";
            this.grpbxSMSDet.Visible = false;
            // 
            // tbxSMSUID
            // 
            this.tbxSMSUID.BackColor = System.Drawing.SystemColors.Window;
            this.tbxSMSUID.Location = new System.Drawing.Point(94, 17);
            this.tbxSMSUID.Name = "tbxSMSUID";
            this.tbxSMSUID.Size = new System.Drawing.Size(464, 23);
            this.tbxSMSUID.TabIndex = 284;
            // 
            // Label52
            // 
            this.Label52.AutoSize = true;
            this.Label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label52.Location = new System.Drawing.Point(7, 17);
            this.Label52.Name = "Label52";
            this.Label52.Size = new System.Drawing.Size(62, 17);
            this.Label52.TabIndex = 283;
            this.Label52.Text = "User ID";
            // 
            // tbxSENDERID
            // 
            this.tbxSENDERID.BackColor = System.Drawing.SystemColors.Window;
            this.tbxSENDERID.Location = new System.Drawing.Point(93, 84);
            this.tbxSENDERID.Name = "tbxSENDERID";
            this.tbxSENDERID.Size = new System.Drawing.Size(466, 23);
            this.tbxSENDERID.TabIndex = 282;
            // 
            // Label51
            // 
            this.Label51.AutoSize = true;
            this.Label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label51.Location = new System.Drawing.Point(7, 84);
            this.Label51.Name = "Label51";
            this.Label51.Size = new System.Drawing.Size(78, 17);
            this.Label51.TabIndex = 281;
            this.Label51.Text = "Sender Id";
            // 
            // tbxSMSPWD
            // 
            this.tbxSMSPWD.BackColor = System.Drawing.SystemColors.Window;
            this.tbxSMSPWD.Location = new System.Drawing.Point(92, 51);
            this.tbxSMSPWD.Name = "tbxSMSPWD";
            this.tbxSMSPWD.Size = new System.Drawing.Size(467, 23);
            this.tbxSMSPWD.TabIndex = 280;
            // 
            // Label50
            // 
            this.Label50.AutoSize = true;
            this.Label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label50.Location = new System.Drawing.Point(7, 51);
            this.Label50.Name = "Label50";
            this.Label50.Size = new System.Drawing.Size(77, 17);
            this.Label50.TabIndex = 279;
            this.Label50.Text = "Password";
            // 
            // tbxShortMsg
            // 
            this.tbxShortMsg.Location = new System.Drawing.Point(92, 148);
            this.tbxShortMsg.Multiline = true;
            this.tbxShortMsg.Name = "tbxShortMsg";
            this.tbxShortMsg.Size = new System.Drawing.Size(466, 159);
            this.tbxShortMsg.TabIndex = 278;
            // 
            // tbxSMSURL
            // 
            this.tbxSMSURL.BackColor = System.Drawing.SystemColors.Window;
            this.tbxSMSURL.Location = new System.Drawing.Point(91, 117);
            this.tbxSMSURL.Name = "tbxSMSURL";
            this.tbxSMSURL.Size = new System.Drawing.Size(467, 23);
            this.tbxSMSURL.TabIndex = 277;
            // 
            // Label48
            // 
            this.Label48.AutoSize = true;
            this.Label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label48.Location = new System.Drawing.Point(7, 163);
            this.Label48.Name = "Label48";
            this.Label48.Size = new System.Drawing.Size(73, 17);
            this.Label48.TabIndex = 276;
            this.Label48.Text = "Msg Text";
            // 
            // Label49
            // 
            this.Label49.AutoSize = true;
            this.Label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label49.Location = new System.Drawing.Point(7, 117);
            this.Label49.Name = "Label49";
            this.Label49.Size = new System.Drawing.Size(39, 17);
            this.Label49.TabIndex = 275;
            this.Label49.Text = "URL";
            // 
            // Label53
            // 
            this.Label53.AutoSize = true;
            this.Label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label53.Location = new System.Drawing.Point(25, 23);
            this.Label53.Name = "Label53";
            this.Label53.Size = new System.Drawing.Size(45, 17);
            this.Label53.TabIndex = 284;
            this.Label53.Text = "SMS ";
            // 
            // cbxSMS
            // 
            this.cbxSMS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.cbxSMS.FormattingEnabled = true;
            this.cbxSMS.Items.AddRange(new object[] {
            "No Send",
            "When Add",
            "When Update",
            "When Delete",
            "When Save",
            "When Print"});
            this.cbxSMS.Location = new System.Drawing.Point(100, 21);
            this.cbxSMS.Name = "cbxSMS";
            this.cbxSMS.Size = new System.Drawing.Size(133, 24);
            this.cbxSMS.TabIndex = 258;
            // 
            // Email
            // 
            this.Email.Controls.Add(this.grpbxEmailDet);
            this.Email.Location = new System.Drawing.Point(4, 22);
            this.Email.Name = "Email";
            this.Email.Padding = new System.Windows.Forms.Padding(3);
            this.Email.Size = new System.Drawing.Size(822, 449);
            this.Email.TabIndex = 1;
            this.Email.Text = "E-Mail";
            this.Email.UseVisualStyleBackColor = true;
            // 
            // grpbxEmailDet
            // 
            this.grpbxEmailDet.Controls.Add(this.label72);
            this.grpbxEmailDet.Controls.Add(this.cboIsMailHTML);
            this.grpbxEmailDet.Controls.Add(this.tbxMailSubject);
            this.grpbxEmailDet.Controls.Add(this.label71);
            this.grpbxEmailDet.Controls.Add(this.tbxEmailBody);
            this.grpbxEmailDet.Controls.Add(this.label74);
            this.grpbxEmailDet.Location = new System.Drawing.Point(9, 8);
            this.grpbxEmailDet.Name = "grpbxEmailDet";
            this.grpbxEmailDet.Size = new System.Drawing.Size(771, 374);
            this.grpbxEmailDet.TabIndex = 117;
            this.grpbxEmailDet.TabStop = false;
            this.grpbxEmailDet.Text = "Email Detail";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label72.Location = new System.Drawing.Point(7, 25);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(67, 17);
            this.label72.TabIndex = 286;
            this.label72.Text = "Is HTML";
            // 
            // cboIsMailHTML
            // 
            this.cboIsMailHTML.AccessibleDescription = "";
            this.cboIsMailHTML.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboIsMailHTML.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIsMailHTML.FormattingEnabled = true;
            this.cboIsMailHTML.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboIsMailHTML.Location = new System.Drawing.Point(88, 24);
            this.cboIsMailHTML.Name = "cboIsMailHTML";
            this.cboIsMailHTML.Size = new System.Drawing.Size(112, 21);
            this.cboIsMailHTML.TabIndex = 285;
            // 
            // tbxMailSubject
            // 
            this.tbxMailSubject.BackColor = System.Drawing.SystemColors.Window;
            this.tbxMailSubject.Location = new System.Drawing.Point(88, 63);
            this.tbxMailSubject.Name = "tbxMailSubject";
            this.tbxMailSubject.Size = new System.Drawing.Size(655, 20);
            this.tbxMailSubject.TabIndex = 284;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label71.Location = new System.Drawing.Point(7, 63);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(62, 17);
            this.label71.TabIndex = 283;
            this.label71.Text = "Subject";
            // 
            // tbxEmailBody
            // 
            this.tbxEmailBody.Location = new System.Drawing.Point(88, 86);
            this.tbxEmailBody.Multiline = true;
            this.tbxEmailBody.Name = "tbxEmailBody";
            this.tbxEmailBody.Size = new System.Drawing.Size(655, 282);
            this.tbxEmailBody.TabIndex = 278;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label74.Location = new System.Drawing.Point(7, 87);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(73, 17);
            this.label74.TabIndex = 276;
            this.label74.Text = "Msg Text";
            // 
            // Print
            // 
            this.Print.Controls.Add(this.grpbxPrint);
            this.Print.Location = new System.Drawing.Point(4, 22);
            this.Print.Name = "Print";
            this.Print.Padding = new System.Windows.Forms.Padding(3);
            this.Print.Size = new System.Drawing.Size(822, 449);
            this.Print.TabIndex = 5;
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = true;
            // 
            // grpbxPrint
            // 
            this.grpbxPrint.Controls.Add(this.grpbxChequePrinting);
            this.grpbxPrint.Controls.Add(this.label63);
            this.grpbxPrint.Controls.Add(this.cboDefaultprt);
            this.grpbxPrint.Controls.Add(this.Label28);
            this.grpbxPrint.Controls.Add(this.cboPrintStyle);
            this.grpbxPrint.Location = new System.Drawing.Point(11, 8);
            this.grpbxPrint.Name = "grpbxPrint";
            this.grpbxPrint.Size = new System.Drawing.Size(607, 360);
            this.grpbxPrint.TabIndex = 231;
            this.grpbxPrint.TabStop = false;
            // 
            // grpbxChequePrinting
            // 
            this.grpbxChequePrinting.Controls.Add(this.label83);
            this.grpbxChequePrinting.Controls.Add(this.cboDefChequePrint);
            this.grpbxChequePrinting.Location = new System.Drawing.Point(10, 105);
            this.grpbxChequePrinting.Name = "grpbxChequePrinting";
            this.grpbxChequePrinting.Size = new System.Drawing.Size(586, 100);
            this.grpbxChequePrinting.TabIndex = 230;
            this.grpbxChequePrinting.TabStop = false;
            this.grpbxChequePrinting.Text = "Cheque Printing";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label83.Location = new System.Drawing.Point(3, 41);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(118, 17);
            this.label83.TabIndex = 230;
            this.label83.Text = "Default Option ";
            // 
            // cboDefChequePrint
            // 
            this.cboDefChequePrint.AccessibleDescription = "";
            this.cboDefChequePrint.FormattingEnabled = true;
            this.cboDefChequePrint.Items.AddRange(new object[] {
            "Invoice-1",
            "Invoice-2",
            "Invoice-3",
            "Invoice-4",
            "Challan - I",
            "DMP20Col-I",
            "DMP40Col-I",
            "Others"});
            this.cboDefChequePrint.Location = new System.Drawing.Point(135, 40);
            this.cboDefChequePrint.Name = "cboDefChequePrint";
            this.cboDefChequePrint.Size = new System.Drawing.Size(432, 21);
            this.cboDefChequePrint.TabIndex = 231;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label63.Location = new System.Drawing.Point(12, 60);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(118, 17);
            this.label63.TabIndex = 228;
            this.label63.Text = "Default Option ";
            // 
            // cboDefaultprt
            // 
            this.cboDefaultprt.AccessibleDescription = "";
            this.cboDefaultprt.FormattingEnabled = true;
            this.cboDefaultprt.Location = new System.Drawing.Point(144, 59);
            this.cboDefaultprt.Name = "cboDefaultprt";
            this.cboDefaultprt.Size = new System.Drawing.Size(432, 21);
            this.cboDefaultprt.TabIndex = 229;
            // 
            // Label28
            // 
            this.Label28.AutoSize = true;
            this.Label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label28.Location = new System.Drawing.Point(12, 27);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(100, 17);
            this.Label28.TabIndex = 226;
            this.Label28.Text = "Print Option ";
            // 
            // cboPrintStyle
            // 
            this.cboPrintStyle.AccessibleDescription = "";
            this.cboPrintStyle.FormattingEnabled = true;
            this.cboPrintStyle.Items.AddRange(new object[] {
            "Invoice-1",
            "Invoice-2",
            "Invoice-3",
            "Invoice-4",
            "Challan - I",
            "DMP20Col-I",
            "DMP40Col-I",
            "Others"});
            this.cboPrintStyle.Location = new System.Drawing.Point(144, 26);
            this.cboPrintStyle.Name = "cboPrintStyle";
            this.cboPrintStyle.Size = new System.Drawing.Size(432, 21);
            this.cboPrintStyle.TabIndex = 227;
            this.cboPrintStyle.SelectedIndexChanged += new System.EventHandler(this.cboPrintStyle_SelectedIndexChanged);
            // 
            // tbpReports
            // 
            this.tbpReports.Controls.Add(this.cboRepShowRef);
            this.tbpReports.Controls.Add(this.label40);
            this.tbpReports.Location = new System.Drawing.Point(4, 22);
            this.tbpReports.Name = "tbpReports";
            this.tbpReports.Size = new System.Drawing.Size(822, 449);
            this.tbpReports.TabIndex = 6;
            this.tbpReports.Text = "Reports";
            this.tbpReports.UseVisualStyleBackColor = true;
            // 
            // cboRepShowRef
            // 
            this.cboRepShowRef.AccessibleDescription = "";
            this.cboRepShowRef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRepShowRef.FormattingEnabled = true;
            this.cboRepShowRef.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cboRepShowRef.Location = new System.Drawing.Point(227, 26);
            this.cboRepShowRef.Name = "cboRepShowRef";
            this.cboRepShowRef.Size = new System.Drawing.Size(73, 21);
            this.cboRepShowRef.TabIndex = 230;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label40.Location = new System.Drawing.Point(21, 27);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(199, 17);
            this.label40.TabIndex = 231;
            this.label40.Text = "Show Reference Vouchers";
            // 
            // Label25
            // 
            this.Label25.AutoSize = true;
            this.Label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label25.Location = new System.Drawing.Point(442, 20);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(47, 17);
            this.Label25.TabIndex = 224;
            this.Label25.Text = "Mode";
            // 
            // CboVouchMode
            // 
            this.CboVouchMode.AccessibleDescription = "";
            this.CboVouchMode.FormattingEnabled = true;
            this.CboVouchMode.Items.AddRange(new object[] {
            "TIN-Tax Invoice",
            "RIN-Retail Invoice",
            "JWK-Job Work"});
            this.CboVouchMode.Location = new System.Drawing.Point(497, 17);
            this.CboVouchMode.Name = "CboVouchMode";
            this.CboVouchMode.Size = new System.Drawing.Size(112, 21);
            this.CboVouchMode.TabIndex = 2;
            this.CboVouchMode.Visible = false;
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label14.Location = new System.Drawing.Point(254, 20);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(49, 17);
            this.Label14.TabIndex = 214;
            this.Label14.Text = " Type";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label2.Location = new System.Drawing.Point(30, 23);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(45, 17);
            this.Label2.TabIndex = 212;
            this.Label2.Text = "Code";
            // 
            // cboVouchType
            // 
            this.cboVouchType.AccessibleDescription = "";
            this.cboVouchType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboVouchType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVouchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVouchType.FormattingEnabled = true;
            this.cboVouchType.Items.AddRange(new object[] {
            "JRV - Journal",
            "CASR - Cash Receipt",
            "CASP - Cash Payment",
            "BANR - Bank Receipt",
            "BANP - Bank Payment",
            "CON - Contra",
            "QUO - Quotration",
            "ORD - Order",
            "SAL - Sale",
            "SRE - Sale Return",
            "PUR - Purchase ",
            "PRE - Purchase Return",
            "EST - Estimate"});
            this.cboVouchType.Location = new System.Drawing.Point(313, 19);
            this.cboVouchType.Name = "cboVouchType";
            this.cboVouchType.Size = new System.Drawing.Size(112, 21);
            this.cboVouchType.TabIndex = 1;
            this.cboVouchType.SelectedIndexChanged += new System.EventHandler(this.cboVouchType_SelectedIndexChanged);
            // 
            // tbxVoucherCode
            // 
            this.tbxVoucherCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxVoucherCode.Location = new System.Drawing.Point(112, 20);
            this.tbxVoucherCode.MaxLength = 4;
            this.tbxVoucherCode.Name = "tbxVoucherCode";
            this.tbxVoucherCode.Size = new System.Drawing.Size(71, 23);
            this.tbxVoucherCode.TabIndex = 0;
            // 
            // tbxVouchersName
            // 
            this.tbxVouchersName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxVouchersName.Location = new System.Drawing.Point(112, 46);
            this.tbxVouchersName.Name = "tbxVouchersName";
            this.tbxVouchersName.Size = new System.Drawing.Size(497, 23);
            this.tbxVouchersName.TabIndex = 3;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label8.Location = new System.Drawing.Point(26, 49);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(49, 17);
            this.Label8.TabIndex = 209;
            this.Label8.Text = "Name";
            // 
            // ChbxPreVal
            // 
            this.ChbxPreVal.AutoSize = true;
            this.ChbxPreVal.Location = new System.Drawing.Point(393, -1);
            this.ChbxPreVal.Name = "ChbxPreVal";
            this.ChbxPreVal.Size = new System.Drawing.Size(103, 17);
            this.ChbxPreVal.TabIndex = 4;
            this.ChbxPreVal.Text = "Preserve Values";
            this.ChbxPreVal.UseVisualStyleBackColor = true;
            this.ChbxPreVal.Visible = false;
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label19.Location = new System.Drawing.Point(265, -2);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(87, 13);
            this.Label19.TabIndex = 192;
            this.Label19.Text = "Replicated -> ";
            // 
            // lblIsReplicated
            // 
            this.lblIsReplicated.AutoSize = true;
            this.lblIsReplicated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsReplicated.Location = new System.Drawing.Point(358, -2);
            this.lblIsReplicated.Name = "lblIsReplicated";
            this.lblIsReplicated.Size = new System.Drawing.Size(23, 13);
            this.lblIsReplicated.TabIndex = 191;
            this.lblIsReplicated.Text = "No";
            // 
            // grpbxProcess
            // 
            this.grpbxProcess.Controls.Add(this.lblProcStatus);
            this.grpbxProcess.Controls.Add(this.lblStatus);
            this.grpbxProcess.Controls.Add(this.prbarScanning);
            this.grpbxProcess.Location = new System.Drawing.Point(191, 178);
            this.grpbxProcess.Name = "grpbxProcess";
            this.grpbxProcess.Size = new System.Drawing.Size(355, 177);
            this.grpbxProcess.TabIndex = 230;
            this.grpbxProcess.TabStop = false;
            this.grpbxProcess.Text = "Voucher Process";
            this.grpbxProcess.Visible = false;
            // 
            // lblProcStatus
            // 
            this.lblProcStatus.AutoSize = true;
            this.lblProcStatus.Location = new System.Drawing.Point(9, 127);
            this.lblProcStatus.Name = "lblProcStatus";
            this.lblProcStatus.Size = new System.Drawing.Size(0, 13);
            this.lblProcStatus.TabIndex = 268;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(21, 128);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(10, 13);
            this.lblStatus.TabIndex = 237;
            this.lblStatus.Text = " ";
            // 
            // prbarScanning
            // 
            this.prbarScanning.Location = new System.Drawing.Point(6, 144);
            this.prbarScanning.Name = "prbarScanning";
            this.prbarScanning.Size = new System.Drawing.Size(340, 16);
            this.prbarScanning.TabIndex = 266;
            // 
            // grpbxDeleteVouchers
            // 
            this.grpbxDeleteVouchers.Controls.Add(this.dtpVNFrom);
            this.grpbxDeleteVouchers.Controls.Add(this.Label12);
            this.grpbxDeleteVouchers.Controls.Add(this.btnStartDelete);
            this.grpbxDeleteVouchers.Controls.Add(this.nudVNFrom);
            this.grpbxDeleteVouchers.Controls.Add(this.nudVNTo);
            this.grpbxDeleteVouchers.Controls.Add(this.dtpVNTo);
            this.grpbxDeleteVouchers.Controls.Add(this.Label30);
            this.grpbxDeleteVouchers.Location = new System.Drawing.Point(407, 93);
            this.grpbxDeleteVouchers.Name = "grpbxDeleteVouchers";
            this.grpbxDeleteVouchers.Size = new System.Drawing.Size(340, 101);
            this.grpbxDeleteVouchers.TabIndex = 267;
            this.grpbxDeleteVouchers.TabStop = false;
            this.grpbxDeleteVouchers.Text = "Delete Vouchers";
            this.grpbxDeleteVouchers.Visible = false;
            // 
            // dtpVNFrom
            // 
            this.dtpVNFrom.Location = new System.Drawing.Point(86, 47);
            this.dtpVNFrom.Name = "dtpVNFrom";
            this.dtpVNFrom.Size = new System.Drawing.Size(121, 20);
            this.dtpVNFrom.TabIndex = 234;
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label12.Location = new System.Drawing.Point(12, 23);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(64, 17);
            this.Label12.TabIndex = 216;
            this.Label12.Text = "Number";
            // 
            // btnStartDelete
            // 
            this.btnStartDelete.Location = new System.Drawing.Point(253, 70);
            this.btnStartDelete.Name = "btnStartDelete";
            this.btnStartDelete.Size = new System.Drawing.Size(75, 23);
            this.btnStartDelete.TabIndex = 236;
            this.btnStartDelete.Text = "Delete";
            this.btnStartDelete.UseVisualStyleBackColor = true;
            this.btnStartDelete.Click += new System.EventHandler(this.btnStartDelete_Click);
            // 
            // nudVNFrom
            // 
            this.nudVNFrom.Location = new System.Drawing.Point(86, 23);
            this.nudVNFrom.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudVNFrom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudVNFrom.Name = "nudVNFrom";
            this.nudVNFrom.Size = new System.Drawing.Size(53, 20);
            this.nudVNFrom.TabIndex = 231;
            this.nudVNFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudVNFrom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudVNTo
            // 
            this.nudVNTo.Location = new System.Drawing.Point(211, 23);
            this.nudVNTo.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudVNTo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudVNTo.Name = "nudVNTo";
            this.nudVNTo.Size = new System.Drawing.Size(53, 20);
            this.nudVNTo.TabIndex = 232;
            this.nudVNTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudVNTo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dtpVNTo
            // 
            this.dtpVNTo.Location = new System.Drawing.Point(213, 47);
            this.dtpVNTo.Name = "dtpVNTo";
            this.dtpVNTo.Size = new System.Drawing.Size(121, 20);
            this.dtpVNTo.TabIndex = 235;
            // 
            // Label30
            // 
            this.Label30.AutoSize = true;
            this.Label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label30.Location = new System.Drawing.Point(12, 47);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(42, 17);
            this.Label30.TabIndex = 233;
            this.Label30.Text = "Date";
            // 
            // grpVoucherSerial
            // 
            this.grpVoucherSerial.Controls.Add(this.btnVchSerialOk);
            this.grpVoucherSerial.Controls.Add(this.btnVchSerialCancel);
            this.grpVoucherSerial.Controls.Add(this.dgvVoucherSerial);
            this.grpVoucherSerial.Location = new System.Drawing.Point(371, 86);
            this.grpVoucherSerial.Name = "grpVoucherSerial";
            this.grpVoucherSerial.Size = new System.Drawing.Size(289, 326);
            this.grpVoucherSerial.TabIndex = 231;
            this.grpVoucherSerial.TabStop = false;
            this.grpVoucherSerial.Text = "Rearrange Vouchers";
            this.grpVoucherSerial.Visible = false;
            // 
            // btnVchSerialOk
            // 
            this.btnVchSerialOk.Location = new System.Drawing.Point(209, 301);
            this.btnVchSerialOk.Name = "btnVchSerialOk";
            this.btnVchSerialOk.Size = new System.Drawing.Size(75, 22);
            this.btnVchSerialOk.TabIndex = 2;
            this.btnVchSerialOk.Text = "Ok";
            this.btnVchSerialOk.UseVisualStyleBackColor = true;
            this.btnVchSerialOk.Click += new System.EventHandler(this.btnVchSerialOk_Click);
            // 
            // btnVchSerialCancel
            // 
            this.btnVchSerialCancel.Location = new System.Drawing.Point(128, 301);
            this.btnVchSerialCancel.Name = "btnVchSerialCancel";
            this.btnVchSerialCancel.Size = new System.Drawing.Size(75, 22);
            this.btnVchSerialCancel.TabIndex = 1;
            this.btnVchSerialCancel.Text = "Cancel";
            this.btnVchSerialCancel.UseVisualStyleBackColor = true;
            this.btnVchSerialCancel.Click += new System.EventHandler(this.btnVchSerialCancel_Click);
            // 
            // dgvVoucherSerial
            // 
            this.dgvVoucherSerial.AllowUserToAddRows = false;
            this.dgvVoucherSerial.AllowUserToDeleteRows = false;
            this.dgvVoucherSerial.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvVoucherSerial.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvVoucherSerial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVoucherSerial.Location = new System.Drawing.Point(4, 19);
            this.dgvVoucherSerial.Name = "dgvVoucherSerial";
            this.dgvVoucherSerial.RowHeadersVisible = false;
            this.dgvVoucherSerial.Size = new System.Drawing.Size(280, 279);
            this.dgvVoucherSerial.TabIndex = 0;
            // 
            // btnTSMF
            // 
            this.btnTSMF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMF.Name = "btnTSMF";
            this.btnTSMF.Size = new System.Drawing.Size(105, 19);
            this.btnTSMF.Text = "First";
            this.btnTSMF.ToolTipText = " ";
            this.btnTSMF.Click += new System.EventHandler(this.btnTSMF_Click);
            // 
            // ToolStripSeparator12
            // 
            this.ToolStripSeparator12.Name = "ToolStripSeparator12";
            this.ToolStripSeparator12.Size = new System.Drawing.Size(105, 6);
            // 
            // ToolStripSeparator6
            // 
            this.ToolStripSeparator6.Name = "ToolStripSeparator6";
            this.ToolStripSeparator6.Size = new System.Drawing.Size(105, 6);
            // 
            // btnTSMP
            // 
            this.btnTSMP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMP.Name = "btnTSMP";
            this.btnTSMP.Size = new System.Drawing.Size(105, 19);
            this.btnTSMP.Text = "Prev (F6)";
            this.btnTSMP.ToolTipText = " ";
            this.btnTSMP.Click += new System.EventHandler(this.btnTSMP_Click);
            // 
            // ToolStripSeparator9
            // 
            this.ToolStripSeparator9.Name = "ToolStripSeparator9";
            this.ToolStripSeparator9.Size = new System.Drawing.Size(105, 6);
            // 
            // btnTSSave
            // 
            this.btnTSSave.Image = ((System.Drawing.Image)(resources.GetObject("btnTSSave.Image")));
            this.btnTSSave.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnTSSave.Name = "btnTSSave";
            this.btnTSSave.Size = new System.Drawing.Size(105, 20);
            this.btnTSSave.Text = "&Save (F10)";
            this.btnTSSave.ToolTipText = " ";
            this.btnTSSave.Click += new System.EventHandler(this.btnTSSave_Click);
            // 
            // btnTSDelete
            // 
            this.btnTSDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSDelete.Name = "btnTSDelete";
            this.btnTSDelete.Size = new System.Drawing.Size(105, 19);
            this.btnTSDelete.Text = "&Delete (F9)";
            this.btnTSDelete.ToolTipText = " ";
            this.btnTSDelete.Click += new System.EventHandler(this.btnTSDelete_Click);
            // 
            // ToolStripSeparator13
            // 
            this.ToolStripSeparator13.Name = "ToolStripSeparator13";
            this.ToolStripSeparator13.Size = new System.Drawing.Size(105, 6);
            // 
            // ToolStripSeparator11
            // 
            this.ToolStripSeparator11.Name = "ToolStripSeparator11";
            this.ToolStripSeparator11.Size = new System.Drawing.Size(105, 6);
            // 
            // btnTSMN
            // 
            this.btnTSMN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMN.Name = "btnTSMN";
            this.btnTSMN.Size = new System.Drawing.Size(105, 19);
            this.btnTSMN.Text = "Next  (F7)";
            this.btnTSMN.ToolTipText = " ";
            this.btnTSMN.Click += new System.EventHandler(this.btnTSMN_Click);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(105, 6);
            // 
            // ToolStripSeparator14
            // 
            this.ToolStripSeparator14.Name = "ToolStripSeparator14";
            this.ToolStripSeparator14.Size = new System.Drawing.Size(105, 6);
            // 
            // btnDelVoucher
            // 
            this.btnDelVoucher.Image = ((System.Drawing.Image)(resources.GetObject("btnDelVoucher.Image")));
            this.btnDelVoucher.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelVoucher.Name = "btnDelVoucher";
            this.btnDelVoucher.Size = new System.Drawing.Size(105, 20);
            this.btnDelVoucher.Text = "Delete Voucher";
            this.btnDelVoucher.Click += new System.EventHandler(this.btnDelVoucher_Click);
            // 
            // btnReNumber
            // 
            this.btnReNumber.Image = ((System.Drawing.Image)(resources.GetObject("btnReNumber.Image")));
            this.btnReNumber.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReNumber.Name = "btnReNumber";
            this.btnReNumber.Size = new System.Drawing.Size(105, 20);
            this.btnReNumber.Text = "&Re Number";
            this.btnReNumber.Click += new System.EventHandler(this.btnReNumber_Click);
            // 
            // btnTSML
            // 
            this.btnTSML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSML.Name = "btnTSML";
            this.btnTSML.Size = new System.Drawing.Size(105, 19);
            this.btnTSML.Text = "Last";
            this.btnTSML.ToolTipText = " ";
            this.btnTSML.Click += new System.EventHandler(this.btnTSML_Click);
            // 
            // ToolStripSeparator15
            // 
            this.ToolStripSeparator15.Name = "ToolStripSeparator15";
            this.ToolStripSeparator15.Size = new System.Drawing.Size(105, 6);
            // 
            // ToolStripSeparator10
            // 
            this.ToolStripSeparator10.Name = "ToolStripSeparator10";
            this.ToolStripSeparator10.Size = new System.Drawing.Size(105, 6);
            // 
            // btnSTPrint
            // 
            this.btnSTPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnSTPrint.Image")));
            this.btnSTPrint.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTPrint.Name = "btnSTPrint";
            this.btnSTPrint.Size = new System.Drawing.Size(105, 20);
            this.btnSTPrint.Text = "&Print (F4)";
            this.btnSTPrint.ToolTipText = " ";
            // 
            // btnReplicateAll
            // 
            this.btnReplicateAll.Image = ((System.Drawing.Image)(resources.GetObject("btnReplicateAll.Image")));
            this.btnReplicateAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReplicateAll.Name = "btnReplicateAll";
            this.btnReplicateAll.Size = new System.Drawing.Size(105, 20);
            this.btnReplicateAll.Text = "&Replicate";
            // 
            // ToolStripSeparator7
            // 
            this.ToolStripSeparator7.Name = "ToolStripSeparator7";
            this.ToolStripSeparator7.Size = new System.Drawing.Size(105, 6);
            // 
            // btnSTList
            // 
            this.btnSTList.Image = ((System.Drawing.Image)(resources.GetObject("btnSTList.Image")));
            this.btnSTList.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTList.Name = "btnSTList";
            this.btnSTList.Size = new System.Drawing.Size(105, 20);
            this.btnSTList.Text = "List (F5)";
            this.btnSTList.ToolTipText = " ";
            this.btnSTList.Click += new System.EventHandler(this.btnSTList_Click);
            // 
            // ToolStripSeparator8
            // 
            this.ToolStripSeparator8.Name = "ToolStripSeparator8";
            this.ToolStripSeparator8.Size = new System.Drawing.Size(105, 6);
            // 
            // ToolStripSeparator5
            // 
            this.ToolStripSeparator5.Name = "ToolStripSeparator5";
            this.ToolStripSeparator5.Size = new System.Drawing.Size(105, 6);
            // 
            // btnSTNew
            // 
            this.btnSTNew.Image = ((System.Drawing.Image)(resources.GetObject("btnSTNew.Image")));
            this.btnSTNew.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTNew.Name = "btnSTNew";
            this.btnSTNew.Size = new System.Drawing.Size(105, 20);
            this.btnSTNew.Text = "&New (F8)";
            this.btnSTNew.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSTNew.ToolTipText = " ";
            this.btnSTNew.Click += new System.EventHandler(this.btnSTNew_Click);
            // 
            // TlStripL
            // 
            this.TlStripL.Dock = System.Windows.Forms.DockStyle.Right;
            this.TlStripL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripRClose,
            this.ToolStripSeparator1,
            this.btnSTHelp,
            this.ToolStripSeparator5,
            this.btnSTList,
            this.ToolStripSeparator8,
            this.btnSTNew,
            this.ToolStripSeparator7,
            this.btnSTPrint,
            this.ToolStripSeparator9,
            this.btnTSDelete,
            this.ToolStripSeparator11,
            this.btnTSSave,
            this.ToolStripSeparator6,
            this.btnTSMF,
            this.ToolStripSeparator12,
            this.btnTSMP,
            this.ToolStripSeparator13,
            this.btnTSMN,
            this.ToolStripSeparator14,
            this.btnTSML,
            this.ToolStripSeparator10,
            this.btnReplicateAll,
            this.ToolStripSeparator15,
            this.btnReNumber,
            this.ToolStripSeparator2,
            this.btnDelVoucher});
            this.TlStripL.Location = new System.Drawing.Point(860, 0);
            this.TlStripL.Name = "TlStripL";
            this.TlStripL.Size = new System.Drawing.Size(108, 593);
            this.TlStripL.TabIndex = 204;
            this.TlStripL.Text = "ToolStrip";
            // 
            // ToolStripRClose
            // 
            this.ToolStripRClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripRClose.Name = "ToolStripRClose";
            this.ToolStripRClose.Size = new System.Drawing.Size(105, 19);
            this.ToolStripRClose.Text = "&Close";
            this.ToolStripRClose.ToolTipText = " ";
            this.ToolStripRClose.Click += new System.EventHandler(this.ToolStripRClose_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(105, 6);
            // 
            // btnSTHelp
            // 
            this.btnSTHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnSTHelp.Image")));
            this.btnSTHelp.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTHelp.Name = "btnSTHelp";
            this.btnSTHelp.Size = new System.Drawing.Size(105, 20);
            this.btnSTHelp.Text = "&Help(F1) ";
            this.btnSTHelp.ToolTipText = " ";
            // 
            // StBarMode
            // 
            this.StBarMode.Name = "StBarMode";
            // 
            // StBar
            // 
            this.StBar.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.StBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.StBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.StBar.Location = new System.Drawing.Point(0, 593);
            this.StBar.Name = "StBar";
            this.StBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.StBarPMsg,
            this.StBarPSql,
            this.StBarPNOR,
            this.StBarMode});
            this.StBar.ShowPanels = true;
            this.StBar.Size = new System.Drawing.Size(968, 22);
            this.StBar.TabIndex = 202;
            this.StBar.Text = "StatusBar1";
            // 
            // StBarPMsg
            // 
            this.StBarPMsg.Name = "StBarPMsg";
            this.StBarPMsg.Width = 200;
            // 
            // StBarPSql
            // 
            this.StBarPSql.Name = "StBarPSql";
            this.StBarPSql.Width = 125;
            // 
            // StBarPNOR
            // 
            this.StBarPNOR.Name = "StBarPNOR";
            this.StBarPNOR.Text = "0/0";
            // 
            // pnlEway
            // 
            this.pnlEway.Controls.Add(this.label68);
            this.pnlEway.Controls.Add(this.label84);
            this.pnlEway.Controls.Add(this.tbxEwayMinLim);
            this.pnlEway.Controls.Add(this.label69);
            this.pnlEway.Controls.Add(this.dtpEwayApplication);
            this.pnlEway.Location = new System.Drawing.Point(19, 153);
            this.pnlEway.Name = "pnlEway";
            this.pnlEway.Size = new System.Drawing.Size(580, 33);
            this.pnlEway.TabIndex = 312;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label68.Location = new System.Drawing.Point(3, 6);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(79, 17);
            this.label68.TabIndex = 305;
            this.label68.Text = "EWay No.";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label84.Location = new System.Drawing.Point(126, 6);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(77, 17);
            this.label84.TabIndex = 309;
            this.label84.Text = "Min. Limit";
            // 
            // tbxEwayMinLim
            // 
            this.tbxEwayMinLim.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxEwayMinLim.Location = new System.Drawing.Point(204, 3);
            this.tbxEwayMinLim.Name = "tbxEwayMinLim";
            this.tbxEwayMinLim.Size = new System.Drawing.Size(119, 23);
            this.tbxEwayMinLim.TabIndex = 306;
            this.tbxEwayMinLim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label69.Location = new System.Drawing.Point(340, 6);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(127, 17);
            this.label69.TabIndex = 308;
            this.label69.Text = "Applicable Date:";
            // 
            // dtpEwayApplication
            // 
            this.dtpEwayApplication.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEwayApplication.Location = new System.Drawing.Point(469, 6);
            this.dtpEwayApplication.Name = "dtpEwayApplication";
            this.dtpEwayApplication.Size = new System.Drawing.Size(100, 20);
            this.dtpEwayApplication.TabIndex = 307;
            // 
            // frmVoucherMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 615);
            this.Controls.Add(this.grpbxVouchers);
            this.Controls.Add(this.TlStripL);
            this.Controls.Add(this.StBar);
            this.Name = "frmVoucherMaster";
            this.Text = "frmVoucherMaster";
            this.Load += new System.EventHandler(this.frmVoucherMaster_Load);
            this.Shown += new System.EventHandler(this.frmVoucherMaster_Shown);
            this.Activated += new System.EventHandler(this.frmVoucherMaster_Activated);
            this.grpbxVouchers.ResumeLayout(false);
            this.grpbxVouchers.PerformLayout();
            this.tctrlVouchDet.ResumeLayout(false);
            this.General.ResumeLayout(false);
            this.panelHelp.ResumeLayout(false);
            this.panelHelp.PerformLayout();
            this.grpbxGeneral.ResumeLayout(false);
            this.grpbxGeneral.PerformLayout();
            this.pnlGrid.ResumeLayout(false);
            this.pnlGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudColHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNORInInv)).EndInit();
            this.grpbcNaration.ResumeLayout(false);
            this.grpbcNaration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSequenceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartNum)).EndInit();
            this.Taxes.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.grpbxCorrespAccts.ResumeLayout(false);
            this.grpbxCorrespAccts.PerformLayout();
            this.grpbxGST.ResumeLayout(false);
            this.grpbxGST.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIGSTRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCGSTRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSGSTRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTaxCalOn)).EndInit();
            this.grpbxServiceTax.ResumeLayout(false);
            this.grpbxServiceTax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKKCRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSwachhBharatRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSerTaxROTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSerTaxTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSerTaxEduCess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSerTaxCess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSerTax)).EndInit();
            this.grpbxVATs.ResumeLayout(false);
            this.grpbxVATs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVATRATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSTRATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaleTaxROTo)).EndInit();
            this.Layout.ResumeLayout(false);
            this.grbpxVouchOthers.ResumeLayout(false);
            this.grbpxVouchOthers.PerformLayout();
            this.grbpxVouchLO1.ResumeLayout(false);
            this.grbpxVouchLO1.PerformLayout();
            this.tpgSMS.ResumeLayout(false);
            this.grbxpSMS.ResumeLayout(false);
            this.grbxpSMS.PerformLayout();
            this.grpbxSMSDet.ResumeLayout(false);
            this.grpbxSMSDet.PerformLayout();
            this.Email.ResumeLayout(false);
            this.grpbxEmailDet.ResumeLayout(false);
            this.grpbxEmailDet.PerformLayout();
            this.Print.ResumeLayout(false);
            this.grpbxPrint.ResumeLayout(false);
            this.grpbxPrint.PerformLayout();
            this.grpbxChequePrinting.ResumeLayout(false);
            this.grpbxChequePrinting.PerformLayout();
            this.tbpReports.ResumeLayout(false);
            this.tbpReports.PerformLayout();
            this.grpbxProcess.ResumeLayout(false);
            this.grpbxProcess.PerformLayout();
            this.grpbxDeleteVouchers.ResumeLayout(false);
            this.grpbxDeleteVouchers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVNFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVNTo)).EndInit();
            this.grpVoucherSerial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVoucherSerial)).EndInit();
            this.TlStripL.ResumeLayout(false);
            this.TlStripL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StBarMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPSql)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPNOR)).EndInit();
            this.pnlEway.ResumeLayout(false);
            this.pnlEway.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
