namespace CASE.Transections
{
    partial class frmJRVM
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJRVM));
            this.grpbxInvDetail = new System.Windows.Forms.GroupBox();
            this.lblSufix = new System.Windows.Forms.Label();
            this.lblPrefix = new System.Windows.Forms.Label();
            this.lblWDofInvDate = new System.Windows.Forms.Label();
            this.dtpInvDate = new System.Windows.Forms.DateTimePicker();
            this.Label35 = new System.Windows.Forms.Label();
            this.Label36 = new System.Windows.Forms.Label();
            this.tbxInvoiceNo = new System.Windows.Forms.TextBox();
            this.Label38 = new System.Windows.Forms.Label();
            this.grpxInvCentre = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dgvInvoice = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDebit = new System.Windows.Forms.Label();
            this.lblCredit = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grpbxSearchBill = new System.Windows.Forms.GroupBox();
            this.tbxSrchDesc = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.lblSearchNOR = new System.Windows.Forms.Label();
            this.tbxSearchVouchNo = new System.Windows.Forms.TextBox();
            this.lblSearchVouchNo = new System.Windows.Forms.Label();
            this.lblSearchMessage = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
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
            this.TlStripL = new System.Windows.Forms.ToolStrip();
            this.ToolStripRClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSVNew = new System.Windows.Forms.ToolStripButton();
            this.btnTSVSave = new System.Windows.Forms.ToolStripButton();
            this.btnTSVDeleteInvoice = new System.Windows.Forms.ToolStripButton();
            this.btnTSVPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnTSVSearch = new System.Windows.Forms.ToolStripButton();
            this.btnTSVDeleteRow = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbVAddAccount = new System.Windows.Forms.ToolStripButton();
            this.tsbVRefreshAccounts = new System.Windows.Forms.ToolStripButton();
            this.tsbVCopyFrom = new System.Windows.Forms.ToolStripButton();
            this.tsbVAutoNaration = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSVNF = new System.Windows.Forms.ToolStripButton();
            this.btnTSVNP = new System.Windows.Forms.ToolStripButton();
            this.btnTSVNN = new System.Windows.Forms.ToolStripButton();
            this.btnTSVNL = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbLockUnlockInv = new System.Windows.Forms.ToolStripButton();
            this.grpbxInvDetail.SuspendLayout();
            this.grpxInvCentre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.grpbxSearchBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchFrom)).BeginInit();
            this.TlStripL.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbxInvDetail
            // 
            this.grpbxInvDetail.Controls.Add(this.lblSufix);
            this.grpbxInvDetail.Controls.Add(this.lblPrefix);
            this.grpbxInvDetail.Controls.Add(this.lblWDofInvDate);
            this.grpbxInvDetail.Controls.Add(this.dtpInvDate);
            this.grpbxInvDetail.Controls.Add(this.Label35);
            this.grpbxInvDetail.Controls.Add(this.Label36);
            this.grpbxInvDetail.Controls.Add(this.tbxInvoiceNo);
            this.grpbxInvDetail.Controls.Add(this.Label38);
            this.grpbxInvDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpbxInvDetail.Location = new System.Drawing.Point(12, 7);
            this.grpbxInvDetail.Name = "grpbxInvDetail";
            this.grpbxInvDetail.Size = new System.Drawing.Size(428, 41);
            this.grpbxInvDetail.TabIndex = 263;
            this.grpbxInvDetail.TabStop = false;
            this.grpbxInvDetail.Text = "Invoice Detail";
            // 
            // lblSufix
            // 
            this.lblSufix.AutoSize = true;
            this.lblSufix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSufix.Location = new System.Drawing.Point(140, 17);
            this.lblSufix.Name = "lblSufix";
            this.lblSufix.Size = new System.Drawing.Size(0, 13);
            this.lblSufix.TabIndex = 222;
            // 
            // lblPrefix
            // 
            this.lblPrefix.AutoSize = true;
            this.lblPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrefix.Location = new System.Drawing.Point(35, 18);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Size = new System.Drawing.Size(0, 13);
            this.lblPrefix.TabIndex = 221;
            // 
            // lblWDofInvDate
            // 
            this.lblWDofInvDate.AutoSize = true;
            this.lblWDofInvDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWDofInvDate.Location = new System.Drawing.Point(383, 16);
            this.lblWDofInvDate.Name = "lblWDofInvDate";
            this.lblWDofInvDate.Size = new System.Drawing.Size(0, 13);
            this.lblWDofInvDate.TabIndex = 220;
            // 
            // dtpInvDate
            // 
            this.dtpInvDate.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInvDate.Location = new System.Drawing.Point(244, 13);
            this.dtpInvDate.Name = "dtpInvDate";
            this.dtpInvDate.Size = new System.Drawing.Size(86, 20);
            this.dtpInvDate.TabIndex = 1;
            this.dtpInvDate.Leave += new System.EventHandler(this.dtpInvDate_Leave);
            // 
            // Label35
            // 
            this.Label35.AutoSize = true;
            this.Label35.Location = new System.Drawing.Point(341, 16);
            this.Label35.Name = "Label35";
            this.Label35.Size = new System.Drawing.Size(37, 13);
            this.Label35.TabIndex = 218;
            this.Label35.Text = "Days :";
            // 
            // Label36
            // 
            this.Label36.AutoSize = true;
            this.Label36.Location = new System.Drawing.Point(6, 18);
            this.Label36.Name = "Label36";
            this.Label36.Size = new System.Drawing.Size(27, 13);
            this.Label36.TabIndex = 214;
            this.Label36.Text = "No :";
            // 
            // tbxInvoiceNo
            // 
            this.tbxInvoiceNo.Enabled = false;
            this.tbxInvoiceNo.Location = new System.Drawing.Point(45, 14);
            this.tbxInvoiceNo.Name = "tbxInvoiceNo";
            this.tbxInvoiceNo.Size = new System.Drawing.Size(45, 20);
            this.tbxInvoiceNo.TabIndex = 0;
            // 
            // Label38
            // 
            this.Label38.AutoSize = true;
            this.Label38.Location = new System.Drawing.Point(206, 18);
            this.Label38.Name = "Label38";
            this.Label38.Size = new System.Drawing.Size(36, 13);
            this.Label38.TabIndex = 208;
            this.Label38.Text = "Date :";
            // 
            // grpxInvCentre
            // 
            this.grpxInvCentre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpxInvCentre.Controls.Add(this.pictureBox1);
            this.grpxInvCentre.Controls.Add(this.dgvInvoice);
            this.grpxInvCentre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpxInvCentre.Location = new System.Drawing.Point(12, 52);
            this.grpxInvCentre.Name = "grpxInvCentre";
            this.grpxInvCentre.Size = new System.Drawing.Size(839, 410);
            this.grpxInvCentre.TabIndex = 264;
            this.grpxInvCentre.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(389, 189);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(61, 32);
            this.pictureBox1.TabIndex = 272;
            this.pictureBox1.TabStop = false;
            // 
            // dgvInvoice
            // 
            this.dgvInvoice.AllowUserToAddRows = false;
            this.dgvInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvInvoice.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgvInvoice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvoice.Location = new System.Drawing.Point(5, 13);
            this.dgvInvoice.Name = "dgvInvoice";
            this.dgvInvoice.RowHeadersVisible = false;
            this.dgvInvoice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvInvoice.Size = new System.Drawing.Size(827, 389);
            this.dgvInvoice.TabIndex = 269;
            this.dgvInvoice.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInvoice_CellEnter);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblDebit);
            this.groupBox1.Controls.Add(this.lblCredit);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(446, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(398, 41);
            this.groupBox1.TabIndex = 267;
            this.groupBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(157, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Credit";
            // 
            // lblDebit
            // 
            this.lblDebit.AutoSize = true;
            this.lblDebit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDebit.Location = new System.Drawing.Point(61, 15);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Size = new System.Drawing.Size(35, 15);
            this.lblDebit.TabIndex = 2;
            this.lblDebit.Text = "0.00";
            // 
            // lblCredit
            // 
            this.lblCredit.AutoSize = true;
            this.lblCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredit.Location = new System.Drawing.Point(212, 15);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Size = new System.Drawing.Size(35, 15);
            this.lblCredit.TabIndex = 1;
            this.lblCredit.Text = "0.00";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Debit";
            // 
            // grpbxSearchBill
            // 
            this.grpbxSearchBill.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grpbxSearchBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpbxSearchBill.Controls.Add(this.tbxSrchDesc);
            this.grpbxSearchBill.Controls.Add(this.label17);
            this.grpbxSearchBill.Controls.Add(this.lblSearchNOR);
            this.grpbxSearchBill.Controls.Add(this.tbxSearchVouchNo);
            this.grpbxSearchBill.Controls.Add(this.lblSearchVouchNo);
            this.grpbxSearchBill.Controls.Add(this.lblSearchMessage);
            this.grpbxSearchBill.Controls.Add(this.Label10);
            this.grpbxSearchBill.Controls.Add(this.label2);
            this.grpbxSearchBill.Controls.Add(this.btnCancelSearch);
            this.grpbxSearchBill.Controls.Add(this.dgvSearchBill);
            this.grpbxSearchBill.Controls.Add(this.btnSearchBill);
            this.grpbxSearchBill.Controls.Add(this.nudSearchTo);
            this.grpbxSearchBill.Controls.Add(this.nudSearchFrom);
            this.grpbxSearchBill.Controls.Add(this.Label71);
            this.grpbxSearchBill.Controls.Add(this.tbxSrchAcctName);
            this.grpbxSearchBill.Controls.Add(this.Label70);
            this.grpbxSearchBill.Controls.Add(this.dtpSrchDateTo);
            this.grpbxSearchBill.Controls.Add(this.dtpSrchDateFrom);
            this.grpbxSearchBill.Controls.Add(this.Label69);
            this.grpbxSearchBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpbxSearchBill.Location = new System.Drawing.Point(203, 45);
            this.grpbxSearchBill.Name = "grpbxSearchBill";
            this.grpbxSearchBill.Size = new System.Drawing.Size(319, 228);
            this.grpbxSearchBill.TabIndex = 268;
            this.grpbxSearchBill.TabStop = false;
            this.grpbxSearchBill.Text = "Search Bill";
            this.grpbxSearchBill.Visible = false;
            // 
            // tbxSrchDesc
            // 
            this.tbxSrchDesc.Location = new System.Drawing.Point(88, 86);
            this.tbxSrchDesc.Name = "tbxSrchDesc";
            this.tbxSrchDesc.Size = new System.Drawing.Size(198, 20);
            this.tbxSrchDesc.TabIndex = 249;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(19, 87);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 13);
            this.label17.TabIndex = 250;
            this.label17.Text = "Description :";
            // 
            // lblSearchNOR
            // 
            this.lblSearchNOR.AutoSize = true;
            this.lblSearchNOR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchNOR.Location = new System.Drawing.Point(9, 160);
            this.lblSearchNOR.Name = "lblSearchNOR";
            this.lblSearchNOR.Size = new System.Drawing.Size(62, 13);
            this.lblSearchNOR.TabIndex = 248;
            this.lblSearchNOR.Text = "Records :";
            // 
            // tbxSearchVouchNo
            // 
            this.tbxSearchVouchNo.Location = new System.Drawing.Point(247, 14);
            this.tbxSearchVouchNo.Name = "tbxSearchVouchNo";
            this.tbxSearchVouchNo.Size = new System.Drawing.Size(40, 20);
            this.tbxSearchVouchNo.TabIndex = 246;
            // 
            // lblSearchVouchNo
            // 
            this.lblSearchVouchNo.AutoSize = true;
            this.lblSearchVouchNo.Location = new System.Drawing.Point(178, 18);
            this.lblSearchVouchNo.Name = "lblSearchVouchNo";
            this.lblSearchVouchNo.Size = new System.Drawing.Size(64, 13);
            this.lblSearchVouchNo.TabIndex = 247;
            this.lblSearchVouchNo.Text = "Vouch No. :";
            // 
            // lblSearchMessage
            // 
            this.lblSearchMessage.AutoSize = true;
            this.lblSearchMessage.Location = new System.Drawing.Point(9, 168);
            this.lblSearchMessage.Name = "lblSearchMessage";
            this.lblSearchMessage.Size = new System.Drawing.Size(0, 13);
            this.lblSearchMessage.TabIndex = 245;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(178, 134);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(20, 13);
            this.Label10.TabIndex = 244;
            this.Label10.Text = "To";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(178, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 242;
            this.label2.Text = "To";
            // 
            // btnCancelSearch
            // 
            this.btnCancelSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancelSearch.Location = new System.Drawing.Point(221, 156);
            this.btnCancelSearch.Name = "btnCancelSearch";
            this.btnCancelSearch.Size = new System.Drawing.Size(67, 21);
            this.btnCancelSearch.TabIndex = 8;
            this.btnCancelSearch.Text = "Cancel";
            this.btnCancelSearch.UseVisualStyleBackColor = false;
            this.btnCancelSearch.Click += new System.EventHandler(this.btnCancelSearch_Click);
            // 
            // dgvSearchBill
            // 
            this.dgvSearchBill.AllowUserToAddRows = false;
            this.dgvSearchBill.AllowUserToDeleteRows = false;
            this.dgvSearchBill.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgvSearchBill.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSearchBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchBill.Location = new System.Drawing.Point(6, 178);
            this.dgvSearchBill.Name = "dgvSearchBill";
            this.dgvSearchBill.ReadOnly = true;
            this.dgvSearchBill.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearchBill.Size = new System.Drawing.Size(302, 16);
            this.dgvSearchBill.TabIndex = 237;
            this.dgvSearchBill.Visible = false;
            this.dgvSearchBill.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchBill_CellDoubleClick);
            // 
            // btnSearchBill
            // 
            this.btnSearchBill.Location = new System.Drawing.Point(133, 155);
            this.btnSearchBill.Name = "btnSearchBill";
            this.btnSearchBill.Size = new System.Drawing.Size(75, 23);
            this.btnSearchBill.TabIndex = 7;
            this.btnSearchBill.Text = "Search";
            this.btnSearchBill.UseVisualStyleBackColor = true;
            this.btnSearchBill.Click += new System.EventHandler(this.btnSearchBill_Click);
            // 
            // nudSearchTo
            // 
            this.nudSearchTo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.nudSearchTo.DecimalPlaces = 2;
            this.nudSearchTo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSearchTo.Location = new System.Drawing.Point(200, 132);
            this.nudSearchTo.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudSearchTo.Name = "nudSearchTo";
            this.nudSearchTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudSearchTo.Size = new System.Drawing.Size(88, 20);
            this.nudSearchTo.TabIndex = 6;
            this.nudSearchTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudSearchFrom
            // 
            this.nudSearchFrom.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.nudSearchFrom.DecimalPlaces = 2;
            this.nudSearchFrom.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSearchFrom.Location = new System.Drawing.Point(88, 132);
            this.nudSearchFrom.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudSearchFrom.Name = "nudSearchFrom";
            this.nudSearchFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudSearchFrom.Size = new System.Drawing.Size(86, 20);
            this.nudSearchFrom.TabIndex = 5;
            this.nudSearchFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label71
            // 
            this.Label71.AutoSize = true;
            this.Label71.Location = new System.Drawing.Point(42, 136);
            this.Label71.Name = "Label71";
            this.Label71.Size = new System.Drawing.Size(46, 13);
            this.Label71.TabIndex = 222;
            this.Label71.Text = "Amount:";
            // 
            // tbxSrchAcctName
            // 
            this.tbxSrchAcctName.Location = new System.Drawing.Point(89, 63);
            this.tbxSrchAcctName.Name = "tbxSrchAcctName";
            this.tbxSrchAcctName.Size = new System.Drawing.Size(198, 20);
            this.tbxSrchAcctName.TabIndex = 2;
            // 
            // Label70
            // 
            this.Label70.AutoSize = true;
            this.Label70.Location = new System.Drawing.Point(20, 64);
            this.Label70.Name = "Label70";
            this.Label70.Size = new System.Drawing.Size(68, 13);
            this.Label70.TabIndex = 220;
            this.Label70.Text = "Party Name :";
            // 
            // dtpSrchDateTo
            // 
            this.dtpSrchDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpSrchDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSrchDateTo.Location = new System.Drawing.Point(200, 38);
            this.dtpSrchDateTo.Name = "dtpSrchDateTo";
            this.dtpSrchDateTo.Size = new System.Drawing.Size(86, 20);
            this.dtpSrchDateTo.TabIndex = 1;
            // 
            // dtpSrchDateFrom
            // 
            this.dtpSrchDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpSrchDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSrchDateFrom.Location = new System.Drawing.Point(88, 38);
            this.dtpSrchDateFrom.Name = "dtpSrchDateFrom";
            this.dtpSrchDateFrom.Size = new System.Drawing.Size(86, 20);
            this.dtpSrchDateFrom.TabIndex = 0;
            // 
            // Label69
            // 
            this.Label69.AutoSize = true;
            this.Label69.Location = new System.Drawing.Point(26, 42);
            this.Label69.Name = "Label69";
            this.Label69.Size = new System.Drawing.Size(62, 13);
            this.Label69.TabIndex = 218;
            this.Label69.Text = "Date From :";
            // 
            // TlStripL
            // 
            this.TlStripL.Dock = System.Windows.Forms.DockStyle.Right;
            this.TlStripL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripRClose,
            this.toolStripSeparator19,
            this.btnTSVNew,
            this.btnTSVSave,
            this.btnTSVDeleteInvoice,
            this.btnTSVPrint,
            this.toolStripButton1,
            this.btnTSVSearch,
            this.btnTSVDeleteRow,
            this.toolStripSeparator16,
            this.toolStripSeparator22,
            this.tsbVAddAccount,
            this.tsbVRefreshAccounts,
            this.tsbVCopyFrom,
            this.tsbVAutoNaration,
            this.toolStripSeparator18,
            this.toolStripSeparator20,
            this.btnTSVNF,
            this.btnTSVNP,
            this.btnTSVNN,
            this.btnTSVNL,
            this.toolStripSeparator15,
            this.toolStripSeparator14,
            this.tsbLockUnlockInv});
            this.TlStripL.Location = new System.Drawing.Point(843, 0);
            this.TlStripL.Name = "TlStripL";
            this.TlStripL.Size = new System.Drawing.Size(154, 466);
            this.TlStripL.Stretch = true;
            this.TlStripL.TabIndex = 269;
            this.TlStripL.Text = "ToolStrip";
            // 
            // ToolStripRClose
            // 
            this.ToolStripRClose.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripRClose.Image")));
            this.ToolStripRClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripRClose.Name = "ToolStripRClose";
            this.ToolStripRClose.Size = new System.Drawing.Size(151, 20);
            this.ToolStripRClose.Text = "&Close";
            this.ToolStripRClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolStripRClose.ToolTipText = " Close";
            this.ToolStripRClose.Click += new System.EventHandler(this.ToolStripRClose_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(151, 6);
            // 
            // btnTSVNew
            // 
            this.btnTSVNew.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVNew.Image")));
            this.btnTSVNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSVNew.Name = "btnTSVNew";
            this.btnTSVNew.Size = new System.Drawing.Size(151, 20);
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
            this.btnTSVSave.Size = new System.Drawing.Size(151, 20);
            this.btnTSVSave.Text = "&Save (F10)";
            this.btnTSVSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVSave.ToolTipText = " Save Invoice";
            this.btnTSVSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnTSVDeleteInvoice
            // 
            this.btnTSVDeleteInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVDeleteInvoice.Image")));
            this.btnTSVDeleteInvoice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVDeleteInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSVDeleteInvoice.Name = "btnTSVDeleteInvoice";
            this.btnTSVDeleteInvoice.Size = new System.Drawing.Size(151, 20);
            this.btnTSVDeleteInvoice.Text = "Delete Invoice (F9)";
            this.btnTSVDeleteInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVDeleteInvoice.Click += new System.EventHandler(this.btnTSDelete_Click);
            // 
            // btnTSVPrint
            // 
            this.btnTSVPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVPrint.Image")));
            this.btnTSVPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSVPrint.Name = "btnTSVPrint";
            this.btnTSVPrint.Size = new System.Drawing.Size(151, 20);
            this.btnTSVPrint.Text = "Print (F4)";
            this.btnTSVPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Black;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(151, 20);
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
            this.btnTSVSearch.Size = new System.Drawing.Size(151, 20);
            this.btnTSVSearch.Text = "Search Invoice (F5)";
            this.btnTSVSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVSearch.Click += new System.EventHandler(this.btnSTList_Click);
            // 
            // btnTSVDeleteRow
            // 
            this.btnTSVDeleteRow.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVDeleteRow.Image")));
            this.btnTSVDeleteRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVDeleteRow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSVDeleteRow.Name = "btnTSVDeleteRow";
            this.btnTSVDeleteRow.Size = new System.Drawing.Size(151, 20);
            this.btnTSVDeleteRow.Text = "Delete Selected Row";
            this.btnTSVDeleteRow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVDeleteRow.Click += new System.EventHandler(this.btnTSVDeleteRow_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(151, 6);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(151, 6);
            // 
            // tsbVAddAccount
            // 
            this.tsbVAddAccount.Image = ((System.Drawing.Image)(resources.GetObject("tsbVAddAccount.Image")));
            this.tsbVAddAccount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVAddAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVAddAccount.Name = "tsbVAddAccount";
            this.tsbVAddAccount.Size = new System.Drawing.Size(151, 20);
            this.tsbVAddAccount.Text = "Add Account (F2)";
            this.tsbVAddAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVAddAccount.Click += new System.EventHandler(this.tsbVAddAccount_Click);
            // 
            // tsbVRefreshAccounts
            // 
            this.tsbVRefreshAccounts.Image = ((System.Drawing.Image)(resources.GetObject("tsbVRefreshAccounts.Image")));
            this.tsbVRefreshAccounts.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVRefreshAccounts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVRefreshAccounts.Name = "tsbVRefreshAccounts";
            this.tsbVRefreshAccounts.Size = new System.Drawing.Size(151, 20);
            this.tsbVRefreshAccounts.Text = "Refresh Accounts";
            this.tsbVRefreshAccounts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsbVCopyFrom
            // 
            this.tsbVCopyFrom.Image = ((System.Drawing.Image)(resources.GetObject("tsbVCopyFrom.Image")));
            this.tsbVCopyFrom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVCopyFrom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVCopyFrom.Name = "tsbVCopyFrom";
            this.tsbVCopyFrom.Size = new System.Drawing.Size(151, 20);
            this.tsbVCopyFrom.Text = "Copy From";
            this.tsbVCopyFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVCopyFrom.Click += new System.EventHandler(this.tsbVCopyFrom_Click);
            // 
            // tsbVAutoNaration
            // 
            this.tsbVAutoNaration.Image = ((System.Drawing.Image)(resources.GetObject("tsbVAutoNaration.Image")));
            this.tsbVAutoNaration.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVAutoNaration.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVAutoNaration.Name = "tsbVAutoNaration";
            this.tsbVAutoNaration.Size = new System.Drawing.Size(151, 20);
            this.tsbVAutoNaration.Text = "Auto Naration";
            this.tsbVAutoNaration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVAutoNaration.Click += new System.EventHandler(this.tsbVAutoNaration_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(151, 6);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(151, 6);
            // 
            // btnTSVNF
            // 
            this.btnTSVNF.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVNF.Image")));
            this.btnTSVNF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVNF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSVNF.Name = "btnTSVNF";
            this.btnTSVNF.Size = new System.Drawing.Size(151, 20);
            this.btnTSVNF.Text = "First Voucher (Ctrt + F6)";
            this.btnTSVNF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVNF.Click += new System.EventHandler(this.btnTSMF_Click);
            // 
            // btnTSVNP
            // 
            this.btnTSVNP.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVNP.Image")));
            this.btnTSVNP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVNP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSVNP.Name = "btnTSVNP";
            this.btnTSVNP.Size = new System.Drawing.Size(151, 20);
            this.btnTSVNP.Text = "Previous Voucher (F6)";
            this.btnTSVNP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVNP.Click += new System.EventHandler(this.btnTSMP_Click);
            // 
            // btnTSVNN
            // 
            this.btnTSVNN.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVNN.Image")));
            this.btnTSVNN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVNN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSVNN.Name = "btnTSVNN";
            this.btnTSVNN.Size = new System.Drawing.Size(151, 20);
            this.btnTSVNN.Text = "Next Voucher (F7)";
            this.btnTSVNN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVNN.Click += new System.EventHandler(this.btnTSMN_Click);
            // 
            // btnTSVNL
            // 
            this.btnTSVNL.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVNL.Image")));
            this.btnTSVNL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVNL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSVNL.Name = "btnTSVNL";
            this.btnTSVNL.Size = new System.Drawing.Size(151, 20);
            this.btnTSVNL.Text = "Last Voucher (Ctrl + F7)";
            this.btnTSVNL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVNL.Click += new System.EventHandler(this.btnTSML_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(151, 6);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(151, 6);
            // 
            // tsbLockUnlockInv
            // 
            this.tsbLockUnlockInv.Image = ((System.Drawing.Image)(resources.GetObject("tsbLockUnlockInv.Image")));
            this.tsbLockUnlockInv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbLockUnlockInv.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLockUnlockInv.Name = "tsbLockUnlockInv";
            this.tsbLockUnlockInv.Size = new System.Drawing.Size(151, 20);
            this.tsbLockUnlockInv.Text = "Lock";
            this.tsbLockUnlockInv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbLockUnlockInv.Click += new System.EventHandler(this.tsbLockUnlockInv_Click);
            // 
            // frmJRVM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 466);
            this.Controls.Add(this.TlStripL);
            this.Controls.Add(this.grpbxSearchBill);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpxInvCentre);
            this.Controls.Add(this.grpbxInvDetail);
            this.MaximumSize = new System.Drawing.Size(1020, 580);
            this.Name = "frmJRVM";
            this.Text = "Journal Voucher";
            this.Load += new System.EventHandler(this.frmJrV_Load);
            this.grpbxInvDetail.ResumeLayout(false);
            this.grpbxInvDetail.PerformLayout();
            this.grpxInvCentre.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpbxSearchBill.ResumeLayout(false);
            this.grpbxSearchBill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchFrom)).EndInit();
            this.TlStripL.ResumeLayout(false);
            this.TlStripL.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.GroupBox grpbxInvDetail;
        internal System.Windows.Forms.Label lblSufix;
        internal System.Windows.Forms.Label lblPrefix;
        internal System.Windows.Forms.Label lblWDofInvDate;
        internal System.Windows.Forms.DateTimePicker dtpInvDate;
        internal System.Windows.Forms.Label Label35;
        internal System.Windows.Forms.Label Label36;
        internal System.Windows.Forms.TextBox tbxInvoiceNo;
        internal System.Windows.Forms.Label Label38;
        internal System.Windows.Forms.GroupBox grpxInvCentre;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblDebit;
        private System.Windows.Forms.Label lblCredit;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.GroupBox grpbxSearchBill;
        internal System.Windows.Forms.TextBox tbxSrchDesc;
        internal System.Windows.Forms.Label label17;
        internal System.Windows.Forms.Label lblSearchNOR;
        internal System.Windows.Forms.TextBox tbxSearchVouchNo;
        internal System.Windows.Forms.Label lblSearchVouchNo;
        internal System.Windows.Forms.Label lblSearchMessage;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Button btnCancelSearch;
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
        private System.Windows.Forms.DataGridView dgvInvoice;
        internal System.Windows.Forms.ToolStrip TlStripL;
        internal System.Windows.Forms.ToolStripButton ToolStripRClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripButton btnTSVNew;
        internal System.Windows.Forms.ToolStripButton btnTSVSave;
        private System.Windows.Forms.ToolStripButton btnTSVDeleteInvoice;
        private System.Windows.Forms.ToolStripButton btnTSVPrint;
        internal System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton btnTSVSearch;
        private System.Windows.Forms.ToolStripButton btnTSVDeleteRow;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripButton tsbVRefreshAccounts;
        private System.Windows.Forms.ToolStripButton tsbVCopyFrom;
        private System.Windows.Forms.ToolStripButton tsbVAutoNaration;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripButton btnTSVNF;
        private System.Windows.Forms.ToolStripButton btnTSVNP;
        private System.Windows.Forms.ToolStripButton btnTSVNN;
        private System.Windows.Forms.ToolStripButton btnTSVNL;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripButton tsbLockUnlockInv;
        private System.Windows.Forms.ToolStripButton tsbVAddAccount;
    }
}
