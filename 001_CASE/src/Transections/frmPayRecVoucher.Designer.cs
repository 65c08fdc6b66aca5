namespace CASE.Transections
{
    partial class frmPayRecVoucher
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPayRecVoucher));
            this.dtpSrchDateFrom = new System.Windows.Forms.DateTimePicker();
            this.grpbxPrintInvoice = new System.Windows.Forms.GroupBox();
            this.btnPrintCancel = new System.Windows.Forms.Button();
            this.lblPrintingIvnoice = new System.Windows.Forms.Label();
            this.lblPrintStyle = new System.Windows.Forms.Label();
            this.cboPrintStyle = new System.Windows.Forms.ComboBox();
            this.btnPrintOK = new System.Windows.Forms.Button();
            this.lblWDofInvDate = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.tbxDescription = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.btnCancelSearch = new System.Windows.Forms.Button();
            this.dgvSearchBill = new System.Windows.Forms.DataGridView();
            this.btnSearchBill = new System.Windows.Forms.Button();
            this.tbxSearchVouchNo = new System.Windows.Forms.TextBox();
            this.lblSearchVouchNo = new System.Windows.Forms.Label();
            this.lblSearchInvCode = new System.Windows.Forms.Label();
            this.cboSearchInvCode = new System.Windows.Forms.ComboBox();
            this.nudSearchTo = new System.Windows.Forms.NumericUpDown();
            this.nudSearchFrom = new System.Windows.Forms.NumericUpDown();
            this.Label71 = new System.Windows.Forms.Label();
            this.tbxSrchAcctName = new System.Windows.Forms.TextBox();
            this.Label70 = new System.Windows.Forms.Label();
            this.dtpSrchDateTo = new System.Windows.Forms.DateTimePicker();
            this.Label69 = new System.Windows.Forms.Label();
            this.nudTotalInvValue = new System.Windows.Forms.NumericUpDown();
            this.grpbxMain = new System.Windows.Forms.GroupBox();
            this.grpbxChequePrint = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lsbxPrinterName = new System.Windows.Forms.ListBox();
            this.btnCancelChequePrinting = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.cboCheques = new System.Windows.Forms.ComboBox();
            this.btnprintCheque = new System.Windows.Forms.Button();
            this.pnlSearchBill = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGenerateNarration = new System.Windows.Forms.Button();
            this.grpbxBankDet = new System.Windows.Forms.GroupBox();
            this.dtpInstrumentDate = new System.Windows.Forms.DateTimePicker();
            this.tbxInstrumentNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboMode = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboAgainstParty = new System.Windows.Forms.ComboBox();
            this.lblAgainstPArty = new System.Windows.Forms.Label();
            this.lblAgainstAID = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxAgainstBill = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.cboPartyName = new System.Windows.Forms.ComboBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.dtpInvDate = new System.Windows.Forms.DateTimePicker();
            this.Label35 = new System.Windows.Forms.Label();
            this.Label36 = new System.Windows.Forms.Label();
            this.tbxInvoiceNo = new System.Windows.Forms.TextBox();
            this.Label38 = new System.Windows.Forms.Label();
            this.TlStripL = new System.Windows.Forms.ToolStrip();
            this.tslblEmailCount = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripRClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSVNew = new System.Windows.Forms.ToolStripButton();
            this.btnTSVSave = new System.Windows.Forms.ToolStripButton();
            this.btnTSVDeleteInvoice = new System.Windows.Forms.ToolStripButton();
            this.btnTSVPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnTSVSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbVRefreshAccounts = new System.Windows.Forms.ToolStripButton();
            this.tsbVSearchAgainst = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSVNF = new System.Windows.Forms.ToolStripButton();
            this.btnTSVNP = new System.Windows.Forms.ToolStripButton();
            this.btnTSVNN = new System.Windows.Forms.ToolStripButton();
            this.btnTSVNL = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnVPrintCheque = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbLockUnlockInv = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.grpbxPrintInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalInvValue)).BeginInit();
            this.grpbxMain.SuspendLayout();
            this.grpbxChequePrint.SuspendLayout();
            this.pnlSearchBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpbxBankDet.SuspendLayout();
            this.TlStripL.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpSrchDateFrom
            // 
            this.dtpSrchDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpSrchDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSrchDateFrom.Location = new System.Drawing.Point(94, 42);
            this.dtpSrchDateFrom.Name = "dtpSrchDateFrom";
            this.dtpSrchDateFrom.Size = new System.Drawing.Size(86, 20);
            this.dtpSrchDateFrom.TabIndex = 2;
            // 
            // grpbxPrintInvoice
            // 
            this.grpbxPrintInvoice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grpbxPrintInvoice.Controls.Add(this.btnPrintCancel);
            this.grpbxPrintInvoice.Controls.Add(this.lblPrintingIvnoice);
            this.grpbxPrintInvoice.Controls.Add(this.lblPrintStyle);
            this.grpbxPrintInvoice.Controls.Add(this.cboPrintStyle);
            this.grpbxPrintInvoice.Controls.Add(this.btnPrintOK);
            this.grpbxPrintInvoice.Location = new System.Drawing.Point(-296, 88);
            this.grpbxPrintInvoice.Name = "grpbxPrintInvoice";
            this.grpbxPrintInvoice.Size = new System.Drawing.Size(405, 143);
            this.grpbxPrintInvoice.TabIndex = 260;
            this.grpbxPrintInvoice.TabStop = false;
            this.grpbxPrintInvoice.Text = "Print Voucher";
            this.grpbxPrintInvoice.Visible = false;
            // 
            // btnPrintCancel
            // 
            this.btnPrintCancel.Location = new System.Drawing.Point(274, 112);
            this.btnPrintCancel.Name = "btnPrintCancel";
            this.btnPrintCancel.Size = new System.Drawing.Size(60, 24);
            this.btnPrintCancel.TabIndex = 2;
            this.btnPrintCancel.Text = "Cancel";
            this.btnPrintCancel.UseVisualStyleBackColor = true;
            this.btnPrintCancel.Click += new System.EventHandler(this.btnPrintCancel_Click);
            // 
            // lblPrintingIvnoice
            // 
            this.lblPrintingIvnoice.AutoSize = true;
            this.lblPrintingIvnoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintingIvnoice.Location = new System.Drawing.Point(128, 76);
            this.lblPrintingIvnoice.Name = "lblPrintingIvnoice";
            this.lblPrintingIvnoice.Size = new System.Drawing.Size(157, 20);
            this.lblPrintingIvnoice.TabIndex = 4;
            this.lblPrintingIvnoice.Text = "Invoice Printing.....";
            this.lblPrintingIvnoice.Visible = false;
            // 
            // lblPrintStyle
            // 
            this.lblPrintStyle.AutoSize = true;
            this.lblPrintStyle.Location = new System.Drawing.Point(6, 36);
            this.lblPrintStyle.Name = "lblPrintStyle";
            this.lblPrintStyle.Size = new System.Drawing.Size(87, 13);
            this.lblPrintStyle.TabIndex = 3;
            this.lblPrintStyle.Text = "Select Print Style";
            // 
            // cboPrintStyle
            // 
            this.cboPrintStyle.FormattingEnabled = true;
            this.cboPrintStyle.Location = new System.Drawing.Point(101, 33);
            this.cboPrintStyle.Name = "cboPrintStyle";
            this.cboPrintStyle.Size = new System.Drawing.Size(281, 21);
            this.cboPrintStyle.TabIndex = 0;
            // 
            // btnPrintOK
            // 
            this.btnPrintOK.Location = new System.Drawing.Point(219, 113);
            this.btnPrintOK.Name = "btnPrintOK";
            this.btnPrintOK.Size = new System.Drawing.Size(49, 23);
            this.btnPrintOK.TabIndex = 1;
            this.btnPrintOK.Text = "OK";
            this.btnPrintOK.UseVisualStyleBackColor = true;
            this.btnPrintOK.Click += new System.EventHandler(this.btnPrintOK_Click);
            // 
            // lblWDofInvDate
            // 
            this.lblWDofInvDate.AutoSize = true;
            this.lblWDofInvDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWDofInvDate.Location = new System.Drawing.Point(404, 26);
            this.lblWDofInvDate.Name = "lblWDofInvDate";
            this.lblWDofInvDate.Size = new System.Drawing.Size(0, 13);
            this.lblWDofInvDate.TabIndex = 230;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(28, 276);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(60, 13);
            this.Label2.TabIndex = 229;
            this.Label2.Text = "Description";
            // 
            // tbxDescription
            // 
            this.tbxDescription.Location = new System.Drawing.Point(95, 276);
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Size = new System.Drawing.Size(476, 20);
            this.tbxDescription.TabIndex = 7;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(186, 92);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(20, 13);
            this.Label10.TabIndex = 244;
            this.Label10.Text = "To";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(186, 46);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(20, 13);
            this.Label4.TabIndex = 242;
            this.Label4.Text = "To";
            // 
            // btnCancelSearch
            // 
            this.btnCancelSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancelSearch.Location = new System.Drawing.Point(227, 114);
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
            this.dgvSearchBill.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgvSearchBill.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSearchBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchBill.Location = new System.Drawing.Point(18, 159);
            this.dgvSearchBill.Name = "dgvSearchBill";
            this.dgvSearchBill.ReadOnly = true;
            this.dgvSearchBill.RowHeadersVisible = false;
            this.dgvSearchBill.Size = new System.Drawing.Size(280, 16);
            this.dgvSearchBill.TabIndex = 237;
            this.dgvSearchBill.Visible = false;
            this.dgvSearchBill.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchBill_CellDoubleClick);
            // 
            // btnSearchBill
            // 
            this.btnSearchBill.Location = new System.Drawing.Point(141, 113);
            this.btnSearchBill.Name = "btnSearchBill";
            this.btnSearchBill.Size = new System.Drawing.Size(75, 23);
            this.btnSearchBill.TabIndex = 7;
            this.btnSearchBill.Text = "Search";
            this.btnSearchBill.UseVisualStyleBackColor = true;
            this.btnSearchBill.Click += new System.EventHandler(this.btnSearchBill_Click);
            // 
            // tbxSearchVouchNo
            // 
            this.tbxSearchVouchNo.Location = new System.Drawing.Point(253, 18);
            this.tbxSearchVouchNo.Name = "tbxSearchVouchNo";
            this.tbxSearchVouchNo.Size = new System.Drawing.Size(40, 20);
            this.tbxSearchVouchNo.TabIndex = 1;
            // 
            // lblSearchVouchNo
            // 
            this.lblSearchVouchNo.AutoSize = true;
            this.lblSearchVouchNo.Location = new System.Drawing.Point(184, 22);
            this.lblSearchVouchNo.Name = "lblSearchVouchNo";
            this.lblSearchVouchNo.Size = new System.Drawing.Size(64, 13);
            this.lblSearchVouchNo.TabIndex = 251;
            this.lblSearchVouchNo.Text = "Vouch No. :";
            // 
            // lblSearchInvCode
            // 
            this.lblSearchInvCode.AutoSize = true;
            this.lblSearchInvCode.Location = new System.Drawing.Point(39, 21);
            this.lblSearchInvCode.Name = "lblSearchInvCode";
            this.lblSearchInvCode.Size = new System.Drawing.Size(53, 13);
            this.lblSearchInvCode.TabIndex = 249;
            this.lblSearchInvCode.Text = "Inv Code:";
            // 
            // cboSearchInvCode
            // 
            this.cboSearchInvCode.FormattingEnabled = true;
            this.cboSearchInvCode.Location = new System.Drawing.Point(94, 18);
            this.cboSearchInvCode.Name = "cboSearchInvCode";
            this.cboSearchInvCode.Size = new System.Drawing.Size(86, 21);
            this.cboSearchInvCode.TabIndex = 0;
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
            this.nudSearchTo.Location = new System.Drawing.Point(206, 90);
            this.nudSearchTo.Maximum = new decimal(new int[] {
            9999999,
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
            this.nudSearchFrom.Location = new System.Drawing.Point(94, 90);
            this.nudSearchFrom.Maximum = new decimal(new int[] {
            9999999,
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
            this.Label71.Location = new System.Drawing.Point(50, 94);
            this.Label71.Name = "Label71";
            this.Label71.Size = new System.Drawing.Size(46, 13);
            this.Label71.TabIndex = 222;
            this.Label71.Text = "Amount:";
            // 
            // tbxSrchAcctName
            // 
            this.tbxSrchAcctName.Location = new System.Drawing.Point(94, 64);
            this.tbxSrchAcctName.Name = "tbxSrchAcctName";
            this.tbxSrchAcctName.Size = new System.Drawing.Size(198, 20);
            this.tbxSrchAcctName.TabIndex = 4;
            // 
            // Label70
            // 
            this.Label70.AutoSize = true;
            this.Label70.Location = new System.Drawing.Point(28, 68);
            this.Label70.Name = "Label70";
            this.Label70.Size = new System.Drawing.Size(68, 13);
            this.Label70.TabIndex = 220;
            this.Label70.Text = "Party Name :";
            // 
            // dtpSrchDateTo
            // 
            this.dtpSrchDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpSrchDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSrchDateTo.Location = new System.Drawing.Point(206, 42);
            this.dtpSrchDateTo.Name = "dtpSrchDateTo";
            this.dtpSrchDateTo.Size = new System.Drawing.Size(86, 20);
            this.dtpSrchDateTo.TabIndex = 3;
            // 
            // Label69
            // 
            this.Label69.AutoSize = true;
            this.Label69.Location = new System.Drawing.Point(34, 46);
            this.Label69.Name = "Label69";
            this.Label69.Size = new System.Drawing.Size(62, 13);
            this.Label69.TabIndex = 218;
            this.Label69.Text = "Date From :";
            // 
            // nudTotalInvValue
            // 
            this.nudTotalInvValue.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.nudTotalInvValue.DecimalPlaces = 2;
            this.nudTotalInvValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTotalInvValue.Location = new System.Drawing.Point(95, 308);
            this.nudTotalInvValue.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudTotalInvValue.Name = "nudTotalInvValue";
            this.nudTotalInvValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudTotalInvValue.Size = new System.Drawing.Size(122, 20);
            this.nudTotalInvValue.TabIndex = 8;
            this.nudTotalInvValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpbxMain
            // 
            this.grpbxMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxMain.Controls.Add(this.grpbxChequePrint);
            this.grpbxMain.Controls.Add(this.pnlSearchBill);
            this.grpbxMain.Controls.Add(this.pictureBox1);
            this.grpbxMain.Controls.Add(this.btnGenerateNarration);
            this.grpbxMain.Controls.Add(this.grpbxBankDet);
            this.grpbxMain.Controls.Add(this.cboAgainstParty);
            this.grpbxMain.Controls.Add(this.lblAgainstPArty);
            this.grpbxMain.Controls.Add(this.lblAgainstAID);
            this.grpbxMain.Controls.Add(this.label7);
            this.grpbxMain.Controls.Add(this.tbxAgainstBill);
            this.grpbxMain.Controls.Add(this.lblWDofInvDate);
            this.grpbxMain.Controls.Add(this.nudTotalInvValue);
            this.grpbxMain.Controls.Add(this.Label2);
            this.grpbxMain.Controls.Add(this.tbxDescription);
            this.grpbxMain.Controls.Add(this.lblAddress);
            this.grpbxMain.Controls.Add(this.Label1);
            this.grpbxMain.Controls.Add(this.cboPartyName);
            this.grpbxMain.Controls.Add(this.Label16);
            this.grpbxMain.Controls.Add(this.dtpInvDate);
            this.grpbxMain.Controls.Add(this.Label35);
            this.grpbxMain.Controls.Add(this.Label36);
            this.grpbxMain.Controls.Add(this.tbxInvoiceNo);
            this.grpbxMain.Controls.Add(this.Label38);
            this.grpbxMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpbxMain.Location = new System.Drawing.Point(7, 5);
            this.grpbxMain.Name = "grpbxMain";
            this.grpbxMain.Size = new System.Drawing.Size(622, 421);
            this.grpbxMain.TabIndex = 257;
            this.grpbxMain.TabStop = false;
            this.grpbxMain.Text = "Invoice Detail";
            // 
            // grpbxChequePrint
            // 
            this.grpbxChequePrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grpbxChequePrint.Controls.Add(this.label8);
            this.grpbxChequePrint.Controls.Add(this.lsbxPrinterName);
            this.grpbxChequePrint.Controls.Add(this.btnCancelChequePrinting);
            this.grpbxChequePrint.Controls.Add(this.label9);
            this.grpbxChequePrint.Controls.Add(this.cboCheques);
            this.grpbxChequePrint.Controls.Add(this.btnprintCheque);
            this.grpbxChequePrint.Location = new System.Drawing.Point(234, 155);
            this.grpbxChequePrint.Name = "grpbxChequePrint";
            this.grpbxChequePrint.Size = new System.Drawing.Size(405, 141);
            this.grpbxChequePrint.TabIndex = 261;
            this.grpbxChequePrint.TabStop = false;
            this.grpbxChequePrint.Text = "Cheque Print";
            this.grpbxChequePrint.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 235;
            this.label8.Text = "Select Printer";
            // 
            // lsbxPrinterName
            // 
            this.lsbxPrinterName.FormattingEnabled = true;
            this.lsbxPrinterName.Location = new System.Drawing.Point(117, 44);
            this.lsbxPrinterName.Name = "lsbxPrinterName";
            this.lsbxPrinterName.Size = new System.Drawing.Size(261, 69);
            this.lsbxPrinterName.TabIndex = 234;
            // 
            // btnCancelChequePrinting
            // 
            this.btnCancelChequePrinting.Location = new System.Drawing.Point(316, 115);
            this.btnCancelChequePrinting.Name = "btnCancelChequePrinting";
            this.btnCancelChequePrinting.Size = new System.Drawing.Size(60, 24);
            this.btnCancelChequePrinting.TabIndex = 2;
            this.btnCancelChequePrinting.Text = "Cancel";
            this.btnCancelChequePrinting.UseVisualStyleBackColor = true;
            this.btnCancelChequePrinting.Click += new System.EventHandler(this.btnCancelChequePrinting_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Select Cheque Style";
            // 
            // cboCheques
            // 
            this.cboCheques.FormattingEnabled = true;
            this.cboCheques.Location = new System.Drawing.Point(117, 19);
            this.cboCheques.Name = "cboCheques";
            this.cboCheques.Size = new System.Drawing.Size(260, 21);
            this.cboCheques.TabIndex = 0;
            // 
            // btnprintCheque
            // 
            this.btnprintCheque.Location = new System.Drawing.Point(261, 116);
            this.btnprintCheque.Name = "btnprintCheque";
            this.btnprintCheque.Size = new System.Drawing.Size(49, 23);
            this.btnprintCheque.TabIndex = 1;
            this.btnprintCheque.Text = "OK";
            this.btnprintCheque.UseVisualStyleBackColor = true;
            this.btnprintCheque.Click += new System.EventHandler(this.btnprintCheque_Click);
            // 
            // pnlSearchBill
            // 
            this.pnlSearchBill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlSearchBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSearchBill.Controls.Add(this.label11);
            this.pnlSearchBill.Controls.Add(this.dtpSrchDateFrom);
            this.pnlSearchBill.Controls.Add(this.tbxSrchAcctName);
            this.pnlSearchBill.Controls.Add(this.nudSearchFrom);
            this.pnlSearchBill.Controls.Add(this.tbxSearchVouchNo);
            this.pnlSearchBill.Controls.Add(this.cboSearchInvCode);
            this.pnlSearchBill.Controls.Add(this.lblSearchVouchNo);
            this.pnlSearchBill.Controls.Add(this.Label69);
            this.pnlSearchBill.Controls.Add(this.lblSearchInvCode);
            this.pnlSearchBill.Controls.Add(this.dtpSrchDateTo);
            this.pnlSearchBill.Controls.Add(this.Label10);
            this.pnlSearchBill.Controls.Add(this.Label70);
            this.pnlSearchBill.Controls.Add(this.Label4);
            this.pnlSearchBill.Controls.Add(this.btnCancelSearch);
            this.pnlSearchBill.Controls.Add(this.Label71);
            this.pnlSearchBill.Controls.Add(this.dgvSearchBill);
            this.pnlSearchBill.Controls.Add(this.btnSearchBill);
            this.pnlSearchBill.Controls.Add(this.nudSearchTo);
            this.pnlSearchBill.Location = new System.Drawing.Point(345, 19);
            this.pnlSearchBill.Name = "pnlSearchBill";
            this.pnlSearchBill.Size = new System.Drawing.Size(319, 201);
            this.pnlSearchBill.TabIndex = 272;
            this.pnlSearchBill.Visible = false;
            this.pnlSearchBill.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlSearchBill_MouseMove);
            this.pnlSearchBill.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSearchBill_MouseDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 13);
            this.label11.TabIndex = 255;
            this.label11.Text = "Search Bill";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(465, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(61, 32);
            this.pictureBox1.TabIndex = 271;
            this.pictureBox1.TabStop = false;
            // 
            // btnGenerateNarration
            // 
            this.btnGenerateNarration.Location = new System.Drawing.Point(499, 193);
            this.btnGenerateNarration.Name = "btnGenerateNarration";
            this.btnGenerateNarration.Size = new System.Drawing.Size(75, 35);
            this.btnGenerateNarration.TabIndex = 6;
            this.btnGenerateNarration.Text = "Generate Narration";
            this.btnGenerateNarration.UseVisualStyleBackColor = true;
            this.btnGenerateNarration.Click += new System.EventHandler(this.btnGenerateNarration_Click);
            // 
            // grpbxBankDet
            // 
            this.grpbxBankDet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxBankDet.Controls.Add(this.dtpInstrumentDate);
            this.grpbxBankDet.Controls.Add(this.tbxInstrumentNo);
            this.grpbxBankDet.Controls.Add(this.label3);
            this.grpbxBankDet.Controls.Add(this.label5);
            this.grpbxBankDet.Controls.Add(this.cboMode);
            this.grpbxBankDet.Controls.Add(this.label6);
            this.grpbxBankDet.Location = new System.Drawing.Point(7, 182);
            this.grpbxBankDet.Name = "grpbxBankDet";
            this.grpbxBankDet.Size = new System.Drawing.Size(608, 50);
            this.grpbxBankDet.TabIndex = 4;
            this.grpbxBankDet.TabStop = false;
            // 
            // dtpInstrumentDate
            // 
            this.dtpInstrumentDate.CustomFormat = "dd/MM/yyyy";
            this.dtpInstrumentDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInstrumentDate.Location = new System.Drawing.Point(402, 20);
            this.dtpInstrumentDate.Name = "dtpInstrumentDate";
            this.dtpInstrumentDate.Size = new System.Drawing.Size(86, 20);
            this.dtpInstrumentDate.TabIndex = 2;
            // 
            // tbxInstrumentNo
            // 
            this.tbxInstrumentNo.Location = new System.Drawing.Point(79, 22);
            this.tbxInstrumentNo.Name = "tbxInstrumentNo";
            this.tbxInstrumentNo.Size = new System.Drawing.Size(122, 20);
            this.tbxInstrumentNo.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 232;
            this.label3.Text = "Instrument No.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(369, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 234;
            this.label5.Text = "Date :";
            // 
            // cboMode
            // 
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "Cheque",
            "RTGS",
            "NEFT",
            "IMPS",
            "Others"});
            this.cboMode.Location = new System.Drawing.Point(250, 22);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(103, 21);
            this.cboMode.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(214, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 236;
            this.label6.Text = "Mode :";
            // 
            // cboAgainstParty
            // 
            this.cboAgainstParty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboAgainstParty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgainstParty.FormattingEnabled = true;
            this.cboAgainstParty.Location = new System.Drawing.Point(106, 58);
            this.cboAgainstParty.Name = "cboAgainstParty";
            this.cboAgainstParty.Size = new System.Drawing.Size(299, 21);
            this.cboAgainstParty.TabIndex = 2;
            // 
            // lblAgainstPArty
            // 
            this.lblAgainstPArty.AutoSize = true;
            this.lblAgainstPArty.Location = new System.Drawing.Point(18, 62);
            this.lblAgainstPArty.Name = "lblAgainstPArty";
            this.lblAgainstPArty.Size = new System.Drawing.Size(13, 13);
            this.lblAgainstPArty.TabIndex = 241;
            this.lblAgainstPArty.Text = " :";
            // 
            // lblAgainstAID
            // 
            this.lblAgainstAID.AutoSize = true;
            this.lblAgainstAID.Location = new System.Drawing.Point(361, 331);
            this.lblAgainstAID.Name = "lblAgainstAID";
            this.lblAgainstAID.Size = new System.Drawing.Size(13, 13);
            this.lblAgainstAID.TabIndex = 239;
            this.lblAgainstAID.Text = "0";
            this.lblAgainstAID.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 248);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 238;
            this.label7.Text = "AgainstBill No.";
            // 
            // tbxAgainstBill
            // 
            this.tbxAgainstBill.Enabled = false;
            this.tbxAgainstBill.Location = new System.Drawing.Point(95, 246);
            this.tbxAgainstBill.Name = "tbxAgainstBill";
            this.tbxAgainstBill.Size = new System.Drawing.Size(176, 20);
            this.tbxAgainstBill.TabIndex = 5;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(103, 117);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(45, 13);
            this.lblAddress.TabIndex = 207;
            this.lblAddress.Text = "Address";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(39, 308);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(49, 13);
            this.Label1.TabIndex = 227;
            this.Label1.Text = "Amount :";
            // 
            // cboPartyName
            // 
            this.cboPartyName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboPartyName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPartyName.FormattingEnabled = true;
            this.cboPartyName.Location = new System.Drawing.Point(105, 83);
            this.cboPartyName.Name = "cboPartyName";
            this.cboPartyName.Size = new System.Drawing.Size(299, 21);
            this.cboPartyName.TabIndex = 3;
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(18, 88);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(84, 13);
            this.Label16.TabIndex = 204;
            this.Label16.Text = "Account Name :";
            // 
            // dtpInvDate
            // 
            this.dtpInvDate.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInvDate.Location = new System.Drawing.Point(253, 23);
            this.dtpInvDate.Name = "dtpInvDate";
            this.dtpInvDate.Size = new System.Drawing.Size(86, 20);
            this.dtpInvDate.TabIndex = 1;
            // 
            // Label35
            // 
            this.Label35.AutoSize = true;
            this.Label35.Location = new System.Drawing.Point(361, 26);
            this.Label35.Name = "Label35";
            this.Label35.Size = new System.Drawing.Size(37, 13);
            this.Label35.TabIndex = 218;
            this.Label35.Text = "Days :";
            // 
            // Label36
            // 
            this.Label36.AutoSize = true;
            this.Label36.Location = new System.Drawing.Point(34, 27);
            this.Label36.Name = "Label36";
            this.Label36.Size = new System.Drawing.Size(61, 13);
            this.Label36.TabIndex = 214;
            this.Label36.Text = "Vouch No :";
            // 
            // tbxInvoiceNo
            // 
            this.tbxInvoiceNo.Enabled = false;
            this.tbxInvoiceNo.Location = new System.Drawing.Point(106, 23);
            this.tbxInvoiceNo.Name = "tbxInvoiceNo";
            this.tbxInvoiceNo.Size = new System.Drawing.Size(86, 20);
            this.tbxInvoiceNo.TabIndex = 0;
            // 
            // Label38
            // 
            this.Label38.AutoSize = true;
            this.Label38.Location = new System.Drawing.Point(211, 28);
            this.Label38.Name = "Label38";
            this.Label38.Size = new System.Drawing.Size(36, 13);
            this.Label38.TabIndex = 208;
            this.Label38.Text = "Date :";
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
            this.toolStripButton1,
            this.btnTSVSearch,
            this.toolStripSeparator16,
            this.toolStripSeparator22,
            this.tsbVRefreshAccounts,
            this.tsbVSearchAgainst,
            this.toolStripSeparator18,
            this.toolStripSeparator20,
            this.btnTSVNF,
            this.btnTSVNP,
            this.btnTSVNN,
            this.btnTSVNL,
            this.toolStripSeparator14,
            this.tsbtnVPrintCheque,
            this.toolStripSeparator1,
            this.tsbLockUnlockInv,
            this.toolStripSeparator17});
            this.TlStripL.Location = new System.Drawing.Point(631, 0);
            this.TlStripL.Name = "TlStripL";
            this.TlStripL.Size = new System.Drawing.Size(153, 438);
            this.TlStripL.Stretch = true;
            this.TlStripL.TabIndex = 273;
            this.TlStripL.Text = "ToolStrip";
            // 
            // tslblEmailCount
            // 
            this.tslblEmailCount.Image = ((System.Drawing.Image)(resources.GetObject("tslblEmailCount.Image")));
            this.tslblEmailCount.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tslblEmailCount.Name = "tslblEmailCount";
            this.tslblEmailCount.Size = new System.Drawing.Size(150, 16);
            this.tslblEmailCount.Text = "0";
            // 
            // ToolStripRClose
            // 
            this.ToolStripRClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripRClose.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripRClose.Image")));
            this.ToolStripRClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripRClose.Name = "ToolStripRClose";
            this.ToolStripRClose.Size = new System.Drawing.Size(150, 20);
            this.ToolStripRClose.Text = "&Close";
            this.ToolStripRClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolStripRClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripRClose.ToolTipText = " Close";
            this.ToolStripRClose.Click += new System.EventHandler(this.ToolStripRClose_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(150, 6);
            // 
            // btnTSVNew
            // 
            this.btnTSVNew.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVNew.Image")));
            this.btnTSVNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSVNew.Name = "btnTSVNew";
            this.btnTSVNew.Size = new System.Drawing.Size(150, 20);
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
            this.btnTSVSave.Size = new System.Drawing.Size(150, 20);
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
            this.btnTSVDeleteInvoice.Size = new System.Drawing.Size(150, 20);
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
            this.btnTSVPrint.Size = new System.Drawing.Size(150, 20);
            this.btnTSVPrint.Text = "Print (F4)";
            this.btnTSVPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVPrint.Click += new System.EventHandler(this.btnSTPrint_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Black;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(150, 20);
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
            this.btnTSVSearch.Size = new System.Drawing.Size(150, 20);
            this.btnTSVSearch.Text = "Search Invoice (F5)";
            this.btnTSVSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVSearch.Click += new System.EventHandler(this.btnSTList_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(150, 6);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(150, 6);
            // 
            // tsbVRefreshAccounts
            // 
            this.tsbVRefreshAccounts.Image = ((System.Drawing.Image)(resources.GetObject("tsbVRefreshAccounts.Image")));
            this.tsbVRefreshAccounts.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVRefreshAccounts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVRefreshAccounts.Name = "tsbVRefreshAccounts";
            this.tsbVRefreshAccounts.Size = new System.Drawing.Size(150, 20);
            this.tsbVRefreshAccounts.Text = "Refresh Accounts";
            this.tsbVRefreshAccounts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVRefreshAccounts.Click += new System.EventHandler(this.tsbVRefreshAccounts_Click);
            // 
            // tsbVSearchAgainst
            // 
            this.tsbVSearchAgainst.Image = ((System.Drawing.Image)(resources.GetObject("tsbVSearchAgainst.Image")));
            this.tsbVSearchAgainst.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVSearchAgainst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVSearchAgainst.Name = "tsbVSearchAgainst";
            this.tsbVSearchAgainst.Size = new System.Drawing.Size(150, 20);
            this.tsbVSearchAgainst.Text = "Refer Against Bill";
            this.tsbVSearchAgainst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVSearchAgainst.Click += new System.EventHandler(this.tsbSearchAgainstBill_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(150, 6);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(150, 6);
            // 
            // btnTSVNF
            // 
            this.btnTSVNF.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVNF.Image")));
            this.btnTSVNF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVNF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSVNF.Name = "btnTSVNF";
            this.btnTSVNF.Size = new System.Drawing.Size(150, 20);
            this.btnTSVNF.Text = "First Voucher (Ctrl + F6)";
            this.btnTSVNF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVNF.Click += new System.EventHandler(this.btnTSMF_Click);
            // 
            // btnTSVNP
            // 
            this.btnTSVNP.Image = ((System.Drawing.Image)(resources.GetObject("btnTSVNP.Image")));
            this.btnTSVNP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVNP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSVNP.Name = "btnTSVNP";
            this.btnTSVNP.Size = new System.Drawing.Size(150, 20);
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
            this.btnTSVNN.Size = new System.Drawing.Size(150, 20);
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
            this.btnTSVNL.Size = new System.Drawing.Size(150, 20);
            this.btnTSVNL.Text = "Last Voucher (Ctrl + F7)";
            this.btnTSVNL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSVNL.Click += new System.EventHandler(this.btnTSML_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(150, 6);
            // 
            // tsbtnVPrintCheque
            // 
            this.tsbtnVPrintCheque.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnVPrintCheque.Image")));
            this.tsbtnVPrintCheque.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnVPrintCheque.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnVPrintCheque.Name = "tsbtnVPrintCheque";
            this.tsbtnVPrintCheque.Size = new System.Drawing.Size(150, 20);
            this.tsbtnVPrintCheque.Text = "Print Cheque";
            this.tsbtnVPrintCheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnVPrintCheque.Visible = false;
            this.tsbtnVPrintCheque.Click += new System.EventHandler(this.tsbtnVPrintCheque_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(150, 6);
            // 
            // tsbLockUnlockInv
            // 
            this.tsbLockUnlockInv.Image = ((System.Drawing.Image)(resources.GetObject("tsbLockUnlockInv.Image")));
            this.tsbLockUnlockInv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbLockUnlockInv.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLockUnlockInv.Name = "tsbLockUnlockInv";
            this.tsbLockUnlockInv.Size = new System.Drawing.Size(150, 20);
            this.tsbLockUnlockInv.Text = "Lock";
            this.tsbLockUnlockInv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbLockUnlockInv.Click += new System.EventHandler(this.tsbLockUnlockInv_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(150, 6);
            // 
            // frmPayRecVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 438);
            this.Controls.Add(this.grpbxPrintInvoice);
            this.Controls.Add(this.TlStripL);
            this.Controls.Add(this.grpbxMain);
            this.MaximumSize = new System.Drawing.Size(800, 550);
            this.Name = "frmPayRecVoucher";
            this.Text = "frmPayRecVoucher";
            this.Load += new System.EventHandler(this.frmPayRecVoucher_Load);
            this.grpbxPrintInvoice.ResumeLayout(false);
            this.grpbxPrintInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalInvValue)).EndInit();
            this.grpbxMain.ResumeLayout(false);
            this.grpbxMain.PerformLayout();
            this.grpbxChequePrint.ResumeLayout(false);
            this.grpbxChequePrint.PerformLayout();
            this.pnlSearchBill.ResumeLayout(false);
            this.pnlSearchBill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpbxBankDet.ResumeLayout(false);
            this.grpbxBankDet.PerformLayout();
            this.TlStripL.ResumeLayout(false);
            this.TlStripL.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.DateTimePicker dtpSrchDateFrom;
        internal System.Windows.Forms.GroupBox grpbxPrintInvoice;
        internal System.Windows.Forms.Button btnPrintCancel;
        internal System.Windows.Forms.Label lblPrintingIvnoice;
        internal System.Windows.Forms.Label lblPrintStyle;
        internal System.Windows.Forms.ComboBox cboPrintStyle;
        internal System.Windows.Forms.Button btnPrintOK;
        internal System.Windows.Forms.Label lblWDofInvDate;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox tbxDescription;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Button btnCancelSearch;
        internal System.Windows.Forms.DataGridView dgvSearchBill;
        internal System.Windows.Forms.Button btnSearchBill;
        internal System.Windows.Forms.NumericUpDown nudSearchTo;
        internal System.Windows.Forms.NumericUpDown nudSearchFrom;
        internal System.Windows.Forms.Label Label71;
        internal System.Windows.Forms.TextBox tbxSrchAcctName;
        internal System.Windows.Forms.Label Label70;
        internal System.Windows.Forms.DateTimePicker dtpSrchDateTo;
        internal System.Windows.Forms.Label Label69;
        internal System.Windows.Forms.NumericUpDown nudTotalInvValue;
        internal System.Windows.Forms.GroupBox grpbxMain;
        internal System.Windows.Forms.Label lblAddress;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ComboBox cboPartyName;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.DateTimePicker dtpInvDate;
        internal System.Windows.Forms.Label Label35;
        internal System.Windows.Forms.Label Label36;
        internal System.Windows.Forms.TextBox tbxInvoiceNo;
        internal System.Windows.Forms.Label Label38;
        internal System.Windows.Forms.DateTimePicker dtpInstrumentDate;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox tbxInstrumentNo;
        internal System.Windows.Forms.ComboBox cboMode;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox tbxAgainstBill;
        internal System.Windows.Forms.TextBox tbxSearchVouchNo;
        internal System.Windows.Forms.Label lblSearchVouchNo;
        internal System.Windows.Forms.Label lblSearchInvCode;
        private System.Windows.Forms.ComboBox cboSearchInvCode;
        internal System.Windows.Forms.Label lblAgainstAID;
        internal System.Windows.Forms.ComboBox cboAgainstParty;
        internal System.Windows.Forms.Label lblAgainstPArty;
        private System.Windows.Forms.GroupBox grpbxBankDet;
        private System.Windows.Forms.Button btnGenerateNarration;
        internal System.Windows.Forms.ToolStrip TlStripL;
        internal System.Windows.Forms.ToolStripButton ToolStripRClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripButton btnTSVNew;
        internal System.Windows.Forms.ToolStripButton btnTSVSave;
        private System.Windows.Forms.ToolStripButton btnTSVDeleteInvoice;
        private System.Windows.Forms.ToolStripButton btnTSVPrint;
        internal System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton btnTSVSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripButton tsbVRefreshAccounts;
        private System.Windows.Forms.ToolStripButton tsbVSearchAgainst;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripButton btnTSVNF;
        private System.Windows.Forms.ToolStripButton btnTSVNP;
        private System.Windows.Forms.ToolStripButton btnTSVNN;
        private System.Windows.Forms.ToolStripButton btnTSVNL;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton tsbLockUnlockInv;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripLabel tslblEmailCount;
        private System.Windows.Forms.ToolStripButton tsbtnVPrintCheque;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        internal System.Windows.Forms.GroupBox grpbxChequePrint;
        internal System.Windows.Forms.Button btnCancelChequePrinting;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.ComboBox cboCheques;
        internal System.Windows.Forms.Button btnprintCheque;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.ListBox lsbxPrinterName;
        private System.Windows.Forms.Panel pnlSearchBill;
        internal System.Windows.Forms.Label label11;
    }
}
