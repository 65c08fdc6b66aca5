namespace CASE.tools
{
    public partial class frmPrintMaster : System.Windows.Forms.Form
    {
        internal System.Windows.Forms.Button btnCal;
        internal System.Windows.Forms.StatusBar StBar;
        internal System.Windows.Forms.StatusBarPanel StBarPMsg;
        internal System.Windows.Forms.StatusBarPanel StBarPSql;
        internal System.Windows.Forms.StatusBarPanel StBarPNOR;
        internal System.Windows.Forms.StatusBarPanel StBarMode;
        internal System.Windows.Forms.TextBox tbxFontName;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.GroupBox grpbxPrintCheck;
        internal System.Windows.Forms.Button btnSelectFont;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TextBox tbxString;
        internal System.Windows.Forms.TextBox tbxHeight;
        internal System.Windows.Forms.TextBox tbxWidth;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator15;
        internal System.Windows.Forms.GroupBox grpbxPrint;
        internal System.Windows.Forms.ComboBox cboVouchType;
        internal System.Windows.Forms.Button btnSelectPrintFile;
        internal System.Windows.Forms.ListBox lsbxPrinterName;
        internal System.Windows.Forms.TextBox tbxPrintFilePath;
        internal System.Windows.Forms.Label Label28;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox tbxPrintCode;
        internal System.Windows.Forms.TextBox tbxPrintName;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.CheckBox ChbxPreVal;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.Label lblIsReplicated;
        internal System.Windows.Forms.OpenFileDialog ofdPrintFilePath;
        internal System.Windows.Forms.ToolStripButton btnReplicateAll;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator10;

        internal System.Windows.Forms.ToolStripButton btnSTHelp;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator5;
        internal System.Windows.Forms.ToolStripButton btnSTList;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator8;
        internal System.Windows.Forms.ToolStripButton btnSTNew;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripButton ToolStripRClose;
        internal System.Windows.Forms.ToolStrip TlStripL;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator7;
        internal System.Windows.Forms.ToolStripButton btnSTPrint;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator9;
        internal System.Windows.Forms.ToolStripButton btnTSDelete;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator11;
        internal System.Windows.Forms.ToolStripButton btnTSSave;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator6;
        internal System.Windows.Forms.ToolStripButton btnTSMF;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator12;
        internal System.Windows.Forms.ToolStripButton btnTSMP;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator13;
        internal System.Windows.Forms.ToolStripButton btnTSMN;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator14;
        internal System.Windows.Forms.ToolStripButton btnTSML;
        internal System.Windows.Forms.FontDialog FontDialog1;
        internal System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbxTnC;

        // Form overrides dispose to clean up the component list.

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintMaster));
            this.btnCal = new System.Windows.Forms.Button();
            this.StBar = new System.Windows.Forms.StatusBar();
            this.StBarPMsg = new System.Windows.Forms.StatusBarPanel();
            this.StBarPSql = new System.Windows.Forms.StatusBarPanel();
            this.StBarPNOR = new System.Windows.Forms.StatusBarPanel();
            this.StBarMode = new System.Windows.Forms.StatusBarPanel();
            this.tbxFontName = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.grpbxPrintCheck = new System.Windows.Forms.GroupBox();
            this.btnSelectFont = new System.Windows.Forms.Button();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.tbxString = new System.Windows.Forms.TextBox();
            this.tbxHeight = new System.Windows.Forms.TextBox();
            this.tbxWidth = new System.Windows.Forms.TextBox();
            this.ToolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.grpbxPrint = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxTnC = new System.Windows.Forms.TextBox();
            this.cboVouchType = new System.Windows.Forms.ComboBox();
            this.btnSelectPrintFile = new System.Windows.Forms.Button();
            this.lsbxPrinterName = new System.Windows.Forms.ListBox();
            this.tbxPrintFilePath = new System.Windows.Forms.TextBox();
            this.Label28 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.tbxPrintCode = new System.Windows.Forms.TextBox();
            this.tbxPrintName = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.ChbxPreVal = new System.Windows.Forms.CheckBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.lblIsReplicated = new System.Windows.Forms.Label();
            this.ofdPrintFilePath = new System.Windows.Forms.OpenFileDialog();
            this.btnReplicateAll = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTHelp = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTList = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTNew = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripRClose = new System.Windows.Forms.ToolStripButton();
            this.TlStripL = new System.Windows.Forms.ToolStrip();
            this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTPrint = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSDelete = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSSave = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMF = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMP = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMN = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSML = new System.Windows.Forms.ToolStripButton();
            this.FontDialog1 = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPSql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPNOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarMode)).BeginInit();
            this.grpbxPrintCheck.SuspendLayout();
            this.grpbxPrint.SuspendLayout();
            this.TlStripL.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCal
            // 
            this.btnCal.Location = new System.Drawing.Point(521, 123);
            this.btnCal.Name = "btnCal";
            this.btnCal.Size = new System.Drawing.Size(89, 23);
            this.btnCal.TabIndex = 244;
            this.btnCal.Text = "Calulate";
            this.btnCal.UseVisualStyleBackColor = false;
            // 
            // StBar
            // 
            this.StBar.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.StBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.StBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.StBar.Location = new System.Drawing.Point(0, 658);
            this.StBar.Name = "StBar";
            this.StBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.StBarPMsg,
            this.StBarPSql,
            this.StBarPNOR,
            this.StBarMode});
            this.StBar.ShowPanels = true;
            this.StBar.Size = new System.Drawing.Size(681, 22);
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
            // StBarMode
            // 
            this.StBarMode.Name = "StBarMode";
            // 
            // tbxFontName
            // 
            this.tbxFontName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxFontName.Location = new System.Drawing.Point(78, 22);
            this.tbxFontName.Name = "tbxFontName";
            this.tbxFontName.Size = new System.Drawing.Size(491, 23);
            this.tbxFontName.TabIndex = 240;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(14, 123);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(35, 13);
            this.Label5.TabIndex = 243;
            this.Label5.Text = "Width";
            // 
            // grpbxPrintCheck
            // 
            this.grpbxPrintCheck.Controls.Add(this.btnCal);
            this.grpbxPrintCheck.Controls.Add(this.tbxFontName);
            this.grpbxPrintCheck.Controls.Add(this.Label5);
            this.grpbxPrintCheck.Controls.Add(this.btnSelectFont);
            this.grpbxPrintCheck.Controls.Add(this.Label4);
            this.grpbxPrintCheck.Controls.Add(this.Label1);
            this.grpbxPrintCheck.Controls.Add(this.Label3);
            this.grpbxPrintCheck.Controls.Add(this.tbxString);
            this.grpbxPrintCheck.Controls.Add(this.tbxHeight);
            this.grpbxPrintCheck.Controls.Add(this.tbxWidth);
            this.grpbxPrintCheck.Location = new System.Drawing.Point(16, 287);
            this.grpbxPrintCheck.Name = "grpbxPrintCheck";
            this.grpbxPrintCheck.Size = new System.Drawing.Size(623, 156);
            this.grpbxPrintCheck.TabIndex = 235;
            this.grpbxPrintCheck.TabStop = false;
            this.grpbxPrintCheck.Text = "GroupBox1";
            // 
            // btnSelectFont
            // 
            this.btnSelectFont.Location = new System.Drawing.Point(575, 23);
            this.btnSelectFont.Name = "btnSelectFont";
            this.btnSelectFont.Size = new System.Drawing.Size(35, 23);
            this.btnSelectFont.TabIndex = 239;
            this.btnSelectFont.Text = "..";
            this.btnSelectFont.UseVisualStyleBackColor = true;
            this.btnSelectFont.Click += new System.EventHandler(this.btnSelectFont_Click);
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(14, 94);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(38, 13);
            this.Label4.TabIndex = 242;
            this.Label4.Text = "Height";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(14, 23);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(59, 13);
            this.Label1.TabIndex = 235;
            this.Label1.Text = "Font Name";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(14, 65);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(34, 13);
            this.Label3.TabIndex = 241;
            this.Label3.Text = "String";
            // 
            // tbxString
            // 
            this.tbxString.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxString.Location = new System.Drawing.Point(78, 60);
            this.tbxString.Name = "tbxString";
            this.tbxString.Size = new System.Drawing.Size(491, 23);
            this.tbxString.TabIndex = 235;
            this.tbxString.TextChanged += new System.EventHandler(this.tbxString_TextChanged);
            // 
            // tbxHeight
            // 
            this.tbxHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxHeight.Location = new System.Drawing.Point(78, 94);
            this.tbxHeight.Name = "tbxHeight";
            this.tbxHeight.Size = new System.Drawing.Size(92, 23);
            this.tbxHeight.TabIndex = 238;
            // 
            // tbxWidth
            // 
            this.tbxWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxWidth.Location = new System.Drawing.Point(78, 123);
            this.tbxWidth.Name = "tbxWidth";
            this.tbxWidth.Size = new System.Drawing.Size(92, 23);
            this.tbxWidth.TabIndex = 237;
            // 
            // ToolStripSeparator15
            // 
            this.ToolStripSeparator15.Name = "ToolStripSeparator15";
            this.ToolStripSeparator15.Size = new System.Drawing.Size(104, 6);
            // 
            // grpbxPrint
            // 
            this.grpbxPrint.Controls.Add(this.label6);
            this.grpbxPrint.Controls.Add(this.tbxTnC);
            this.grpbxPrint.Controls.Add(this.grpbxPrintCheck);
            this.grpbxPrint.Controls.Add(this.cboVouchType);
            this.grpbxPrint.Controls.Add(this.btnSelectPrintFile);
            this.grpbxPrint.Controls.Add(this.lsbxPrinterName);
            this.grpbxPrint.Controls.Add(this.tbxPrintFilePath);
            this.grpbxPrint.Controls.Add(this.Label28);
            this.grpbxPrint.Controls.Add(this.Label2);
            this.grpbxPrint.Controls.Add(this.tbxPrintCode);
            this.grpbxPrint.Controls.Add(this.tbxPrintName);
            this.grpbxPrint.Controls.Add(this.Label8);
            this.grpbxPrint.Controls.Add(this.ChbxPreVal);
            this.grpbxPrint.Controls.Add(this.Label19);
            this.grpbxPrint.Controls.Add(this.lblIsReplicated);
            this.grpbxPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpbxPrint.Location = new System.Drawing.Point(12, 8);
            this.grpbxPrint.Name = "grpbxPrint";
            this.grpbxPrint.Size = new System.Drawing.Size(661, 644);
            this.grpbxPrint.TabIndex = 203;
            this.grpbxPrint.TabStop = false;
            this.grpbxPrint.Text = "Print Masters";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(17, 480);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(260, 13);
            this.label6.TabIndex = 244;
            this.label6.Text = "Terms And Conditions:   ( to be printed under invoice )";
            // 
            // tbxTnC
            // 
            this.tbxTnC.Location = new System.Drawing.Point(20, 496);
            this.tbxTnC.Multiline = true;
            this.tbxTnC.Name = "tbxTnC";
            this.tbxTnC.Size = new System.Drawing.Size(619, 142);
            this.tbxTnC.TabIndex = 236;
            // 
            // cboVouchType
            // 
            this.cboVouchType.AccessibleDescription = "";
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
            this.cboVouchType.Location = new System.Drawing.Point(68, 99);
            this.cboVouchType.Name = "cboVouchType";
            this.cboVouchType.Size = new System.Drawing.Size(174, 21);
            this.cboVouchType.TabIndex = 230;
            // 
            // btnSelectPrintFile
            // 
            this.btnSelectPrintFile.Location = new System.Drawing.Point(615, 71);
            this.btnSelectPrintFile.Name = "btnSelectPrintFile";
            this.btnSelectPrintFile.Size = new System.Drawing.Size(24, 23);
            this.btnSelectPrintFile.TabIndex = 229;
            this.btnSelectPrintFile.Text = "..";
            this.btnSelectPrintFile.UseVisualStyleBackColor = true;
            this.btnSelectPrintFile.Click += new System.EventHandler(this.btnSelectPrintFile_Click);
            // 
            // lsbxPrinterName
            // 
            this.lsbxPrinterName.FormattingEnabled = true;
            this.lsbxPrinterName.Location = new System.Drawing.Point(68, 135);
            this.lsbxPrinterName.Name = "lsbxPrinterName";
            this.lsbxPrinterName.Size = new System.Drawing.Size(541, 134);
            this.lsbxPrinterName.TabIndex = 233;
            // 
            // tbxPrintFilePath
            // 
            this.tbxPrintFilePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxPrintFilePath.Location = new System.Drawing.Point(68, 71);
            this.tbxPrintFilePath.Name = "tbxPrintFilePath";
            this.tbxPrintFilePath.Size = new System.Drawing.Size(541, 23);
            this.tbxPrintFilePath.TabIndex = 228;
            // 
            // Label28
            // 
            this.Label28.AutoSize = true;
            this.Label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label28.Location = new System.Drawing.Point(30, 100);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(32, 17);
            this.Label28.TabIndex = 226;
            this.Label28.Text = "For";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label2.Location = new System.Drawing.Point(17, 21);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(45, 17);
            this.Label2.TabIndex = 212;
            this.Label2.Text = "Code";
            // 
            // tbxPrintCode
            // 
            this.tbxPrintCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxPrintCode.Location = new System.Drawing.Point(68, 18);
            this.tbxPrintCode.Name = "tbxPrintCode";
            this.tbxPrintCode.Size = new System.Drawing.Size(115, 23);
            this.tbxPrintCode.TabIndex = 0;
            // 
            // tbxPrintName
            // 
            this.tbxPrintName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxPrintName.Location = new System.Drawing.Point(68, 44);
            this.tbxPrintName.Name = "tbxPrintName";
            this.tbxPrintName.Size = new System.Drawing.Size(541, 23);
            this.tbxPrintName.TabIndex = 3;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label8.Location = new System.Drawing.Point(13, 47);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(49, 17);
            this.Label8.TabIndex = 209;
            this.Label8.Text = "Name";
            // 
            // ChbxPreVal
            // 
            this.ChbxPreVal.AutoSize = true;
            this.ChbxPreVal.Location = new System.Drawing.Point(393, -2);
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
            // ofdPrintFilePath
            // 
            this.ofdPrintFilePath.FileName = "OpenFileDialog1";
            this.ofdPrintFilePath.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdPrintFilePath_FileOk);
            // 
            // btnReplicateAll
            // 
            this.btnReplicateAll.Image = ((System.Drawing.Image)(resources.GetObject("btnReplicateAll.Image")));
            this.btnReplicateAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReplicateAll.Name = "btnReplicateAll";
            this.btnReplicateAll.Size = new System.Drawing.Size(104, 20);
            this.btnReplicateAll.Text = "&Replicate";
            // 
            // ToolStripSeparator10
            // 
            this.ToolStripSeparator10.Name = "ToolStripSeparator10";
            this.ToolStripSeparator10.Size = new System.Drawing.Size(104, 6);
            // 
            // btnSTHelp
            // 
            this.btnSTHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnSTHelp.Image")));
            this.btnSTHelp.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTHelp.Name = "btnSTHelp";
            this.btnSTHelp.Size = new System.Drawing.Size(104, 20);
            this.btnSTHelp.Text = "&Help(F1) ";
            this.btnSTHelp.ToolTipText = " ";
            // 
            // ToolStripSeparator5
            // 
            this.ToolStripSeparator5.Name = "ToolStripSeparator5";
            this.ToolStripSeparator5.Size = new System.Drawing.Size(104, 6);
            // 
            // btnSTList
            // 
            this.btnSTList.Image = ((System.Drawing.Image)(resources.GetObject("btnSTList.Image")));
            this.btnSTList.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTList.Name = "btnSTList";
            this.btnSTList.Size = new System.Drawing.Size(104, 20);
            this.btnSTList.Text = "List (F5)";
            this.btnSTList.ToolTipText = " ";
            this.btnSTList.Click += new System.EventHandler(this.btnSTList_Click);
            // 
            // ToolStripSeparator8
            // 
            this.ToolStripSeparator8.Name = "ToolStripSeparator8";
            this.ToolStripSeparator8.Size = new System.Drawing.Size(104, 6);
            // 
            // btnSTNew
            // 
            this.btnSTNew.Image = ((System.Drawing.Image)(resources.GetObject("btnSTNew.Image")));
            this.btnSTNew.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTNew.Name = "btnSTNew";
            this.btnSTNew.Size = new System.Drawing.Size(104, 20);
            this.btnSTNew.Text = "&New (F7)";
            this.btnSTNew.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSTNew.ToolTipText = " ";
            this.btnSTNew.Click += new System.EventHandler(this.btnSTNew_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(104, 6);
            // 
            // ToolStripRClose
            // 
            this.ToolStripRClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripRClose.Name = "ToolStripRClose";
            this.ToolStripRClose.Size = new System.Drawing.Size(104, 19);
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
            this.btnReplicateAll,
            this.ToolStripSeparator15});
            this.TlStripL.Location = new System.Drawing.Point(681, 0);
            this.TlStripL.Name = "TlStripL";
            this.TlStripL.Size = new System.Drawing.Size(107, 680);
            this.TlStripL.TabIndex = 204;
            this.TlStripL.Text = "ToolStrip";
            // 
            // ToolStripSeparator7
            // 
            this.ToolStripSeparator7.Name = "ToolStripSeparator7";
            this.ToolStripSeparator7.Size = new System.Drawing.Size(104, 6);
            // 
            // btnSTPrint
            // 
            this.btnSTPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnSTPrint.Image")));
            this.btnSTPrint.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTPrint.Name = "btnSTPrint";
            this.btnSTPrint.Size = new System.Drawing.Size(104, 20);
            this.btnSTPrint.Text = "&Print (F8)";
            this.btnSTPrint.ToolTipText = " ";
            // 
            // ToolStripSeparator9
            // 
            this.ToolStripSeparator9.Name = "ToolStripSeparator9";
            this.ToolStripSeparator9.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSDelete
            // 
            this.btnTSDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSDelete.Name = "btnTSDelete";
            this.btnTSDelete.Size = new System.Drawing.Size(104, 19);
            this.btnTSDelete.Text = "&Delete (F9)";
            this.btnTSDelete.ToolTipText = " ";
            this.btnTSDelete.Click += new System.EventHandler(this.btnTSDelete_Click);
            // 
            // ToolStripSeparator11
            // 
            this.ToolStripSeparator11.Name = "ToolStripSeparator11";
            this.ToolStripSeparator11.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSSave
            // 
            this.btnTSSave.Image = ((System.Drawing.Image)(resources.GetObject("btnTSSave.Image")));
            this.btnTSSave.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnTSSave.Name = "btnTSSave";
            this.btnTSSave.Size = new System.Drawing.Size(104, 20);
            this.btnTSSave.Text = "&Save (F10)";
            this.btnTSSave.ToolTipText = " ";
            this.btnTSSave.Click += new System.EventHandler(this.btnTSSave_Click);
            // 
            // ToolStripSeparator6
            // 
            this.ToolStripSeparator6.Name = "ToolStripSeparator6";
            this.ToolStripSeparator6.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSMF
            // 
            this.btnTSMF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMF.Name = "btnTSMF";
            this.btnTSMF.Size = new System.Drawing.Size(104, 19);
            this.btnTSMF.Text = "First";
            this.btnTSMF.ToolTipText = " ";
            this.btnTSMF.Click += new System.EventHandler(this.btnTSMF_Click);
            // 
            // ToolStripSeparator12
            // 
            this.ToolStripSeparator12.Name = "ToolStripSeparator12";
            this.ToolStripSeparator12.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSMP
            // 
            this.btnTSMP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMP.Name = "btnTSMP";
            this.btnTSMP.Size = new System.Drawing.Size(104, 19);
            this.btnTSMP.Text = "Prev (PageUp)";
            this.btnTSMP.ToolTipText = " ";
            this.btnTSMP.Click += new System.EventHandler(this.btnTSMP_Click);
            // 
            // ToolStripSeparator13
            // 
            this.ToolStripSeparator13.Name = "ToolStripSeparator13";
            this.ToolStripSeparator13.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSMN
            // 
            this.btnTSMN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMN.Name = "btnTSMN";
            this.btnTSMN.Size = new System.Drawing.Size(104, 19);
            this.btnTSMN.Text = "Next  (PageDown)";
            this.btnTSMN.ToolTipText = " ";
            this.btnTSMN.Click += new System.EventHandler(this.btnTSMN_Click);
            // 
            // ToolStripSeparator14
            // 
            this.ToolStripSeparator14.Name = "ToolStripSeparator14";
            this.ToolStripSeparator14.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSML
            // 
            this.btnTSML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSML.Name = "btnTSML";
            this.btnTSML.Size = new System.Drawing.Size(104, 19);
            this.btnTSML.Text = "Last";
            this.btnTSML.ToolTipText = " ";
            this.btnTSML.Click += new System.EventHandler(this.btnTSML_Click);
            // 
            // frmPrintMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 680);
            this.Controls.Add(this.StBar);
            this.Controls.Add(this.grpbxPrint);
            this.Controls.Add(this.TlStripL);
            this.Name = "frmPrintMaster";
            this.Text = "frmPrintMaster";
            this.Load += new System.EventHandler(this.frmPrintMaster_Load);
            this.Shown += new System.EventHandler(this.frmPrintMaster_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.StBarPMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPSql)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPNOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarMode)).EndInit();
            this.grpbxPrintCheck.ResumeLayout(false);
            this.grpbxPrintCheck.PerformLayout();
            this.grpbxPrint.ResumeLayout(false);
            this.grpbxPrint.PerformLayout();
            this.TlStripL.ResumeLayout(false);
            this.TlStripL.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
