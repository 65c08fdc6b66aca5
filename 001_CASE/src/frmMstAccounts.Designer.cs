namespace CASE
{
    partial class frmMstAccounts
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMstAccounts));
            this.nudOpenBalance = new System.Windows.Forms.NumericUpDown();
            this.lblOpeBal = new System.Windows.Forms.Label();
            this.tbxAcctName = new System.Windows.Forms.TextBox();
            this.lblAcctName = new System.Windows.Forms.Label();
            this.btnIWRates = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSML = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMN = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMP = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMF = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSSave = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSDelete = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTPrint = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTNew = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTList = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTHelp = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripRClose = new System.Windows.Forms.ToolStripButton();
            this.TlStripL = new System.Windows.Forms.ToolStrip();
            this.TSBtnMerge = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbVImpExp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbVBankImport = new System.Windows.Forms.ToolStripButton();
            this.tsProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.cboGroupType = new System.Windows.Forms.ComboBox();
            this.lblGrName = new System.Windows.Forms.Label();
            this.ChbxPreVal = new System.Windows.Forms.CheckBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.lblIsReplicated = new System.Windows.Forms.Label();
            this.nudTotalCr = new System.Windows.Forms.NumericUpDown();
            this.nudTotalDr = new System.Windows.Forms.NumericUpDown();
            this.Label1 = new System.Windows.Forms.Label();
            this.grpbxAcctounts = new System.Windows.Forms.GroupBox();
            this.lblCurrBal = new System.Windows.Forms.Label();
            this.cboOBdrcr = new System.Windows.Forms.ComboBox();
            this.tctrlAccountDet = new System.Windows.Forms.TabControl();
            this.tpgCmpAdd = new System.Windows.Forms.TabPage();
            this.gbxAdd = new System.Windows.Forms.GroupBox();
            this.cboCountry = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.tbxStateCode = new System.Windows.Forms.TextBox();
            this.tbxContPerson = new System.Windows.Forms.TextBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.tbxWebSite = new System.Windows.Forms.TextBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.tbxEMail = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.tbxArea = new System.Windows.Forms.TextBox();
            this.tbxFlatNo = new System.Windows.Forms.TextBox();
            this.tbxTownCity = new System.Windows.Forms.TextBox();
            this.tbxPin = new System.Windows.Forms.TextBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.tbxPremises = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.tbxStreetNo = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.cboState = new System.Windows.Forms.ComboBox();
            this.tbxMobile = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.tbxFax = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.tbxPhone = new System.Windows.Forms.TextBox();
            this.tpgCmpRD = new System.Windows.Forms.TabPage();
            this.gbxReg = new System.Windows.Forms.GroupBox();
            this.label71 = new System.Windows.Forms.Label();
            this.tbxUINNo = new System.Windows.Forms.TextBox();
            this.dtpGSTEfftDate = new System.Windows.Forms.DateTimePicker();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tbxExportImportNo = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cboGSTType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxRegCIN = new System.Windows.Forms.TextBox();
            this.tbxGSTIN = new System.Windows.Forms.TextBox();
            this.Label52 = new System.Windows.Forms.Label();
            this.tbxDrugLicNo = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.tbxTINWN = new System.Windows.Forms.TextBox();
            this.Label31 = new System.Windows.Forms.Label();
            this.tbxISTNWN = new System.Windows.Forms.TextBox();
            this.Label32 = new System.Windows.Forms.Label();
            this.tbxSTWN = new System.Windows.Forms.TextBox();
            this.Label33 = new System.Windows.Forms.Label();
            this.tbxENWN = new System.Windows.Forms.TextBox();
            this.Label34 = new System.Windows.Forms.Label();
            this.tbxPANWN = new System.Windows.Forms.TextBox();
            this.Label35 = new System.Windows.Forms.Label();
            this.tbxServiceTaxNo = new System.Windows.Forms.TextBox();
            this.Label36 = new System.Windows.Forms.Label();
            this.tbxExciseNo = new System.Windows.Forms.TextBox();
            this.tbxTANWN = new System.Windows.Forms.TextBox();
            this.Label37 = new System.Windows.Forms.Label();
            this.Label38 = new System.Windows.Forms.Label();
            this.tbxPAN = new System.Windows.Forms.TextBox();
            this.Label39 = new System.Windows.Forms.Label();
            this.tbxTAN = new System.Windows.Forms.TextBox();
            this.tbxTIN = new System.Windows.Forms.TextBox();
            this.Label40 = new System.Windows.Forms.Label();
            this.tbxISTN = new System.Windows.Forms.TextBox();
            this.Label41 = new System.Windows.Forms.Label();
            this.Label42 = new System.Windows.Forms.Label();
            this.tpgCmpOther = new System.Windows.Forms.TabPage();
            this.grpbxOther = new System.Windows.Forms.GroupBox();
            this.nudCreditDays = new System.Windows.Forms.NumericUpDown();
            this.nudInterestRates = new System.Windows.Forms.NumericUpDown();
            this.Label47 = new System.Windows.Forms.Label();
            this.Label48 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grpbxBankDet = new System.Windows.Forms.GroupBox();
            this.cboBankAcctType = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tbxBankAcctNo = new System.Windows.Forms.TextBox();
            this.tbxBankName = new System.Windows.Forms.TextBox();
            this.tbxBankIFSC = new System.Windows.Forms.TextBox();
            this.tbxBankPIN = new System.Windows.Forms.TextBox();
            this.tbxBankAddress = new System.Windows.Forms.TextBox();
            this.grpbxMerge = new System.Windows.Forms.GroupBox();
            this.btnCancelMerge = new System.Windows.Forms.Button();
            this.btnMerge = new System.Windows.Forms.Button();
            this.cboMergeAcct = new System.Windows.Forms.ComboBox();
            this.lblMergeStatement = new System.Windows.Forms.Label();
            this.StBarMode = new System.Windows.Forms.StatusBarPanel();
            this.StBarPNOR = new System.Windows.Forms.StatusBarPanel();
            this.StBarPSql = new System.Windows.Forms.StatusBarPanel();
            this.StBarPMsg = new System.Windows.Forms.StatusBarPanel();
            this.StBar = new System.Windows.Forms.StatusBar();
            this.grpbxImportExport = new System.Windows.Forms.GroupBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbImportexcel = new System.Windows.Forms.ToolStripButton();
            this.tsbExportExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsbImportXML = new System.Windows.Forms.ToolStripButton();
            this.tsbExportXML = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudOpenBalance)).BeginInit();
            this.TlStripL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalCr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalDr)).BeginInit();
            this.grpbxAcctounts.SuspendLayout();
            this.tctrlAccountDet.SuspendLayout();
            this.tpgCmpAdd.SuspendLayout();
            this.gbxAdd.SuspendLayout();
            this.tpgCmpRD.SuspendLayout();
            this.gbxReg.SuspendLayout();
            this.tpgCmpOther.SuspendLayout();
            this.grpbxOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCreditDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterestRates)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.grpbxBankDet.SuspendLayout();
            this.grpbxMerge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StBarMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPNOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPSql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPMsg)).BeginInit();
            this.grpbxImportExport.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nudOpenBalance
            // 
            this.nudOpenBalance.DecimalPlaces = 2;
            this.nudOpenBalance.Location = new System.Drawing.Point(168, 115);
            this.nudOpenBalance.Maximum = new decimal(new int[] { 276447231, 23283, 0, 131072 });
            this.nudOpenBalance.Name = "nudOpenBalance";
            this.nudOpenBalance.Size = new System.Drawing.Size(120, 20);
            this.nudOpenBalance.TabIndex = 2;
            this.nudOpenBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudOpenBalance.ValueChanged += new System.EventHandler(this.nudOpenBalance_ValueChanged);
            // 
            // lblOpeBal
            // 
            this.lblOpeBal.AutoSize = true;
            this.lblOpeBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblOpeBal.Location = new System.Drawing.Point(19, 115);
            this.lblOpeBal.Name = "lblOpeBal";
            this.lblOpeBal.Size = new System.Drawing.Size(132, 17);
            this.lblOpeBal.TabIndex = 210;
            this.lblOpeBal.Text = "Opening Balance";
            // 
            // tbxAcctName
            // 
            this.tbxAcctName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxAcctName.Location = new System.Drawing.Point(168, 55);
            this.tbxAcctName.Name = "tbxAcctName";
            this.tbxAcctName.Size = new System.Drawing.Size(440, 23);
            this.tbxAcctName.TabIndex = 0;
            // 
            // lblAcctName
            // 
            this.lblAcctName.AutoSize = true;
            this.lblAcctName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblAcctName.Location = new System.Drawing.Point(19, 57);
            this.lblAcctName.Name = "lblAcctName";
            this.lblAcctName.Size = new System.Drawing.Size(112, 17);
            this.lblAcctName.TabIndex = 209;
            this.lblAcctName.Text = "Acounts Name";
            // 
            // btnIWRates
            // 
            this.btnIWRates.Image = ((System.Drawing.Image)(resources.GetObject("btnIWRates.Image")));
            this.btnIWRates.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIWRates.Name = "btnIWRates";
            this.btnIWRates.Size = new System.Drawing.Size(119, 20);
            this.btnIWRates.Text = "Item Wise Rate";
            this.btnIWRates.Click += new System.EventHandler(this.btnIWRates_Click);
            // 
            // ToolStripSeparator10
            // 
            this.ToolStripSeparator10.Name = "ToolStripSeparator10";
            this.ToolStripSeparator10.Size = new System.Drawing.Size(119, 6);
            // 
            // btnTSML
            // 
            this.btnTSML.Image = ((System.Drawing.Image)(resources.GetObject("btnTSML.Image")));
            this.btnTSML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSML.Name = "btnTSML";
            this.btnTSML.Size = new System.Drawing.Size(119, 20);
            this.btnTSML.Text = "Last (Ctrl + F7)";
            this.btnTSML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSML.ToolTipText = " ";
            this.btnTSML.Click += new System.EventHandler(this.btnTSML_Click);
            // 
            // ToolStripSeparator14
            // 
            this.ToolStripSeparator14.Name = "ToolStripSeparator14";
            this.ToolStripSeparator14.Size = new System.Drawing.Size(119, 6);
            // 
            // btnTSMN
            // 
            this.btnTSMN.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMN.Image")));
            this.btnTSMN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMN.Name = "btnTSMN";
            this.btnTSMN.Size = new System.Drawing.Size(119, 20);
            this.btnTSMN.Text = "Next  (F7)";
            this.btnTSMN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMN.ToolTipText = " ";
            this.btnTSMN.Click += new System.EventHandler(this.btnTSMN_Click);
            // 
            // ToolStripSeparator13
            // 
            this.ToolStripSeparator13.Name = "ToolStripSeparator13";
            this.ToolStripSeparator13.Size = new System.Drawing.Size(119, 6);
            // 
            // btnTSMP
            // 
            this.btnTSMP.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMP.Image")));
            this.btnTSMP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMP.Name = "btnTSMP";
            this.btnTSMP.Size = new System.Drawing.Size(119, 20);
            this.btnTSMP.Text = "Prev (F6)";
            this.btnTSMP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMP.ToolTipText = " ";
            this.btnTSMP.Click += new System.EventHandler(this.btnTSMP_Click);
            // 
            // ToolStripSeparator12
            // 
            this.ToolStripSeparator12.Name = "ToolStripSeparator12";
            this.ToolStripSeparator12.Size = new System.Drawing.Size(119, 6);
            // 
            // btnTSMF
            // 
            this.btnTSMF.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMF.Image")));
            this.btnTSMF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMF.Name = "btnTSMF";
            this.btnTSMF.Size = new System.Drawing.Size(119, 20);
            this.btnTSMF.Text = "First (Ctrl + F6)";
            this.btnTSMF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMF.ToolTipText = " ";
            this.btnTSMF.Click += new System.EventHandler(this.btnTSMF_Click);
            // 
            // ToolStripSeparator6
            // 
            this.ToolStripSeparator6.Name = "ToolStripSeparator6";
            this.ToolStripSeparator6.Size = new System.Drawing.Size(119, 6);
            // 
            // btnTSSave
            // 
            this.btnTSSave.Image = ((System.Drawing.Image)(resources.GetObject("btnTSSave.Image")));
            this.btnTSSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSSave.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnTSSave.Name = "btnTSSave";
            this.btnTSSave.Size = new System.Drawing.Size(119, 20);
            this.btnTSSave.Text = "&Save (F10)";
            this.btnTSSave.ToolTipText = " ";
            this.btnTSSave.Click += new System.EventHandler(this.btnTSSave_Click);
            // 
            // ToolStripSeparator11
            // 
            this.ToolStripSeparator11.Name = "ToolStripSeparator11";
            this.ToolStripSeparator11.Size = new System.Drawing.Size(119, 6);
            // 
            // btnTSDelete
            // 
            this.btnTSDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnTSDelete.Image")));
            this.btnTSDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSDelete.Name = "btnTSDelete";
            this.btnTSDelete.Size = new System.Drawing.Size(119, 20);
            this.btnTSDelete.Text = "&Delete (F9)";
            this.btnTSDelete.ToolTipText = " ";
            this.btnTSDelete.Click += new System.EventHandler(this.btnTSDelete_Click);
            // 
            // ToolStripSeparator9
            // 
            this.ToolStripSeparator9.Name = "ToolStripSeparator9";
            this.ToolStripSeparator9.Size = new System.Drawing.Size(119, 6);
            // 
            // btnSTPrint
            // 
            this.btnSTPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnSTPrint.Image")));
            this.btnSTPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTPrint.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTPrint.Name = "btnSTPrint";
            this.btnSTPrint.Size = new System.Drawing.Size(119, 20);
            this.btnSTPrint.Text = "&Print (F4)";
            this.btnSTPrint.ToolTipText = " ";
            // 
            // ToolStripSeparator7
            // 
            this.ToolStripSeparator7.Name = "ToolStripSeparator7";
            this.ToolStripSeparator7.Size = new System.Drawing.Size(119, 6);
            // 
            // btnSTNew
            // 
            this.btnSTNew.Image = ((System.Drawing.Image)(resources.GetObject("btnSTNew.Image")));
            this.btnSTNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTNew.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTNew.Name = "btnSTNew";
            this.btnSTNew.Size = new System.Drawing.Size(119, 20);
            this.btnSTNew.Text = "&New (F8)";
            this.btnSTNew.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSTNew.ToolTipText = " ";
            this.btnSTNew.Click += new System.EventHandler(this.btnSTNew_Click);
            // 
            // ToolStripSeparator8
            // 
            this.ToolStripSeparator8.Name = "ToolStripSeparator8";
            this.ToolStripSeparator8.Size = new System.Drawing.Size(119, 6);
            // 
            // btnSTList
            // 
            this.btnSTList.Image = ((System.Drawing.Image)(resources.GetObject("btnSTList.Image")));
            this.btnSTList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTList.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTList.Name = "btnSTList";
            this.btnSTList.Size = new System.Drawing.Size(119, 20);
            this.btnSTList.Text = "List (F2)";
            this.btnSTList.ToolTipText = " ";
            this.btnSTList.Click += new System.EventHandler(this.btnSTList_Click);
            // 
            // ToolStripSeparator5
            // 
            this.ToolStripSeparator5.Name = "ToolStripSeparator5";
            this.ToolStripSeparator5.Size = new System.Drawing.Size(119, 6);
            // 
            // btnSTHelp
            // 
            this.btnSTHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnSTHelp.Image")));
            this.btnSTHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTHelp.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTHelp.Name = "btnSTHelp";
            this.btnSTHelp.Size = new System.Drawing.Size(119, 20);
            this.btnSTHelp.Text = "&Help(F1) ";
            this.btnSTHelp.ToolTipText = " ";
            this.btnSTHelp.Click += new System.EventHandler(this.btnSTHelp_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(119, 6);
            // 
            // ToolStripRClose
            // 
            this.ToolStripRClose.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripRClose.Image")));
            this.ToolStripRClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolStripRClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripRClose.Name = "ToolStripRClose";
            this.ToolStripRClose.Size = new System.Drawing.Size(119, 20);
            this.ToolStripRClose.Text = "&Close";
            this.ToolStripRClose.ToolTipText = " ";
            this.ToolStripRClose.Click += new System.EventHandler(this.ToolStripRClose_Click);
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
            this.TSBtnMerge,
            this.ToolStripSeparator15,
            this.btnIWRates,
            this.tsbVImpExp,
            this.toolStripSeparator17,
            this.tsbVBankImport,
            this.tsProgressBar});
            this.TlStripL.Location = new System.Drawing.Point(756, 0);
            this.TlStripL.Name = "TlStripL";
            this.TlStripL.Size = new System.Drawing.Size(122, 560);
            this.TlStripL.TabIndex = 204;
            this.TlStripL.Text = "ToolStrip";
            // 
            // TSBtnMerge
            // 
            this.TSBtnMerge.Image = ((System.Drawing.Image)(resources.GetObject("TSBtnMerge.Image")));
            this.TSBtnMerge.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TSBtnMerge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBtnMerge.Name = "TSBtnMerge";
            this.TSBtnMerge.Size = new System.Drawing.Size(119, 20);
            this.TSBtnMerge.Text = "Merge";
            this.TSBtnMerge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TSBtnMerge.Click += new System.EventHandler(this.TSBtnMerge_Click);
            // 
            // ToolStripSeparator15
            // 
            this.ToolStripSeparator15.Name = "ToolStripSeparator15";
            this.ToolStripSeparator15.Size = new System.Drawing.Size(119, 6);
            // 
            // tsbVImpExp
            // 
            this.tsbVImpExp.Image = ((System.Drawing.Image)(resources.GetObject("tsbVImpExp.Image")));
            this.tsbVImpExp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVImpExp.Name = "tsbVImpExp";
            this.tsbVImpExp.Size = new System.Drawing.Size(119, 20);
            this.tsbVImpExp.Text = "Import/Export";
            this.tsbVImpExp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVImpExp.Click += new System.EventHandler(this.tsbVImpExp_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(119, 6);
            // 
            // tsbVBankImport
            // 
            this.tsbVBankImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbVBankImport.Image = ((System.Drawing.Image)(resources.GetObject("tsbVBankImport.Image")));
            this.tsbVBankImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVBankImport.Name = "tsbVBankImport";
            this.tsbVBankImport.Size = new System.Drawing.Size(119, 19);
            this.tsbVBankImport.Text = "Bank Statement Imp.";
            this.tsbVBankImport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVBankImport.Click += new System.EventHandler(this.tsbVBankImport_Click);
            // 
            // tsProgressBar
            // 
            this.tsProgressBar.Name = "tsProgressBar";
            this.tsProgressBar.Size = new System.Drawing.Size(117, 15);
            // 
            // cboGroupType
            // 
            this.cboGroupType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboGroupType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGroupType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboGroupType.FormattingEnabled = true;
            this.cboGroupType.Items.AddRange(new object[] {
            "Sundry Debtor",
            "Sundry Creditor",
            "Cash",
            "Bank"});
            this.cboGroupType.Location = new System.Drawing.Point(168, 84);
            this.cboGroupType.Name = "cboGroupType";
            this.cboGroupType.Size = new System.Drawing.Size(170, 24);
            this.cboGroupType.TabIndex = 1;
            this.cboGroupType.SelectedIndexChanged += new System.EventHandler(this.cboGroupType_SelectedIndexChanged);
            // 
            // lblGrName
            // 
            this.lblGrName.AutoSize = true;
            this.lblGrName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblGrName.Location = new System.Drawing.Point(19, 87);
            this.lblGrName.Name = "lblGrName";
            this.lblGrName.Size = new System.Drawing.Size(99, 17);
            this.lblGrName.TabIndex = 201;
            this.lblGrName.Text = "Group Name";
            // 
            // ChbxPreVal
            // 
            this.ChbxPreVal.AutoSize = true;
            this.ChbxPreVal.Location = new System.Drawing.Point(653, 12);
            this.ChbxPreVal.Name = "ChbxPreVal";
            this.ChbxPreVal.Size = new System.Drawing.Size(103, 17);
            this.ChbxPreVal.TabIndex = 4;
            this.ChbxPreVal.Text = "Preserve Values";
            this.ChbxPreVal.UseVisualStyleBackColor = true;
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label19.Location = new System.Drawing.Point(268, 12);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(87, 13);
            this.Label19.TabIndex = 192;
            this.Label19.Text = "Replicated -> ";
            // 
            // lblIsReplicated
            // 
            this.lblIsReplicated.AutoSize = true;
            this.lblIsReplicated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsReplicated.Location = new System.Drawing.Point(361, 12);
            this.lblIsReplicated.Name = "lblIsReplicated";
            this.lblIsReplicated.Size = new System.Drawing.Size(23, 13);
            this.lblIsReplicated.TabIndex = 191;
            this.lblIsReplicated.Text = "No";
            // 
            // nudTotalCr
            // 
            this.nudTotalCr.DecimalPlaces = 2;
            this.nudTotalCr.Enabled = false;
            this.nudTotalCr.Location = new System.Drawing.Point(489, 88);
            this.nudTotalCr.Maximum = new decimal(new int[] { 276447231, 23283, 0, 131072 });
            this.nudTotalCr.Minimum = new decimal(new int[] { 276447231, 23283, 0, -2147352576 });
            this.nudTotalCr.Name = "nudTotalCr";
            this.nudTotalCr.Size = new System.Drawing.Size(120, 20);
            this.nudTotalCr.TabIndex = 219;
            this.nudTotalCr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTotalCr.Visible = false;
            // 
            // nudTotalDr
            // 
            this.nudTotalDr.DecimalPlaces = 2;
            this.nudTotalDr.Enabled = false;
            this.nudTotalDr.Location = new System.Drawing.Point(358, 87);
            this.nudTotalDr.Maximum = new decimal(new int[] { 276447231, 23283, 0, 131072 });
            this.nudTotalDr.Minimum = new decimal(new int[] { 276447231, 23283, 0, -2147352576 });
            this.nudTotalDr.Name = "nudTotalDr";
            this.nudTotalDr.Size = new System.Drawing.Size(120, 20);
            this.nudTotalDr.TabIndex = 218;
            this.nudTotalDr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTotalDr.Visible = false;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label1.Location = new System.Drawing.Point(341, 119);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(125, 17);
            this.Label1.TabIndex = 217;
            this.Label1.Text = "Current Balance";
            // 
            // grpbxAcctounts
            // 
            this.grpbxAcctounts.Controls.Add(this.lblCurrBal);
            this.grpbxAcctounts.Controls.Add(this.cboOBdrcr);
            this.grpbxAcctounts.Controls.Add(this.tctrlAccountDet);
            this.grpbxAcctounts.Controls.Add(this.nudTotalCr);
            this.grpbxAcctounts.Controls.Add(this.nudTotalDr);
            this.grpbxAcctounts.Controls.Add(this.Label1);
            this.grpbxAcctounts.Controls.Add(this.nudOpenBalance);
            this.grpbxAcctounts.Controls.Add(this.lblOpeBal);
            this.grpbxAcctounts.Controls.Add(this.tbxAcctName);
            this.grpbxAcctounts.Controls.Add(this.lblAcctName);
            this.grpbxAcctounts.Controls.Add(this.cboGroupType);
            this.grpbxAcctounts.Controls.Add(this.lblGrName);
            this.grpbxAcctounts.Controls.Add(this.ChbxPreVal);
            this.grpbxAcctounts.Controls.Add(this.Label19);
            this.grpbxAcctounts.Controls.Add(this.lblIsReplicated);
            this.grpbxAcctounts.Controls.Add(this.grpbxMerge);
            this.grpbxAcctounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpbxAcctounts.Location = new System.Drawing.Point(6, 5);
            this.grpbxAcctounts.Name = "grpbxAcctounts";
            this.grpbxAcctounts.Size = new System.Drawing.Size(762, 549);
            this.grpbxAcctounts.TabIndex = 203;
            this.grpbxAcctounts.TabStop = false;
            this.grpbxAcctounts.Text = "Accounts";
            // 
            // lblCurrBal
            // 
            this.lblCurrBal.AutoSize = true;
            this.lblCurrBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblCurrBal.Location = new System.Drawing.Point(472, 119);
            this.lblCurrBal.Name = "lblCurrBal";
            this.lblCurrBal.Size = new System.Drawing.Size(40, 17);
            this.lblCurrBal.TabIndex = 221;
            this.lblCurrBal.Text = "0.00";
            // 
            // cboOBdrcr
            // 
            this.cboOBdrcr.FormattingEnabled = true;
            this.cboOBdrcr.Items.AddRange(new object[] {
            "Dr",
            "Cr"});
            this.cboOBdrcr.Location = new System.Drawing.Point(290, 115);
            this.cboOBdrcr.Name = "cboOBdrcr";
            this.cboOBdrcr.Size = new System.Drawing.Size(45, 21);
            this.cboOBdrcr.TabIndex = 3;
            this.cboOBdrcr.SelectedIndexChanged += new System.EventHandler(this.cboOBdrcr_SelectedIndexChanged);
            // 
            // tctrlAccountDet
            // 
            this.tctrlAccountDet.Controls.Add(this.tpgCmpAdd);
            this.tctrlAccountDet.Controls.Add(this.tpgCmpRD);
            this.tctrlAccountDet.Controls.Add(this.tpgCmpOther);
            this.tctrlAccountDet.Controls.Add(this.tabPage1);
            this.tctrlAccountDet.Location = new System.Drawing.Point(22, 182);
            this.tctrlAccountDet.Name = "tctrlAccountDet";
            this.tctrlAccountDet.SelectedIndex = 0;
            this.tctrlAccountDet.Size = new System.Drawing.Size(722, 358);
            this.tctrlAccountDet.TabIndex = 9;
            // 
            // tpgCmpAdd
            // 
            this.tpgCmpAdd.Controls.Add(this.gbxAdd);
            this.tpgCmpAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpgCmpAdd.Location = new System.Drawing.Point(4, 22);
            this.tpgCmpAdd.Name = "tpgCmpAdd";
            this.tpgCmpAdd.Padding = new System.Windows.Forms.Padding(3);
            this.tpgCmpAdd.Size = new System.Drawing.Size(714, 332);
            this.tpgCmpAdd.TabIndex = 0;
            this.tpgCmpAdd.Text = "Address";
            this.tpgCmpAdd.UseVisualStyleBackColor = true;
            // 
            // gbxAdd
            // 
            this.gbxAdd.Controls.Add(this.cboCountry);
            this.gbxAdd.Controls.Add(this.label8);
            this.gbxAdd.Controls.Add(this.Label5);
            this.gbxAdd.Controls.Add(this.tbxStateCode);
            this.gbxAdd.Controls.Add(this.tbxContPerson);
            this.gbxAdd.Controls.Add(this.Label11);
            this.gbxAdd.Controls.Add(this.tbxWebSite);
            this.gbxAdd.Controls.Add(this.Label16);
            this.gbxAdd.Controls.Add(this.tbxEMail);
            this.gbxAdd.Controls.Add(this.Label4);
            this.gbxAdd.Controls.Add(this.tbxArea);
            this.gbxAdd.Controls.Add(this.tbxFlatNo);
            this.gbxAdd.Controls.Add(this.tbxTownCity);
            this.gbxAdd.Controls.Add(this.tbxPin);
            this.gbxAdd.Controls.Add(this.Label17);
            this.gbxAdd.Controls.Add(this.Label2);
            this.gbxAdd.Controls.Add(this.Label18);
            this.gbxAdd.Controls.Add(this.Label3);
            this.gbxAdd.Controls.Add(this.tbxPremises);
            this.gbxAdd.Controls.Add(this.Label9);
            this.gbxAdd.Controls.Add(this.tbxStreetNo);
            this.gbxAdd.Controls.Add(this.Label10);
            this.gbxAdd.Controls.Add(this.cboState);
            this.gbxAdd.Controls.Add(this.tbxMobile);
            this.gbxAdd.Controls.Add(this.Label6);
            this.gbxAdd.Controls.Add(this.Label12);
            this.gbxAdd.Controls.Add(this.tbxFax);
            this.gbxAdd.Controls.Add(this.Label13);
            this.gbxAdd.Controls.Add(this.Label15);
            this.gbxAdd.Controls.Add(this.tbxPhone);
            this.gbxAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxAdd.Location = new System.Drawing.Point(6, 6);
            this.gbxAdd.Name = "gbxAdd";
            this.gbxAdd.Size = new System.Drawing.Size(611, 282);
            this.gbxAdd.TabIndex = 0;
            this.gbxAdd.TabStop = false;
            // 
            // cboCountry
            // 
            this.cboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountry.FormattingEnabled = true;
            this.cboCountry.Location = new System.Drawing.Point(93, 138);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Size = new System.Drawing.Size(189, 24);
            this.cboCountry.TabIndex = 7;
            this.cboCountry.SelectedIndexChanged += new System.EventHandler(this.cboCountry_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 17);
            this.label8.TabIndex = 220;
            this.label8.Text = "Country";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(318, 194);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(88, 17);
            this.Label5.TabIndex = 218;
            this.Label5.Text = "State Code";
            // 
            // tbxStateCode
            // 
            this.tbxStateCode.Location = new System.Drawing.Point(407, 191);
            this.tbxStateCode.Name = "tbxStateCode";
            this.tbxStateCode.Size = new System.Drawing.Size(43, 23);
            this.tbxStateCode.TabIndex = 9;
            // 
            // tbxContPerson
            // 
            this.tbxContPerson.Location = new System.Drawing.Point(93, 29);
            this.tbxContPerson.Name = "tbxContPerson";
            this.tbxContPerson.Size = new System.Drawing.Size(189, 23);
            this.tbxContPerson.TabIndex = 0;
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label11.Location = new System.Drawing.Point(12, 32);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(54, 17);
            this.Label11.TabIndex = 215;
            this.Label11.Text = "Name ";
            // 
            // tbxWebSite
            // 
            this.tbxWebSite.Location = new System.Drawing.Point(407, 246);
            this.tbxWebSite.Name = "tbxWebSite";
            this.tbxWebSite.Size = new System.Drawing.Size(156, 23);
            this.tbxWebSite.TabIndex = 14;
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(320, 249);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(68, 17);
            this.Label16.TabIndex = 108;
            this.Label16.Text = "WebSite";
            // 
            // tbxEMail
            // 
            this.tbxEMail.Location = new System.Drawing.Point(93, 250);
            this.tbxEMail.Name = "tbxEMail";
            this.tbxEMail.Size = new System.Drawing.Size(189, 23);
            this.tbxEMail.TabIndex = 13;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(12, 251);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(47, 17);
            this.Label4.TabIndex = 107;
            this.Label4.Text = "Email";
            // 
            // tbxArea
            // 
            this.tbxArea.Location = new System.Drawing.Point(93, 110);
            this.tbxArea.Name = "tbxArea";
            this.tbxArea.Size = new System.Drawing.Size(189, 23);
            this.tbxArea.TabIndex = 5;
            // 
            // tbxFlatNo
            // 
            this.tbxFlatNo.Location = new System.Drawing.Point(93, 56);
            this.tbxFlatNo.Name = "tbxFlatNo";
            this.tbxFlatNo.Size = new System.Drawing.Size(189, 23);
            this.tbxFlatNo.TabIndex = 1;
            // 
            // tbxTownCity
            // 
            this.tbxTownCity.Location = new System.Drawing.Point(407, 85);
            this.tbxTownCity.Name = "tbxTownCity";
            this.tbxTownCity.Size = new System.Drawing.Size(156, 23);
            this.tbxTownCity.TabIndex = 4;
            // 
            // tbxPin
            // 
            this.tbxPin.Location = new System.Drawing.Point(407, 163);
            this.tbxPin.Name = "tbxPin";
            this.tbxPin.Size = new System.Drawing.Size(107, 23);
            this.tbxPin.TabIndex = 6;
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Location = new System.Drawing.Point(320, 59);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(82, 17);
            this.Label17.TabIndex = 104;
            this.Label17.Text = "Street No.";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(12, 224);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(55, 17);
            this.Label2.TabIndex = 76;
            this.Label2.Text = "Mobile";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new System.Drawing.Point(12, 86);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(74, 17);
            this.Label18.TabIndex = 103;
            this.Label18.Text = "Premises";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(12, 59);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(65, 17);
            this.Label3.TabIndex = 85;
            this.Label3.Text = "Flat No.";
            // 
            // tbxPremises
            // 
            this.tbxPremises.Location = new System.Drawing.Point(93, 83);
            this.tbxPremises.Name = "tbxPremises";
            this.tbxPremises.Size = new System.Drawing.Size(189, 23);
            this.tbxPremises.TabIndex = 3;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(12, 113);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(42, 17);
            this.Label9.TabIndex = 86;
            this.Label9.Text = "Area";
            // 
            // tbxStreetNo
            // 
            this.tbxStreetNo.Location = new System.Drawing.Point(407, 56);
            this.tbxStreetNo.Name = "tbxStreetNo";
            this.tbxStreetNo.Size = new System.Drawing.Size(156, 23);
            this.tbxStreetNo.TabIndex = 2;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(320, 88);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(78, 17);
            this.Label10.TabIndex = 87;
            this.Label10.Text = "Town\\City";
            // 
            // cboState
            // 
            this.cboState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState.FormattingEnabled = true;
            this.cboState.Location = new System.Drawing.Point(93, 166);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(189, 24);
            this.cboState.TabIndex = 8;
            this.cboState.SelectedIndexChanged += new System.EventHandler(this.cboState_SelectedIndexChanged);
            // 
            // tbxMobile
            // 
            this.tbxMobile.Location = new System.Drawing.Point(93, 223);
            this.tbxMobile.Name = "tbxMobile";
            this.tbxMobile.Size = new System.Drawing.Size(189, 23);
            this.tbxMobile.TabIndex = 12;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(12, 197);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(54, 17);
            this.Label6.TabIndex = 69;
            this.Label6.Text = "Phone";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(12, 169);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(46, 17);
            this.Label12.TabIndex = 89;
            this.Label12.Text = "State";
            // 
            // tbxFax
            // 
            this.tbxFax.Location = new System.Drawing.Point(407, 219);
            this.tbxFax.Name = "tbxFax";
            this.tbxFax.Size = new System.Drawing.Size(156, 23);
            this.tbxFax.TabIndex = 11;
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(320, 166);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(31, 17);
            this.Label13.TabIndex = 90;
            this.Label13.Text = "Pin";
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(320, 222);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(33, 17);
            this.Label15.TabIndex = 94;
            this.Label15.Text = "Fax";
            // 
            // tbxPhone
            // 
            this.tbxPhone.Location = new System.Drawing.Point(93, 196);
            this.tbxPhone.Name = "tbxPhone";
            this.tbxPhone.Size = new System.Drawing.Size(189, 23);
            this.tbxPhone.TabIndex = 10;
            // 
            // tpgCmpRD
            // 
            this.tpgCmpRD.Controls.Add(this.gbxReg);
            this.tpgCmpRD.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpgCmpRD.Location = new System.Drawing.Point(4, 22);
            this.tpgCmpRD.Name = "tpgCmpRD";
            this.tpgCmpRD.Padding = new System.Windows.Forms.Padding(3);
            this.tpgCmpRD.Size = new System.Drawing.Size(714, 332);
            this.tpgCmpRD.TabIndex = 1;
            this.tpgCmpRD.Text = "Registrations";
            this.tpgCmpRD.UseVisualStyleBackColor = true;
            // 
            // gbxReg
            // 
            this.gbxReg.Controls.Add(this.label71);
            this.gbxReg.Controls.Add(this.tbxUINNo);
            this.gbxReg.Controls.Add(this.dtpGSTEfftDate);
            this.gbxReg.Controls.Add(this.label26);
            this.gbxReg.Controls.Add(this.label25);
            this.gbxReg.Controls.Add(this.tbxExportImportNo);
            this.gbxReg.Controls.Add(this.label24);
            this.gbxReg.Controls.Add(this.cboGSTType);
            this.gbxReg.Controls.Add(this.label7);
            this.gbxReg.Controls.Add(this.tbxRegCIN);
            this.gbxReg.Controls.Add(this.tbxGSTIN);
            this.gbxReg.Controls.Add(this.Label52);
            this.gbxReg.Controls.Add(this.tbxDrugLicNo);
            this.gbxReg.Controls.Add(this.Label14);
            this.gbxReg.Controls.Add(this.tbxTINWN);
            this.gbxReg.Controls.Add(this.Label31);
            this.gbxReg.Controls.Add(this.tbxISTNWN);
            this.gbxReg.Controls.Add(this.Label32);
            this.gbxReg.Controls.Add(this.tbxSTWN);
            this.gbxReg.Controls.Add(this.Label33);
            this.gbxReg.Controls.Add(this.tbxENWN);
            this.gbxReg.Controls.Add(this.Label34);
            this.gbxReg.Controls.Add(this.tbxPANWN);
            this.gbxReg.Controls.Add(this.Label35);
            this.gbxReg.Controls.Add(this.tbxServiceTaxNo);
            this.gbxReg.Controls.Add(this.Label36);
            this.gbxReg.Controls.Add(this.tbxExciseNo);
            this.gbxReg.Controls.Add(this.tbxTANWN);
            this.gbxReg.Controls.Add(this.Label37);
            this.gbxReg.Controls.Add(this.Label38);
            this.gbxReg.Controls.Add(this.tbxPAN);
            this.gbxReg.Controls.Add(this.Label39);
            this.gbxReg.Controls.Add(this.tbxTAN);
            this.gbxReg.Controls.Add(this.tbxTIN);
            this.gbxReg.Controls.Add(this.Label40);
            this.gbxReg.Controls.Add(this.tbxISTN);
            this.gbxReg.Controls.Add(this.Label41);
            this.gbxReg.Controls.Add(this.Label42);
            this.gbxReg.Location = new System.Drawing.Point(6, 6);
            this.gbxReg.Name = "gbxReg";
            this.gbxReg.Size = new System.Drawing.Size(702, 319);
            this.gbxReg.TabIndex = 0;
            this.gbxReg.TabStop = false;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(15, 209);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(57, 15);
            this.label71.TabIndex = 182;
            this.label71.Text = "UIN No.";
            // 
            // tbxUINNo
            // 
            this.tbxUINNo.Location = new System.Drawing.Point(159, 204);
            this.tbxUINNo.Name = "tbxUINNo";
            this.tbxUINNo.Size = new System.Drawing.Size(253, 23);
            this.tbxUINNo.TabIndex = 181;
            // 
            // dtpGSTEfftDate
            // 
            this.dtpGSTEfftDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpGSTEfftDate.Location = new System.Drawing.Point(546, 259);
            this.dtpGSTEfftDate.Name = "dtpGSTEfftDate";
            this.dtpGSTEfftDate.Size = new System.Drawing.Size(143, 23);
            this.dtpGSTEfftDate.TabIndex = 176;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(440, 264);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 15);
            this.label26.TabIndex = 175;
            this.label26.Text = "GST Effc. Date";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(17, 292);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(123, 15);
            this.label25.TabIndex = 174;
            this.label25.Text = "Export/ Import No.\r\n";
            // 
            // tbxExportImportNo
            // 
            this.tbxExportImportNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxExportImportNo.Location = new System.Drawing.Point(159, 288);
            this.tbxExportImportNo.Name = "tbxExportImportNo";
            this.tbxExportImportNo.Size = new System.Drawing.Size(253, 23);
            this.tbxExportImportNo.TabIndex = 173;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(473, 230);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(68, 15);
            this.label24.TabIndex = 172;
            this.label24.Text = "GST Type";
            // 
            // cboGSTType
            // 
            this.cboGSTType.FormattingEnabled = true;
            this.cboGSTType.Items.AddRange(new object[] {
            "Composite",
            "Non-Composite",
            "Exempted"});
            this.cboGSTType.Location = new System.Drawing.Point(549, 227);
            this.cboGSTType.Name = "cboGSTType";
            this.cboGSTType.Size = new System.Drawing.Size(140, 24);
            this.cboGSTType.TabIndex = 171;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(15, 262);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(142, 15);
            this.label7.TabIndex = 170;
            this.label7.Text = "Registration/ CIN No.\r\n";
            // 
            // tbxRegCIN
            // 
            this.tbxRegCIN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxRegCIN.Location = new System.Drawing.Point(159, 259);
            this.tbxRegCIN.Name = "tbxRegCIN";
            this.tbxRegCIN.Size = new System.Drawing.Size(253, 23);
            this.tbxRegCIN.TabIndex = 169;
            // 
            // tbxGSTIN
            // 
            this.tbxGSTIN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxGSTIN.Location = new System.Drawing.Point(159, 231);
            this.tbxGSTIN.Name = "tbxGSTIN";
            this.tbxGSTIN.Size = new System.Drawing.Size(253, 23);
            this.tbxGSTIN.TabIndex = 142;
            // 
            // Label52
            // 
            this.Label52.AutoSize = true;
            this.Label52.Location = new System.Drawing.Point(15, 234);
            this.Label52.Name = "Label52";
            this.Label52.Size = new System.Drawing.Size(55, 17);
            this.Label52.TabIndex = 143;
            this.Label52.Text = "GSTIN";
            // 
            // tbxDrugLicNo
            // 
            this.tbxDrugLicNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxDrugLicNo.Location = new System.Drawing.Point(159, 178);
            this.tbxDrugLicNo.Name = "tbxDrugLicNo";
            this.tbxDrugLicNo.Size = new System.Drawing.Size(253, 23);
            this.tbxDrugLicNo.TabIndex = 11;
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(13, 181);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(109, 17);
            this.Label14.TabIndex = 137;
            this.Label14.Text = "Drug Lic. No. ";
            // 
            // tbxTINWN
            // 
            this.tbxTINWN.Location = new System.Drawing.Point(550, 14);
            this.tbxTINWN.Name = "tbxTINWN";
            this.tbxTINWN.Size = new System.Drawing.Size(68, 23);
            this.tbxTINWN.TabIndex = 0;
            // 
            // Label31
            // 
            this.Label31.AutoSize = true;
            this.Label31.Location = new System.Drawing.Point(473, 20);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(76, 17);
            this.Label31.TabIndex = 135;
            this.Label31.Text = "Ward No.";
            // 
            // tbxISTNWN
            // 
            this.tbxISTNWN.Location = new System.Drawing.Point(549, 41);
            this.tbxISTNWN.Name = "tbxISTNWN";
            this.tbxISTNWN.Size = new System.Drawing.Size(68, 23);
            this.tbxISTNWN.TabIndex = 2;
            // 
            // Label32
            // 
            this.Label32.AutoSize = true;
            this.Label32.Location = new System.Drawing.Point(473, 46);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(76, 17);
            this.Label32.TabIndex = 133;
            this.Label32.Text = "Ward No.";
            // 
            // tbxSTWN
            // 
            this.tbxSTWN.Location = new System.Drawing.Point(549, 149);
            this.tbxSTWN.Name = "tbxSTWN";
            this.tbxSTWN.Size = new System.Drawing.Size(68, 23);
            this.tbxSTWN.TabIndex = 10;
            this.tbxSTWN.Visible = false;
            // 
            // Label33
            // 
            this.Label33.AutoSize = true;
            this.Label33.Location = new System.Drawing.Point(473, 150);
            this.Label33.Name = "Label33";
            this.Label33.Size = new System.Drawing.Size(76, 17);
            this.Label33.TabIndex = 131;
            this.Label33.Text = "Ward No.";
            this.Label33.Visible = false;
            // 
            // tbxENWN
            // 
            this.tbxENWN.Location = new System.Drawing.Point(549, 122);
            this.tbxENWN.Name = "tbxENWN";
            this.tbxENWN.Size = new System.Drawing.Size(68, 23);
            this.tbxENWN.TabIndex = 8;
            this.tbxENWN.Visible = false;
            // 
            // Label34
            // 
            this.Label34.AutoSize = true;
            this.Label34.Location = new System.Drawing.Point(473, 124);
            this.Label34.Name = "Label34";
            this.Label34.Size = new System.Drawing.Size(76, 17);
            this.Label34.TabIndex = 129;
            this.Label34.Text = "Ward No.";
            this.Label34.Visible = false;
            // 
            // tbxPANWN
            // 
            this.tbxPANWN.Location = new System.Drawing.Point(549, 95);
            this.tbxPANWN.Name = "tbxPANWN";
            this.tbxPANWN.Size = new System.Drawing.Size(68, 23);
            this.tbxPANWN.TabIndex = 6;
            // 
            // Label35
            // 
            this.Label35.AutoSize = true;
            this.Label35.Location = new System.Drawing.Point(473, 98);
            this.Label35.Name = "Label35";
            this.Label35.Size = new System.Drawing.Size(76, 17);
            this.Label35.TabIndex = 127;
            this.Label35.Text = "Ward No.";
            // 
            // tbxServiceTaxNo
            // 
            this.tbxServiceTaxNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxServiceTaxNo.Location = new System.Drawing.Point(159, 151);
            this.tbxServiceTaxNo.Name = "tbxServiceTaxNo";
            this.tbxServiceTaxNo.Size = new System.Drawing.Size(253, 23);
            this.tbxServiceTaxNo.TabIndex = 9;
            // 
            // Label36
            // 
            this.Label36.AutoSize = true;
            this.Label36.Location = new System.Drawing.Point(13, 154);
            this.Label36.Name = "Label36";
            this.Label36.Size = new System.Drawing.Size(123, 17);
            this.Label36.TabIndex = 125;
            this.Label36.Text = "Service Tax No.";
            // 
            // tbxExciseNo
            // 
            this.tbxExciseNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxExciseNo.Location = new System.Drawing.Point(159, 124);
            this.tbxExciseNo.Name = "tbxExciseNo";
            this.tbxExciseNo.Size = new System.Drawing.Size(253, 23);
            this.tbxExciseNo.TabIndex = 7;
            // 
            // tbxTANWN
            // 
            this.tbxTANWN.Location = new System.Drawing.Point(549, 68);
            this.tbxTANWN.Name = "tbxTANWN";
            this.tbxTANWN.Size = new System.Drawing.Size(68, 23);
            this.tbxTANWN.TabIndex = 4;
            this.tbxTANWN.Visible = false;
            // 
            // Label37
            // 
            this.Label37.AutoSize = true;
            this.Label37.Location = new System.Drawing.Point(473, 72);
            this.Label37.Name = "Label37";
            this.Label37.Size = new System.Drawing.Size(76, 17);
            this.Label37.TabIndex = 122;
            this.Label37.Text = "Ward No.";
            this.Label37.Visible = false;
            // 
            // Label38
            // 
            this.Label38.AutoSize = true;
            this.Label38.Location = new System.Drawing.Point(13, 127);
            this.Label38.Name = "Label38";
            this.Label38.Size = new System.Drawing.Size(84, 17);
            this.Label38.TabIndex = 121;
            this.Label38.Text = "Excise No.";
            // 
            // tbxPAN
            // 
            this.tbxPAN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxPAN.Location = new System.Drawing.Point(159, 97);
            this.tbxPAN.Name = "tbxPAN";
            this.tbxPAN.Size = new System.Drawing.Size(253, 23);
            this.tbxPAN.TabIndex = 5;
            // 
            // Label39
            // 
            this.Label39.AutoSize = true;
            this.Label39.Location = new System.Drawing.Point(13, 46);
            this.Label39.Name = "Label39";
            this.Label39.Size = new System.Drawing.Size(38, 17);
            this.Label39.TabIndex = 119;
            this.Label39.Text = "CST";
            // 
            // tbxTAN
            // 
            this.tbxTAN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxTAN.Location = new System.Drawing.Point(159, 70);
            this.tbxTAN.Name = "tbxTAN";
            this.tbxTAN.Size = new System.Drawing.Size(253, 23);
            this.tbxTAN.TabIndex = 3;
            // 
            // tbxTIN
            // 
            this.tbxTIN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxTIN.Location = new System.Drawing.Point(159, 16);
            this.tbxTIN.Name = "tbxTIN";
            this.tbxTIN.Size = new System.Drawing.Size(253, 23);
            this.tbxTIN.TabIndex = 0;
            // 
            // Label40
            // 
            this.Label40.AutoSize = true;
            this.Label40.Location = new System.Drawing.Point(13, 20);
            this.Label40.Name = "Label40";
            this.Label40.Size = new System.Drawing.Size(33, 17);
            this.Label40.TabIndex = 117;
            this.Label40.Text = "TIN";
            // 
            // tbxISTN
            // 
            this.tbxISTN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxISTN.Location = new System.Drawing.Point(159, 43);
            this.tbxISTN.Name = "tbxISTN";
            this.tbxISTN.Size = new System.Drawing.Size(253, 23);
            this.tbxISTN.TabIndex = 1;
            // 
            // Label41
            // 
            this.Label41.AutoSize = true;
            this.Label41.Location = new System.Drawing.Point(13, 73);
            this.Label41.Name = "Label41";
            this.Label41.Size = new System.Drawing.Size(39, 17);
            this.Label41.TabIndex = 110;
            this.Label41.Text = "TAN";
            // 
            // Label42
            // 
            this.Label42.AutoSize = true;
            this.Label42.Location = new System.Drawing.Point(13, 100);
            this.Label42.Name = "Label42";
            this.Label42.Size = new System.Drawing.Size(39, 17);
            this.Label42.TabIndex = 112;
            this.Label42.Text = "PAN";
            // 
            // tpgCmpOther
            // 
            this.tpgCmpOther.Controls.Add(this.grpbxOther);
            this.tpgCmpOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpgCmpOther.Location = new System.Drawing.Point(4, 22);
            this.tpgCmpOther.Name = "tpgCmpOther";
            this.tpgCmpOther.Size = new System.Drawing.Size(714, 332);
            this.tpgCmpOther.TabIndex = 3;
            this.tpgCmpOther.Text = "Others";
            this.tpgCmpOther.UseVisualStyleBackColor = true;
            // 
            // grpbxOther
            // 
            this.grpbxOther.Controls.Add(this.nudCreditDays);
            this.grpbxOther.Controls.Add(this.nudInterestRates);
            this.grpbxOther.Controls.Add(this.Label47);
            this.grpbxOther.Controls.Add(this.Label48);
            this.grpbxOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpbxOther.Location = new System.Drawing.Point(5, 4);
            this.grpbxOther.Name = "grpbxOther";
            this.grpbxOther.Size = new System.Drawing.Size(582, 284);
            this.grpbxOther.TabIndex = 113;
            this.grpbxOther.TabStop = false;
            // 
            // nudCreditDays
            // 
            this.nudCreditDays.Location = new System.Drawing.Point(137, 48);
            this.nudCreditDays.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.nudCreditDays.Name = "nudCreditDays";
            this.nudCreditDays.Size = new System.Drawing.Size(75, 23);
            this.nudCreditDays.TabIndex = 216;
            this.nudCreditDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudInterestRates
            // 
            this.nudInterestRates.DecimalPlaces = 2;
            this.nudInterestRates.Location = new System.Drawing.Point(137, 19);
            this.nudInterestRates.Name = "nudInterestRates";
            this.nudInterestRates.Size = new System.Drawing.Size(75, 23);
            this.nudInterestRates.TabIndex = 217;
            this.nudInterestRates.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label47
            // 
            this.Label47.AutoSize = true;
            this.Label47.Location = new System.Drawing.Point(28, 50);
            this.Label47.Name = "Label47";
            this.Label47.Size = new System.Drawing.Size(92, 17);
            this.Label47.TabIndex = 119;
            this.Label47.Text = "Credit Days";
            // 
            // Label48
            // 
            this.Label48.AutoSize = true;
            this.Label48.Location = new System.Drawing.Point(27, 19);
            this.Label48.Name = "Label48";
            this.Label48.Size = new System.Drawing.Size(102, 17);
            this.Label48.TabIndex = 117;
            this.Label48.Text = "Interest Rate";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grpbxBankDet);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(714, 332);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Text = "Bank";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grpbxBankDet
            // 
            this.grpbxBankDet.Controls.Add(this.cboBankAcctType);
            this.grpbxBankDet.Controls.Add(this.label30);
            this.grpbxBankDet.Controls.Add(this.label29);
            this.grpbxBankDet.Controls.Add(this.label44);
            this.grpbxBankDet.Controls.Add(this.label28);
            this.grpbxBankDet.Controls.Add(this.label43);
            this.grpbxBankDet.Controls.Add(this.label27);
            this.grpbxBankDet.Controls.Add(this.tbxBankAcctNo);
            this.grpbxBankDet.Controls.Add(this.tbxBankName);
            this.grpbxBankDet.Controls.Add(this.tbxBankIFSC);
            this.grpbxBankDet.Controls.Add(this.tbxBankPIN);
            this.grpbxBankDet.Controls.Add(this.tbxBankAddress);
            this.grpbxBankDet.Location = new System.Drawing.Point(9, 6);
            this.grpbxBankDet.Name = "grpbxBankDet";
            this.grpbxBankDet.Size = new System.Drawing.Size(696, 306);
            this.grpbxBankDet.TabIndex = 239;
            this.grpbxBankDet.TabStop = false;
            // 
            // cboBankAcctType
            // 
            this.cboBankAcctType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboBankAcctType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBankAcctType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBankAcctType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboBankAcctType.FormattingEnabled = true;
            this.cboBankAcctType.Items.AddRange(new object[] {
            "Current Account",
            "Saving Account",
            "Over Drawn"});
            this.cboBankAcctType.Location = new System.Drawing.Point(131, 109);
            this.cboBankAcctType.Name = "cboBankAcctType";
            this.cboBankAcctType.Size = new System.Drawing.Size(229, 24);
            this.cboBankAcctType.TabIndex = 242;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(18, 29);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(81, 15);
            this.label30.TabIndex = 227;
            this.label30.Text = "Bank Name";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(19, 57);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(94, 15);
            this.label29.TabIndex = 228;
            this.label29.Text = "Bank Address";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(21, 141);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(73, 15);
            this.label44.TabIndex = 237;
            this.label44.Text = "Bank IFSC";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(21, 113);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(91, 15);
            this.label28.TabIndex = 229;
            this.label28.Text = "Account Type";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(21, 85);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(30, 15);
            this.label43.TabIndex = 236;
            this.label43.Text = "PIN";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(21, 169);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(83, 15);
            this.label27.TabIndex = 230;
            this.label27.Text = "Account No.";
            // 
            // tbxBankAcctNo
            // 
            this.tbxBankAcctNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxBankAcctNo.Location = new System.Drawing.Point(131, 166);
            this.tbxBankAcctNo.Name = "tbxBankAcctNo";
            this.tbxBankAcctNo.Size = new System.Drawing.Size(229, 23);
            this.tbxBankAcctNo.TabIndex = 5;
            // 
            // tbxBankName
            // 
            this.tbxBankName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxBankName.Location = new System.Drawing.Point(131, 26);
            this.tbxBankName.Name = "tbxBankName";
            this.tbxBankName.Size = new System.Drawing.Size(440, 23);
            this.tbxBankName.TabIndex = 0;
            // 
            // tbxBankIFSC
            // 
            this.tbxBankIFSC.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxBankIFSC.Location = new System.Drawing.Point(131, 138);
            this.tbxBankIFSC.Name = "tbxBankIFSC";
            this.tbxBankIFSC.Size = new System.Drawing.Size(229, 23);
            this.tbxBankIFSC.TabIndex = 4;
            // 
            // tbxBankPIN
            // 
            this.tbxBankPIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxBankPIN.Location = new System.Drawing.Point(131, 82);
            this.tbxBankPIN.Name = "tbxBankPIN";
            this.tbxBankPIN.Size = new System.Drawing.Size(229, 23);
            this.tbxBankPIN.TabIndex = 2;
            // 
            // tbxBankAddress
            // 
            this.tbxBankAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxBankAddress.Location = new System.Drawing.Point(131, 54);
            this.tbxBankAddress.Name = "tbxBankAddress";
            this.tbxBankAddress.Size = new System.Drawing.Size(440, 23);
            this.tbxBankAddress.TabIndex = 1;
            // 
            // grpbxMerge
            // 
            this.grpbxMerge.Controls.Add(this.btnCancelMerge);
            this.grpbxMerge.Controls.Add(this.btnMerge);
            this.grpbxMerge.Controls.Add(this.cboMergeAcct);
            this.grpbxMerge.Controls.Add(this.lblMergeStatement);
            this.grpbxMerge.Location = new System.Drawing.Point(185, 166);
            this.grpbxMerge.Name = "grpbxMerge";
            this.grpbxMerge.Size = new System.Drawing.Size(521, 148);
            this.grpbxMerge.TabIndex = 222;
            this.grpbxMerge.TabStop = false;
            this.grpbxMerge.Visible = false;
            // 
            // btnCancelMerge
            // 
            this.btnCancelMerge.Location = new System.Drawing.Point(429, 97);
            this.btnCancelMerge.Name = "btnCancelMerge";
            this.btnCancelMerge.Size = new System.Drawing.Size(75, 23);
            this.btnCancelMerge.TabIndex = 214;
            this.btnCancelMerge.Text = "Cancel";
            this.btnCancelMerge.UseVisualStyleBackColor = true;
            this.btnCancelMerge.Click += new System.EventHandler(this.btnCancelMerge_Click);
            // 
            // btnMerge
            // 
            this.btnMerge.Location = new System.Drawing.Point(348, 97);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(75, 23);
            this.btnMerge.TabIndex = 213;
            this.btnMerge.Text = "Merge";
            this.btnMerge.UseVisualStyleBackColor = true;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // cboMergeAcct
            // 
            this.cboMergeAcct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMergeAcct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMergeAcct.FormattingEnabled = true;
            this.cboMergeAcct.Location = new System.Drawing.Point(105, 99);
            this.cboMergeAcct.Name = "cboMergeAcct";
            this.cboMergeAcct.Size = new System.Drawing.Size(233, 21);
            this.cboMergeAcct.TabIndex = 212;
            // 
            // lblMergeStatement
            // 
            this.lblMergeStatement.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblMergeStatement.Location = new System.Drawing.Point(19, 26);
            this.lblMergeStatement.Name = "lblMergeStatement";
            this.lblMergeStatement.Size = new System.Drawing.Size(484, 64);
            this.lblMergeStatement.TabIndex = 211;
            this.lblMergeStatement.Text = "Opening Balance";
            // 
            // StBarMode
            // 
            this.StBarMode.Name = "StBarMode";
            // 
            // StBarPNOR
            // 
            this.StBarPNOR.Name = "StBarPNOR";
            this.StBarPNOR.Text = "0/0";
            // 
            // StBarPSql
            // 
            this.StBarPSql.Name = "StBarPSql";
            this.StBarPSql.Width = 125;
            // 
            // StBarPMsg
            // 
            this.StBarPMsg.Name = "StBarPMsg";
            this.StBarPMsg.Width = 200;
            // 
            // StBar
            // 
            this.StBar.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.StBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.StBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.StBar.Location = new System.Drawing.Point(0, 560);
            this.StBar.Name = "StBar";
            this.StBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.StBarPMsg,
            this.StBarPSql,
            this.StBarPNOR,
            this.StBarMode});
            this.StBar.ShowPanels = true;
            this.StBar.Size = new System.Drawing.Size(878, 22);
            this.StBar.TabIndex = 202;
            this.StBar.Text = "StatusBar1";
            // 
            // grpbxImportExport
            // 
            this.grpbxImportExport.Controls.Add(this.toolStrip1);
            this.grpbxImportExport.Location = new System.Drawing.Point(371, 171);
            this.grpbxImportExport.Name = "grpbxImportExport";
            this.grpbxImportExport.Size = new System.Drawing.Size(136, 241);
            this.grpbxImportExport.TabIndex = 205;
            this.grpbxImportExport.TabStop = false;
            this.grpbxImportExport.Text = "Import - Export";
            this.grpbxImportExport.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbImportexcel,
            this.tsbExportExcel,
            this.toolStripSeparator2,
            this.toolStripSeparator4,
            this.toolStripLabel1,
            this.tsbImportXML,
            this.tsbExportXML,
            this.toolStripSeparator3,
            this.toolStripSeparator16,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(8, 16);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(125, 222);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbImportexcel
            // 
            this.tsbImportexcel.Image = ((System.Drawing.Image)(resources.GetObject("tsbImportexcel.Image")));
            this.tsbImportexcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImportexcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImportexcel.Name = "tsbImportexcel";
            this.tsbImportexcel.Size = new System.Drawing.Size(122, 20);
            this.tsbImportexcel.Text = "Import from Excel ";
            this.tsbImportexcel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsbExportExcel
            // 
            this.tsbExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("tsbExportExcel.Image")));
            this.tsbExportExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExportExcel.Name = "tsbExportExcel";
            this.tsbExportExcel.Size = new System.Drawing.Size(122, 20);
            this.tsbExportExcel.Text = "Export in Excel";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(122, 6);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(122, 6);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(122, 15);
            this.toolStripLabel1.Text = "CASE to CASE";
            // 
            // tsbImportXML
            // 
            this.tsbImportXML.Image = ((System.Drawing.Image)(resources.GetObject("tsbImportXML.Image")));
            this.tsbImportXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImportXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImportXML.Name = "tsbImportXML";
            this.tsbImportXML.Size = new System.Drawing.Size(122, 20);
            this.tsbImportXML.Text = "Import from XML";
            this.tsbImportXML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsbExportXML
            // 
            this.tsbExportXML.Image = ((System.Drawing.Image)(resources.GetObject("tsbExportXML.Image")));
            this.tsbExportXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbExportXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExportXML.Name = "tsbExportXML";
            this.tsbExportXML.Size = new System.Drawing.Size(122, 20);
            this.tsbExportXML.Text = "Export to XML";
            this.tsbExportXML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(122, 6);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(122, 6);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(122, 20);
            this.toolStripButton1.Text = "Export to Tally";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // frmMstAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 582);
            this.Controls.Add(this.TlStripL);
            this.Controls.Add(this.grpbxAcctounts);
            this.Controls.Add(this.StBar);
            this.Controls.Add(this.grpbxImportExport);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMstAccounts";
            this.Text = "Account Master";
            this.Load += new System.EventHandler(this.frmMstAccounts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudOpenBalance)).EndInit();
            this.TlStripL.ResumeLayout(false);
            this.TlStripL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalCr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalDr)).EndInit();
            this.grpbxAcctounts.ResumeLayout(false);
            this.grpbxAcctounts.PerformLayout();
            this.tctrlAccountDet.ResumeLayout(false);
            this.tpgCmpAdd.ResumeLayout(false);
            this.gbxAdd.ResumeLayout(false);
            this.gbxAdd.PerformLayout();
            this.tpgCmpRD.ResumeLayout(false);
            this.gbxReg.ResumeLayout(false);
            this.gbxReg.PerformLayout();
            this.tpgCmpOther.ResumeLayout(false);
            this.grpbxOther.ResumeLayout(false);
            this.grpbxOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCreditDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterestRates)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.grpbxBankDet.ResumeLayout(false);
            this.grpbxBankDet.PerformLayout();
            this.grpbxMerge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StBarMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPNOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPSql)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPMsg)).EndInit();
            this.grpbxImportExport.ResumeLayout(false);
            this.grpbxImportExport.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal System.Windows.Forms.NumericUpDown nudOpenBalance;
        internal System.Windows.Forms.Label lblOpeBal;
        internal System.Windows.Forms.TextBox tbxAcctName;
        internal System.Windows.Forms.Label lblAcctName;
        internal System.Windows.Forms.ToolStripButton btnIWRates;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator10;
        internal System.Windows.Forms.ToolStripButton btnTSML;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator14;
        internal System.Windows.Forms.ToolStripButton btnTSMN;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator13;
        internal System.Windows.Forms.ToolStripButton btnTSMP;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator12;
        internal System.Windows.Forms.ToolStripButton btnTSMF;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator6;
        internal System.Windows.Forms.ToolStripButton btnTSSave;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator11;
        internal System.Windows.Forms.ToolStripButton btnTSDelete;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator9;
        internal System.Windows.Forms.ToolStripButton btnSTPrint;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator7;
        internal System.Windows.Forms.ToolStripButton btnSTNew;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator8;
        internal System.Windows.Forms.ToolStripButton btnSTList;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator5;
        internal System.Windows.Forms.ToolStripButton btnSTHelp;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripButton ToolStripRClose;
        internal System.Windows.Forms.ToolStrip TlStripL;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator15;
        internal System.Windows.Forms.ComboBox cboGroupType;
        internal System.Windows.Forms.Label lblGrName;
        internal System.Windows.Forms.CheckBox ChbxPreVal;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.Label lblIsReplicated;
        internal System.Windows.Forms.NumericUpDown nudTotalCr;
        internal System.Windows.Forms.NumericUpDown nudTotalDr;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.GroupBox grpbxAcctounts;
        internal System.Windows.Forms.StatusBarPanel StBarMode;
        internal System.Windows.Forms.StatusBarPanel StBarPNOR;
        internal System.Windows.Forms.StatusBarPanel StBarPSql;
        internal System.Windows.Forms.StatusBarPanel StBarPMsg;
        internal System.Windows.Forms.StatusBar StBar;
        internal System.Windows.Forms.TabControl tctrlAccountDet;
        internal System.Windows.Forms.TabPage tpgCmpAdd;
        internal System.Windows.Forms.GroupBox gbxAdd;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox tbxStateCode;
        internal System.Windows.Forms.TextBox tbxContPerson;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.TextBox tbxWebSite;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.TextBox tbxEMail;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.TextBox tbxArea;
        internal System.Windows.Forms.TextBox tbxFlatNo;
        internal System.Windows.Forms.TextBox tbxTownCity;
        internal System.Windows.Forms.TextBox tbxPin;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TextBox tbxPremises;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.TextBox tbxStreetNo;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.ComboBox cboState;
        internal System.Windows.Forms.TextBox tbxMobile;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.TextBox tbxFax;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.TextBox tbxPhone;
        internal System.Windows.Forms.TabPage tpgCmpRD;
        internal System.Windows.Forms.GroupBox gbxReg;
        internal System.Windows.Forms.TextBox tbxGSTIN;
        internal System.Windows.Forms.Label Label52;
        internal System.Windows.Forms.TextBox tbxDrugLicNo;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.TextBox tbxTINWN;
        internal System.Windows.Forms.Label Label31;
        internal System.Windows.Forms.TextBox tbxISTNWN;
        internal System.Windows.Forms.Label Label32;
        internal System.Windows.Forms.TextBox tbxSTWN;
        internal System.Windows.Forms.Label Label33;
        internal System.Windows.Forms.TextBox tbxENWN;
        internal System.Windows.Forms.Label Label34;
        internal System.Windows.Forms.TextBox tbxPANWN;
        internal System.Windows.Forms.Label Label35;
        internal System.Windows.Forms.TextBox tbxServiceTaxNo;
        internal System.Windows.Forms.Label Label36;
        internal System.Windows.Forms.TextBox tbxExciseNo;
        internal System.Windows.Forms.TextBox tbxTANWN;
        internal System.Windows.Forms.Label Label37;
        internal System.Windows.Forms.Label Label38;
        internal System.Windows.Forms.TextBox tbxPAN;
        internal System.Windows.Forms.Label Label39;
        internal System.Windows.Forms.TextBox tbxTAN;
        internal System.Windows.Forms.TextBox tbxTIN;
        internal System.Windows.Forms.Label Label40;
        internal System.Windows.Forms.TextBox tbxISTN;
        internal System.Windows.Forms.Label Label41;
        internal System.Windows.Forms.Label Label42;
        internal System.Windows.Forms.TabPage tpgCmpOther;
        internal System.Windows.Forms.GroupBox grpbxOther;
        internal System.Windows.Forms.NumericUpDown nudCreditDays;
        internal System.Windows.Forms.NumericUpDown nudInterestRates;
        internal System.Windows.Forms.Label Label47;
        internal System.Windows.Forms.Label Label48;
        internal System.Windows.Forms.ComboBox cboOBdrcr;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox tbxRegCIN;
        internal System.Windows.Forms.ComboBox cboCountry;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label label24;
        internal System.Windows.Forms.ComboBox cboGSTType;
        internal System.Windows.Forms.Label label25;
        internal System.Windows.Forms.TextBox tbxExportImportNo;
        private System.Windows.Forms.DateTimePicker dtpGSTEfftDate;
        internal System.Windows.Forms.Label label26;
        private System.Windows.Forms.TabPage tabPage1;
        internal System.Windows.Forms.TextBox tbxBankAcctNo;
        internal System.Windows.Forms.TextBox tbxBankIFSC;
        internal System.Windows.Forms.TextBox tbxBankAddress;
        internal System.Windows.Forms.TextBox tbxBankPIN;
        internal System.Windows.Forms.TextBox tbxBankName;
        internal System.Windows.Forms.Label label27;
        internal System.Windows.Forms.Label label28;
        internal System.Windows.Forms.Label label29;
        internal System.Windows.Forms.Label label30;
        internal System.Windows.Forms.Label label44;
        internal System.Windows.Forms.Label label43;
        private System.Windows.Forms.GroupBox grpbxBankDet;
        internal System.Windows.Forms.ComboBox cboBankAcctType;
        internal System.Windows.Forms.Label label71;
        internal System.Windows.Forms.TextBox tbxUINNo;
        private System.Windows.Forms.ToolStripButton tsbVImpExp;
        internal System.Windows.Forms.Label lblCurrBal;
        private System.Windows.Forms.GroupBox grpbxMerge;
        private System.Windows.Forms.Button btnMerge;
        private System.Windows.Forms.ComboBox cboMergeAcct;
        internal System.Windows.Forms.Label lblMergeStatement;
        private System.Windows.Forms.Button btnCancelMerge;
        private System.Windows.Forms.ToolStripButton TSBtnMerge;
        private System.Windows.Forms.GroupBox grpbxImportExport;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbImportexcel;
        private System.Windows.Forms.ToolStripButton tsbExportExcel;
        private System.Windows.Forms.ToolStripButton tsbImportXML;
        private System.Windows.Forms.ToolStripButton tsbExportXML;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripProgressBar tsProgressBar;
        private System.Windows.Forms.ToolStripButton tsbVBankImport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
    }
}
