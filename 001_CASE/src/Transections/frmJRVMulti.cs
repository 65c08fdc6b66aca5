/*
 * Runs a journal-voucher entry screen. Each grid line pairs a debit account and a credit account
 * with a date, an amount and particulars. Saving writes one tblVouchM master row and, for each
 * line, a D row and a C row in tblVouchT, then adds the line's amount to TotalDebit or TotalCredit
 * in tblAccounts; modifying or deleting first subtracts the stored amounts back out. Loading,
 * navigating and copying rebuild the shared dt4Grid table from tblVouchT two rows at a time and
 * pad it to ROWSININVOICE lines. InvoiceID and mEntOpt record which voucher is open and how it
 * will be saved. VouchID must be set before the form loads, because the voucher type, code, name
 * and mode are read from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Globalization;

namespace CASE.Transections
{
    public class frmJRVMulti : Form
    {
        // All Other Variables
        private string mEntOpt = "";
        /// <summary>
        /// Numeric ID of the open voucher, kept as text. ClearAll empties it, and in "A" mode
        /// UpdateDBase refills it after the master insert. ExecuteLockUpdate picks an ID-based or a
        /// number-based WHERE clause depending on whether it is empty.
        /// </summary>
        private string m_InvoiceID = "";
        /// <summary>
        /// These fields are filled from the first tblVoucherMaster row matched by VouchID in
        /// InitializeVariables. They then filter every voucher query and stamp every row written.
        /// </summary>
        private string m_InvoiceType = "";
        private string m_VoucherID = "";
        private int m_InvoiceNo = 0;
        private string m_InvoiceCode = "";
        private string m_InvoiceMode = "";
        /// <summary>
        /// Minimum number of lines the grid shows, with blank rows padding up to it. For example, a
        /// 3-line voucher gets 17 blank rows numbered 4 to 20.
        /// </summary>
        private int ROWSININVOICE = 20;
        private string m_InvoiceName = "";

        /// <summary>
        /// Set while dt4Grid is cleared and rebound, so that dgvInvoice_CellEnter, which fires as
        /// the grid picks a current cell, skips its date, account and total logic.
        /// </summary>
        private bool IsVoucherLoading = false;
        /// <summary>
        /// When true, entering the Particulars cell of a line with a nonzero amount overwrites that
        /// cell with "To &lt;debit&gt; By &lt;credit&gt;". tsbVAutoNaration_Click flips it.
        /// </summary>
        private bool AutoNaration = true;
        /// <summary>
        /// Grid total from the last CalculateTotal run. checkEntry reads only this field, so
        /// CalculateTotal has to run before it, as SaveinProc does.
        /// </summary>
        decimal miAmount = 0;
        /// <summary>
        /// Throwaway out target for the decimal.TryParse checks in dgvInvoice_CellEnter.
        /// </summary>
        decimal ldout = 0;
        /// <summary>
        /// WParam of the previous key message seen by ProcessCmdKey, used to tell Ctrl+F6 and
        /// Ctrl+F7 apart from plain F6 and F7.
        /// </summary>
        private int LastASCIIKeyPress = 0;
        /// <summary>
        /// Holds "copy" after Copy From, which makes dgvSearchBill_CellDoubleClick copy lines
        /// instead of opening the voucher. Only the F5 branch of ProcessCmdKey sets it back to
        /// empty; the Search toolbar button leaves it as it is.
        /// </summary>
        private string msInvSearchMode = "";

        /// <summary>
        /// Patterns that ParseDate tries in this order, taking the first one that matches the whole
        /// input. Because "ddMMyy" comes before "yyMMdd" and "MMddyy", "010203" is read as 1
        /// February 2003. Under InvariantCulture, "/" matches a literal slash.
        /// </summary>
        private string[] formats = new string[]{
                                   "dd/MM/yy",
                                   "dd/MM/yyyy"
                                   ,"d/M/yy"
                                   ,"d/M/yyyy"
                                   ,"ddMMyy"
                                   ,"ddMMyyyy"
                                   ,"yyMMdd"
                                   ,"yyyyMMdd"
                                   ,"yy/MM/dd"
                                   ,"yyyy/MM/dd"
                                   ,"yyyy-MM-dd"
                                   ,"MMddyy"
                                   ,"MMddyyyy"
                                   ,"MM/dd/yy"
                                   ,"MM/dd/yyyy"
                                   ,"dd MM yy"
                                   ,"dd MM yyyy"
                                   ,"d M yy"
                                   ,"d M yyyy"
                                   ,"dd MM yy"
                                   ,"dd MM yyyy"
                                   ,"yy MM dd"
                                   ,"yyyy MM dd"
                                   ,"yy MM dd"
                                   ,"yyyy MM dd"
                                   ,"yyyy MM dd"
                                   ,"MM dd yy"
                                   ,"MM dd yyyy"
                                   ,"MM dd yy"
                                   ,"MM dd yyyy"
                                   ,"MMM dd yy"
                                   ,"MMM dd yyyy"
                                   ,"dd MMM yy"
                                   ,"dd MMM yyyy"
                                   ,"dd MMM yy"
                                   ,"dd MMM yyyy"
                                   ,"d MMM yy"
                                   ,"d MMM yyyy"
                                   ,"d MMM yy"
                                   ,"d MMM yyyy"
                                   ,"d MMMM yy"
                                   ,"d MMMM yyyy"
                                   ,"ddMMMyy"
                                   ,"ddMMMyyyy"
                                   ,"dd-MMM-yy"
                                   ,"dd-MMM-yyyy"
                                   ,"dMMMyy"
                                   ,"dMMMyyyy"
                                   ,"d-MMM-yyyy"
                                   ,"d-MMMM-yy"
                                   ,"d-MMMM-yyyy"
                                   ,"MMM-dd-yy"
                                   ,"MMM-dd-yyyy"
                                     };

        /// <summary>
        /// Dispose releases this container only when it is not null and disposal is explicit.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. dtpInvDate is created hidden inside
        /// grpxInvCentre so that dgvInvoice_CellEnter can float it over a Date cell, and
        /// grpbxSearchBill and dgvSearchBill start hidden. dgvInvoice has no user add-row, so every
        /// line comes from AddEmptyLines or a load. Both amount spinners step by 0.1 (a decimal
        /// with scale 1) up to 99999999.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJRVMulti));
            this.grpbxInvDetail = new System.Windows.Forms.GroupBox();
            this.dtpMainInvDate = new System.Windows.Forms.DateTimePicker();
            this.lblSufix = new System.Windows.Forms.Label();
            this.lblPrefix = new System.Windows.Forms.Label();
            this.lblWDofInvDate = new System.Windows.Forms.Label();
            this.Label35 = new System.Windows.Forms.Label();
            this.Label36 = new System.Windows.Forms.Label();
            this.tbxInvoiceNo = new System.Windows.Forms.TextBox();
            this.Label38 = new System.Windows.Forms.Label();
            this.dtpInvDate = new System.Windows.Forms.DateTimePicker();
            this.grpxInvCentre = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dgvInvoice = new System.Windows.Forms.DataGridView();
            this.lblTotal = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chbxFixedDate = new System.Windows.Forms.CheckBox();
            this.chbxFixedCrAcct = new System.Windows.Forms.CheckBox();
            this.chbxFixedDrAcct = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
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
            this.grpbxInvDetail.Controls.Add(this.dtpMainInvDate);
            this.grpbxInvDetail.Controls.Add(this.lblSufix);
            this.grpbxInvDetail.Controls.Add(this.lblPrefix);
            this.grpbxInvDetail.Controls.Add(this.lblWDofInvDate);
            this.grpbxInvDetail.Controls.Add(this.Label35);
            this.grpbxInvDetail.Controls.Add(this.Label36);
            this.grpbxInvDetail.Controls.Add(this.tbxInvoiceNo);
            this.grpbxInvDetail.Controls.Add(this.Label38);
            this.grpbxInvDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpbxInvDetail.Location = new System.Drawing.Point(12, 7);
            this.grpbxInvDetail.Name = "grpbxInvDetail";
            this.grpbxInvDetail.Size = new System.Drawing.Size(331, 41);
            this.grpbxInvDetail.TabIndex = 263;
            this.grpbxInvDetail.TabStop = false;
            this.grpbxInvDetail.Text = "Invoice Detail";
            // 
            // dtpMainInvDate
            // 
            this.dtpMainInvDate.CustomFormat = "dd/MM/yyyy";
            this.dtpMainInvDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMainInvDate.Location = new System.Drawing.Point(167, 15);
            this.dtpMainInvDate.Name = "dtpMainInvDate";
            this.dtpMainInvDate.Size = new System.Drawing.Size(86, 20);
            this.dtpMainInvDate.TabIndex = 223;
            this.dtpMainInvDate.Leave += new System.EventHandler(this.dtpMainInvDate_Leave);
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
            this.lblWDofInvDate.Location = new System.Drawing.Point(302, 16);
            this.lblWDofInvDate.Name = "lblWDofInvDate";
            this.lblWDofInvDate.Size = new System.Drawing.Size(0, 13);
            this.lblWDofInvDate.TabIndex = 220;
            // 
            // Label35
            // 
            this.Label35.AutoSize = true;
            this.Label35.Location = new System.Drawing.Point(260, 16);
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
            this.Label38.Location = new System.Drawing.Point(125, 18);
            this.Label38.Name = "Label38";
            this.Label38.Size = new System.Drawing.Size(36, 13);
            this.Label38.TabIndex = 208;
            this.Label38.Text = "Date :";
            // 
            // dtpInvDate
            // 
            this.dtpInvDate.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInvDate.Location = new System.Drawing.Point(541, 168);
            this.dtpInvDate.Name = "dtpInvDate";
            this.dtpInvDate.Size = new System.Drawing.Size(111, 20);
            this.dtpInvDate.TabIndex = 1;
            this.dtpInvDate.Visible = false;
            this.dtpInvDate.Leave += new System.EventHandler(this.dtpInvDate_Leave);
            // 
            // grpxInvCentre
            // 
            this.grpxInvCentre.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
            this.grpxInvCentre.Controls.Add(this.dtpInvDate);
            this.grpxInvCentre.Controls.Add(this.label4);
            this.grpxInvCentre.Controls.Add(this.pictureBox1);
            this.grpxInvCentre.Controls.Add(this.dgvInvoice);
            this.grpxInvCentre.Controls.Add(this.lblTotal);
            this.grpxInvCentre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpxInvCentre.Location = new System.Drawing.Point(12, 51);
            this.grpxInvCentre.Name = "grpxInvCentre";
            this.grpxInvCentre.Size = new System.Drawing.Size(826, 488);
            this.grpxInvCentre.TabIndex = 264;
            this.grpxInvCentre.TabStop = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(647, 469);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Total :";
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
            this.dgvInvoice.Size = new System.Drawing.Size(817, 452);
            this.dgvInvoice.TabIndex = 269;
            this.dgvInvoice.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvInvoice_DataError);
            this.dgvInvoice.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInvoice_CellEnter);
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(777, 467);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(35, 15);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "0.00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.chbxFixedDate);
            this.groupBox1.Controls.Add(this.chbxFixedCrAcct);
            this.groupBox1.Controls.Add(this.chbxFixedDrAcct);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Location = new System.Drawing.Point(348, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 41);
            this.groupBox1.TabIndex = 267;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 209;
            this.label1.Text = "Fixed :";
            // 
            // chbxFixedDate
            // 
            this.chbxFixedDate.AutoSize = true;
            this.chbxFixedDate.Location = new System.Drawing.Point(237, 15);
            this.chbxFixedDate.Name = "chbxFixedDate";
            this.chbxFixedDate.Size = new System.Drawing.Size(49, 17);
            this.chbxFixedDate.TabIndex = 6;
            this.chbxFixedDate.Text = "Date";
            this.chbxFixedDate.UseVisualStyleBackColor = true;
            // 
            // chbxFixedCrAcct
            // 
            this.chbxFixedCrAcct.AutoSize = true;
            this.chbxFixedCrAcct.Location = new System.Drawing.Point(151, 17);
            this.chbxFixedCrAcct.Name = "chbxFixedCrAcct";
            this.chbxFixedCrAcct.Size = new System.Drawing.Size(78, 17);
            this.chbxFixedCrAcct.TabIndex = 5;
            this.chbxFixedCrAcct.Text = "Credit Acc.";
            this.chbxFixedCrAcct.UseVisualStyleBackColor = true;
            // 
            // chbxFixedDrAcct
            // 
            this.chbxFixedDrAcct.AutoSize = true;
            this.chbxFixedDrAcct.Location = new System.Drawing.Point(67, 17);
            this.chbxFixedDrAcct.Name = "chbxFixedDrAcct";
            this.chbxFixedDrAcct.Size = new System.Drawing.Size(76, 17);
            this.chbxFixedDrAcct.TabIndex = 4;
            this.chbxFixedDrAcct.Text = "Debit Acc.";
            this.chbxFixedDrAcct.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(366, 13);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(114, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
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
            this.grpbxSearchBill.Location = new System.Drawing.Point(345, 45);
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
            this.TlStripL.Location = new System.Drawing.Point(846, 0);
            this.TlStripL.Name = "TlStripL";
            this.TlStripL.Size = new System.Drawing.Size(154, 542);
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
            // frmJRVMulti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 542);
            this.Controls.Add(this.TlStripL);
            this.Controls.Add(this.grpbxSearchBill);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpxInvCentre);
            this.Controls.Add(this.grpbxInvDetail);
            this.MaximumSize = new System.Drawing.Size(1200, 580);
            this.MinimumSize = new System.Drawing.Size(16, 580);
            this.Name = "frmJRVMulti";
            this.Text = "Journal Voucher";
            this.Load += new System.EventHandler(this.frmJrV_Load);
            this.grpbxInvDetail.ResumeLayout(false);
            this.grpbxInvDetail.PerformLayout();
            this.grpxInvCentre.ResumeLayout(false);
            this.grpxInvCentre.PerformLayout();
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


        /// <summary>
        /// Holds the voucher number and master date; setControlersforLockUnlockInvoice disables it
        /// while the voucher is locked.
        /// </summary>
        internal System.Windows.Forms.GroupBox grpbxInvDetail;

        internal System.Windows.Forms.Label lblSufix;
        internal System.Windows.Forms.Label lblPrefix;
        internal System.Windows.Forms.Label lblWDofInvDate;

        /// <summary>
        /// Floating date editor that dgvInvoice_CellEnter shows over the current Date cell. On
        /// Leave it writes its value back into the cell and hides again.
        /// </summary>
        internal System.Windows.Forms.DateTimePicker dtpInvDate;

        internal System.Windows.Forms.Label Label35;
        internal System.Windows.Forms.Label Label36;
        /// <summary>
        /// Not editable by the user. ClearAll fills it from MyLocal.GetNewInvoiceNo and loads fill
        /// it from tblVouchM. Saving, DelInvoice and number-based locking read it.
        /// </summary>
        internal System.Windows.Forms.TextBox tbxInvoiceNo;
        internal System.Windows.Forms.Label Label38;

        internal System.Windows.Forms.GroupBox grpxInvCentre;


        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Total as text. UpdateDBase writes it, with commas removed, into the master Amount and
        /// NetAmount fields.
        /// </summary>
        private System.Windows.Forms.Label lblTotal;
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
        /// <summary>
        /// Bound to dt4Grid. The dgvInvoice_CellEnter and account-search code addresses its columns
        /// by index, so the column order set in frmJrV_Load must not change.
        /// </summary>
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
        /// <summary>
        /// Lock overlay. frmJrV_Load moves it into dgvInvoice's own controls so it draws over the
        /// grid cells.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Its text, "Lock" or "UnLock", is what tsbLockUnlockInv_Click reads to choose the new
        /// state for the "man" and "dev" groups.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbLockUnlockInv;
        private System.Windows.Forms.ToolStripButton tsbVAddAccount;
        /// <summary>
        /// Free-typed date that textBox1_Leave rewrites as dd/MM/yyyy.
        /// </summary>
        internal System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// Voucher-level date saved into the master InvoiceDate; each line keeps its own date in
        /// the grid.
        /// </summary>
        internal System.Windows.Forms.DateTimePicker dtpMainInvDate;
        internal System.Windows.Forms.Label label1;
        /// <summary>
        /// When checked, a line's Date is copied from the line above instead of opening the picker.
        /// </summary>
        private System.Windows.Forms.CheckBox chbxFixedDate;
        /// <summary>
        /// When Debit Acc. is checked, the debit account name and ID are copied from the line
        /// above. Otherwise, when this box is checked, the credit account is copied. If both are
        /// ticked, only the debit account is copied.
        /// </summary>
        private System.Windows.Forms.CheckBox chbxFixedCrAcct;
        private System.Windows.Forms.CheckBox chbxFixedDrAcct;
        /// <summary>
        /// Backing table for dgvInvoice, created in frmJrV_Load. Every load, copy and clear
        /// rewrites its rows and then rebinds.
        /// </summary>
        private System.Data.DataTable dt4Grid;

        #region All Local Variables
        /// <summary>
        /// Key into tblVoucherMaster used by InitializeVariables. It is placed unquoted into the
        /// query text, so it is expected to be numeric text.
        /// </summary>
        public string VouchID
        {
            get { return m_VoucherID; }
            set { m_VoucherID = value; }
        }
        /// <summary>
        /// Set before the form loads to open that voucher for modification; left empty, the form
        /// starts on a new voucher.
        /// </summary>
        public string InvoiceID
        {
            get { return m_InvoiceID; }
            set { m_InvoiceID = value; }
        }
        public string InvoiceType
        {
            get { return m_InvoiceType; }
            set { m_InvoiceType = value; }
        }

        public string InvoiceCode
        {
            get { return m_InvoiceCode; }
            set { m_InvoiceCode = value; }
        }
        public string InvoiceMode
        {
            get { return m_InvoiceMode; }
            set { m_InvoiceMode = value; }
        }
        public string InvoiceName
        {
            get { return m_InvoiceName; }
            set { m_InvoiceName = value; }
        }
        public int InvoiceNo
        {
            get { return m_InvoiceNo; }
            set { m_InvoiceNo = value; }
        }
        #endregion

        #region Initialization
        /// <summary>
        /// Only builds the controls; the grid table and voucher settings are created in
        /// frmJrV_Load.
        /// </summary>
        public frmJRVMulti()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies type, code, name and mode from the matched tblVoucherMaster row into the
        /// properties. When no row matches, they keep their previous values.
        /// </summary>
        private void InitializeVariables()
        {
            string mQry = "Select * FROM tblVoucherMaster Where VoucherID = " + VouchID;
            DataTable tbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, mQry, "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "" ,"","");
            if (tbl.Rows.Count > 0)
            {
                InvoiceType = tbl.Rows[0]["VoucherType"].ToString();
                InvoiceCode = tbl.Rows[0]["VoucherCode"].ToString();
                InvoiceName = tbl.Rows[0]["VoucherName"].ToString();
                InvoiceMode = tbl.Rows[0]["VoucherMode"].ToString();
                return;
            }
        }
        // This portion is to Navigate or to Process any result through "On Key Pressed" commands thru Win Keys.

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handles keys before the focused control sees them. Returning true marks the key as
            // consumed; returning false lets normal processing continue. Keys are matched on
            // WParam, and the modifier state is checked only in the Ctrl branch.
            bool IstrueThenConsiderProcessed = false;
            int colIndex = 0;
            // Enter acts like Tab. dgvInvoice.Focus() both moves focus to the grid and reports
            // success, so the grid branch runs whenever focus can go there. In that branch, an
            // empty cell in columns 0 to 6 keeps the cursor in place until something is entered.
            if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Enter))
            {
                if (dgvInvoice.Focus())
                {
                    colIndex = dgvInvoice.CurrentCell.ColumnIndex;
                    if (string.IsNullOrEmpty(dgvInvoice.CurrentRow.Cells[colIndex].Value.ToString()) && colIndex <= 6)
                    {
                    }
                    else
                    {
                        SendKeys.Send("{Tab}"); // moves to next cell if not col being 0 or entering a value
                    }
                }
                else
                {
                    SendKeys.Send("{Tab}");
                }
                IstrueThenConsiderProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F2))
            {
                // Shortcuts for identified keys
                SSWindows();
                IstrueThenConsiderProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5))
            {
                // Search 
                msInvSearchMode = "";
                // F5 clears copy mode first, so a voucher picked from the search is opened rather
                // than copied.
                ShowSearchBillWindows();
                IstrueThenConsiderProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F9))
            {
                // Delete
                DeleteInv();
                IstrueThenConsiderProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F10))
            {
                // Save
                SaveinProc("Manual");
                IstrueThenConsiderProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F8))
            {
                // New
                ClearAll();
                // F8 does the same as the New button: a freshly numbered voucher, then focus is
                // requested on the line-date picker.
                dtpInvDate.Focus();
                Application.DoEvents();
                IstrueThenConsiderProcessed = true;
            }
            else if (LastASCIIKeyPress == Convert.ToInt32(Keys.ControlKey) && (Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                // First and last vouchers
                if (!dgvSearchBill.Focused)
                {
                    // Reached only when the previous key message was Ctrl and Ctrl is still held.
                    // For example, holding Ctrl and pressing F6 gives First, but pressing F6 again
                    // without releasing gives Prev, because the previous message is then F6. With
                    // dgvSearchBill focused the key is left unhandled, and the plain F6 and F7
                    // branches below are not tried.
                    if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6))
                    {
                        NavigateVoucher("First");
                        IstrueThenConsiderProcessed = true;
                    }
                    else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7))
                    {
                        NavigateVoucher("Last");
                        IstrueThenConsiderProcessed = true;
                    }
                }
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6))
            {
                // Next and Prev Vouchers
                NavigateVoucher("Prev");
                IstrueThenConsiderProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7))
            {
                NavigateVoucher("Next");
                IstrueThenConsiderProcessed = true;
            }

            // Recorded for every message, handled or not, so the next call can run the Ctrl test.
            LastASCIIKeyPress = msg.WParam.ToInt32();
            return IstrueThenConsiderProcessed;
        }


        /// <summary>
        /// Resets the form to a new voucher. It empties InvoiceID, takes the next number from
        /// MyLocal.GetNewInvoiceNo, sets the picker to TELRIBEX.mvpCurrDate, rebuilds the blank
        /// lines and unlocks the controls.
        /// </summary>
        private void ClearAll()
        {
            InvoiceID = "";
            mEntOpt = "A";
            // The title marks an addition; loading a voucher changes it to "( Updation )".
            this.Text = InvoiceName + " (Addition)";
            tbxInvoiceNo.Text = MyLocal.GetNewInvoiceNo(TELRIBEX.ConnStrLOC, InvoiceCode, InvoiceType, "");
            dtpInvDate.Value = TELRIBEX.mvpCurrDate.Date;
            lblWDofInvDate.Text = MyLocal.ShowDayofWeek(dtpInvDate.Value);
            tsbVAutoNaration.Text = "Auto Naration " + (AutoNaration ? "ON" : "OFF");
            // Rows.Clear leaves Count at 0, so AddEmptyLines numbers the new rows 1 to 20.
            dt4Grid.Rows.Clear();
            AddEmptyLines(ROWSININVOICE);
            // Guards the rebind below, so CellEnter does not open pickers or searches while the
            // grid picks its current cell.
            IsVoucherLoading = true;
            dgvInvoice.DataSource = dt4Grid;
            SetGrid();
            lblTotal.Text = "0.00";
            IsVoucherLoading = false;
            // Passing false re-enables Save, Delete Invoice and the detail box after a locked
            // voucher was shown.
            setControlersforLockUnlockInvoice(false);
        }

        /// <summary>
        /// Builds dt4Grid, binds it and starts a new voucher. If the caller set InvoiceID, it then
        /// opens that voucher in modify mode.
        /// </summary>
        private void frmJrV_Load(object sender, EventArgs e)
        {
            // Parenting the overlay to the grid makes it draw on top of the cells, and lets
            // setControlersforLockUnlockInvoice place it in grid coordinates.
            dgvInvoice.Controls.Add(pictureBox1);
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.BringToFront();

            // Bounds the line-date picker to TELRIBEX.mvpFYSDate and TELRIBEX.mvpFYEDate.
            // Assigning a Value outside this range, including the current date set in ClearAll,
            // throws ArgumentOutOfRangeException.
            dtpInvDate.MinDate = TELRIBEX.mvpFYSDate;
            dtpInvDate.MaxDate = TELRIBEX.mvpFYEDate;

            // Copied before ClearAll, which empties InvoiceID; this copy is what decides below
            // whether a voucher is opened.
            string InvID = InvoiceID;
            IsVoucherLoading = true;
            // Needs VouchID to be set already.
            InitializeVariables();
            
            #region Grid Colu Titles

            // The order of these columns fixes the grid indices used elsewhere: 0 SNo, 1 Date, 2
            // Debit Account, 3 DrAcctID, 4 Credit Account, 5 CrAcctID, 6 Amount, 7 Particulars.
            // Each ID column sits right of its name column, which SetAccountInGrid relies on.
            dt4Grid = new DataTable();
            dt4Grid.Columns.Add("SNo", typeof(decimal));
            dt4Grid.Columns.Add("Date", typeof(string));
            dt4Grid.Columns.Add("Debit Account", typeof(string));
            dt4Grid.Columns.Add("DrAcctID", typeof(decimal));
            dt4Grid.Columns.Add("Credit Account", typeof(string));
            dt4Grid.Columns.Add("CrAcctID", typeof(decimal));
            dt4Grid.Columns.Add("Amount", typeof(decimal));
            dt4Grid.Columns.Add("Particulars", typeof(string));

            AddEmptyLines(ROWSININVOICE);
            dgvInvoice.DataSource = dt4Grid;

            // Sorting is turned off so row order stays equal to line order. SNo numbering and the
            // previous-line lookups in CellEnter depend on that.
            dgvInvoice.Columns["SNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvInvoice.Columns["Date"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvInvoice.Columns["Debit Account"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvInvoice.Columns["Credit Account"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvInvoice.Columns["Amount"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvInvoice.Columns["Particulars"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgvInvoice.ClearSelection();
            // Clears the rows just added and rebuilds them the same way, also setting the number,
            // the date and the entry mode.
            ClearAll();
            IsVoucherLoading = false;
            if (!string.IsNullOrEmpty(InvID.Trim()))
            {
                mEntOpt = "M";
                // The ID must be numeric text; otherwise decimal.Parse throws.
                LoadInvoiceValues("", decimal.Parse(InvID.Trim()));
            }
            #endregion 
            dtpInvDate.Focus();
        }
        #endregion

        #region Event Functions
        /// <summary>
        /// Opens the account picker only when the current cell is in columns 2 to 4: the two
        /// account names and the hidden DrAcctID between them. On OK, the dialog's ReturnValue is
        /// passed to SetAccountInGrid as an AcctID.
        /// </summary>
        private void SSWindows()
        {
            int SelCol = 0;
            SelCol = dgvInvoice.CurrentCell.ColumnIndex;
            if (SelCol > 1 && SelCol < 5)
            {
                CASE.classes.clSearch x = new CASE.classes.clSearch();
                x.TableName = "tblAccounts";    // Set the HelpTable
                x.RetIDFLD = "AcctID"; // Set the Field that will return ID
                x.RetFLDCode = "AcctName"; // Set the Field that will return the Value
                x.RetFLDName = "AcctName"; // Set the Field that will return the Value
                x.FieldsToShow = "AcctName";// Set the Fields Names that you want to Show
                x.Heading = "Account Search";
                x.ConnString = TELRIBEX.ConnStrLOC;
                if (x.ShowDialog() == DialogResult.OK)
                {
                    string DataFromHelp = x.ReturnValue;
                    SetAccountInGrid(DataFromHelp);
                }
            }
        }

        /// <summary>
        /// Looks up the account by ID and writes the ID into the column right of the current one
        /// and the name into the current one. From column 2 that means DrAcctID and Debit Account;
        /// from column 4, CrAcctID and Credit Account. The name cell is unlocked only for the
        /// write, because SetGrid makes the account columns read-only. If nothing matches or any
        /// exception occurs, the row is left as it was.
        /// </summary>
        public void SetAccountInGrid(string _Code)
        {
            string MyQry = null;
            int colIndex = dgvInvoice.CurrentCell.ColumnIndex;
            MyQry = "SELECT A.AcctID,A.AcctName FROM tblAccounts as A  WHERE (A.AcctID = " + _Code + ")";
            try
            {
                DataTable tbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, MyQry, "", "tblAccounts", "AccountName", TELRIBEX.ConnStrLOC, "" ,"","");
                if (tbl != null)
                {
                    if (tbl.Rows.Count > 0)
                    {
                        int rowIndex = dgvInvoice.CurrentRow.Index <= 0 ? 0 : dgvInvoice.CurrentRow.Index;
                        dgvInvoice.Rows[rowIndex].Cells[colIndex].ReadOnly = false;
                        dgvInvoice.Rows[rowIndex].Cells[colIndex + 1].Value = tbl.Rows[0]["AcctID"].ToString();
                        dgvInvoice.Rows[rowIndex].Cells[colIndex].Value = tbl.Rows[0]["AcctName"].ToString();
                        dgvInvoice.Rows[rowIndex].Cells[colIndex].ReadOnly = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reapplies column widths, Amount alignment, the hidden ID columns and the read-only
        /// account columns. Callers run it after each DataSource assignment, because rebinding
        /// through null regenerates the auto-created columns with default settings.
        /// </summary>
        private void SetGrid()
        {
            dgvInvoice.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInvoice.Columns["Amount"].DefaultCellStyle.Format = "0.00\\";
            dgvInvoice.Columns["SNo"].Width = 40;
            dgvInvoice.Columns["Debit Account"].Width = 260;
            dgvInvoice.Columns["Credit Account"].Width = 260;
            dgvInvoice.Columns["Particulars"].Width = 360;
            dgvInvoice.Columns["DrAcctID"].Visible = false;
            dgvInvoice.Columns["CrAcctID"].Visible = false;
            // Read-only, so account names come only from the search dialog or the fixed-account
            // copy; this keeps each name and its hidden ID in step.
            dgvInvoice.Columns["Debit Account"].ReadOnly = true;
            dgvInvoice.Columns["Credit Account"].ReadOnly = true;
        }

        /// <summary>
        /// Appends blank lines, numbering on from the current row count: with 3 rows and 17
        /// requested, SNo runs from 4 to 20. Zeros and empty strings are stored instead of nulls,
        /// so later decimal.Parse and ToString calls on these cells find values. Any exception is
        /// swallowed.
        /// </summary>
        private void AddEmptyLines(int _NOofLines)
        {
            try
            {
                int StartNo = dt4Grid.Rows.Count + 1;
                for (int i = 1; i <= _NOofLines; i++)
                {
                    DataRow r = dt4Grid.NewRow();
                    r["SNo"] = StartNo;
                    r["Date"] = "";
                    r["Credit Account"] = "";
                    r["Debit Account"] = "";
                    r["DrAcctID"] = 0;
                    r["CrAcctID"] = 0;
                    r["Amount"] = 0;
                    r["Particulars"] = "";
                    dt4Grid.Rows.Add(r);
                    StartNo++;
                }
                dgvInvoice.EndEdit();
                dgvInvoice.Refresh();
                dgvInvoice.Parent.Refresh();
            }
            catch (Exception)
            {
            }
        }

        private void dgvInvoice_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvInvoice.CurrentCell.ColumnIndex == 0)
            {
                if (e.Control is ComboBox)
                {
                    ComboBox cmb = e.Control as ComboBox;
                    cmb.SelectedIndexChanged += LastColumnComboSelectionChanged;
                }
            }
        }

        private void LastColumnComboSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                Point SelCell = dgvInvoice.CurrentCellAddress;
                DataGridViewComboBoxEditingControl cb = sender as DataGridViewComboBoxEditingControl;
                string SelectedValue = cb.SelectedValue.ToString().Trim().Length > 0 ? cb.SelectedValue.ToString() : "";
                DataTable tbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select AcctName,AcctID,DebitCredit from tblAccounts Where AcctID = " + SelectedValue,
                                     "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "" ,"","");
                if (tbl.Rows.Count > 0)
                {
                    dgvInvoice.Rows[SelCell.Y].Cells[3].Value = tbl.Rows[0]["DebitCredit"].ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Drives data entry as the cursor moves. It skips SNo, shows or fills the date, copies
        /// fixed accounts or opens the account search, builds the narration and refreshes the
        /// total. It does nothing while IsVoucherLoading is set, and any exception inside is caught
        /// and dropped.
        /// </summary>
        private void dgvInvoice_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!IsVoucherLoading)
            {
                int rowIndex = dgvInvoice.CurrentRow.Index;
                int clickedColumn = dgvInvoice.CurrentCell.ColumnIndex;

                decimal LstLineAmount = 0;
                try
                {
                    // Column 0 (SNo) is never edited; a Tab moves straight on to Date.
                    if (e.ColumnIndex < 1)// for Sno amd Date
                    {
                        SendKeys.Send("{Tab}");
                    }
                    else
                    {
                        if (e.ColumnIndex == 1) // For Date
                        {
                            // With a fixed date, the date of the line above is copied, but only
                            // when that line has a positive amount. On row 0 this test fails, so
                            // the else branch opens the picker instead.
                            if (chbxFixedDate.Checked && rowIndex > 0)
                            {
                                LstLineAmount = decimal.TryParse(dgvInvoice.Rows[rowIndex - 1].Cells["Amount"].Value.ToString().Trim(), out ldout) ? decimal.Parse(dgvInvoice.Rows[rowIndex - 1].Cells["Amount"].Value.ToString().Trim()) : 0;
                                if (!string.IsNullOrEmpty(dgvInvoice.Rows[rowIndex - 1].Cells["Amount"].Value.ToString().Trim()) && LstLineAmount > 0)
                                {
                                    dgvInvoice.Rows[rowIndex].Cells["Date"].Value = dgvInvoice.Rows[rowIndex - 1].Cells["Date"].Value.ToString().Trim();
                                }
                            }
                            else
                            {
                                // Without a fixed date, the picker opens on a later row only once
                                // the line above has a positive amount, so lines are filled from
                                // the top down. On row 0 it always opens.
                                if (rowIndex > 0)
                                {
                                    LstLineAmount = decimal.TryParse(dgvInvoice.Rows[rowIndex - 1].Cells["Amount"].Value.ToString().Trim(), out ldout) ? decimal.Parse(dgvInvoice.Rows[rowIndex - 1].Cells["Amount"].Value.ToString().Trim()) : 0;
                                    if (!string.IsNullOrEmpty(dgvInvoice.Rows[rowIndex - 1].Cells["Amount"].Value.ToString().Trim()) && LstLineAmount > 0)
                                    {
                                        try
                                        {
                                            // Seeds the picker with the cell's date. An empty or
                                            // unparsable cell is caught, and the picker keeps its
                                            // last value, which ClearAll sets to
                                            // TELRIBEX.mvpCurrDate.
                                            dtpInvDate.Value = DateTime.ParseExact(dgvInvoice.Rows[rowIndex].Cells["Date"].Value.ToString().Trim(),
                                                                          "dd/MM/yyyy", CultureInfo.InvariantCulture);
                                        }
                                        catch (Exception ex)
                                        {
                                            string error = ex.Message;
                                        }
                                        dtpInvDate.Width = dgvInvoice.Columns[clickedColumn].Width;
                                        Point Ptvar = new Point();
                                        Ptvar = dgvInvoice.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location;
                                        // The picker lives in grpxInvCentre, but the cell
                                        // rectangle is in grid coordinates. The grid sits at (5,
                                        // 13) inside that box, so this offset lines the picker up
                                        // with the cell.
                                        Ptvar.X = Ptvar.X + 5;
                                        Ptvar.Y = Ptvar.Y + 13;
                                        dtpInvDate.Location = Ptvar;
                                        dtpInvDate.Visible = true;
                                        dtpInvDate.Focus();
                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        dtpInvDate.Value = DateTime.ParseExact(dgvInvoice.Rows[rowIndex].Cells["Date"].Value.ToString().Trim(),
                                                                      "dd/MM/yyyy", CultureInfo.InvariantCulture);
                                    }
                                    catch (Exception ex)
                                    {
                                        string error = ex.Message;
                                    }
                                    // Same sizing and (5, 13) offset as above, for row 0.
                                    dtpInvDate.Width = dgvInvoice.Columns[clickedColumn].Width;
                                    Point Ptvar = new Point();
                                    Ptvar = dgvInvoice.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location;
                                    Ptvar.X = Ptvar.X + 5;
                                    Ptvar.Y = Ptvar.Y + 13;
                                    dtpInvDate.Location = Ptvar;
                                    dtpInvDate.Visible = true;
                                    dtpInvDate.Focus();
                                }
                            }
                        }
                        else if (e.ColumnIndex > 1 && e.ColumnIndex < 5) // For Account Heads
                        {
                            // Account columns act only from row 1 onward, and only once the line
                            // above has a nonzero amount. On row 0 the search opens only through
                            // F2 or the Add Account button.
                            if (rowIndex > 0)
                            {
                                if (decimal.Parse(dgvInvoice.Rows[rowIndex - 1].Cells["Amount"].Value.ToString()) != 0)
                                {
                                    // Fixed debit takes priority: with both boxes ticked, only the
                                    // debit account is copied.
                                    if (chbxFixedDrAcct.Checked)
                                    {
                                        dgvInvoice.Rows[rowIndex].Cells["Debit Account"].Value = dgvInvoice.Rows[rowIndex - 1].Cells["Debit Account"].Value.ToString().Trim();
                                        dgvInvoice.Rows[rowIndex].Cells["DrAcctID"].Value = dgvInvoice.Rows[rowIndex - 1].Cells["DrAcctID"].Value;

                                    }
                                    else if (chbxFixedCrAcct.Checked)
                                    {
                                        dgvInvoice.Rows[rowIndex].Cells["Credit Account"].Value = dgvInvoice.Rows[rowIndex - 1].Cells["Credit Account"].Value.ToString().Trim();
                                        dgvInvoice.Rows[rowIndex].Cells["CrAcctID"].Value = dgvInvoice.Rows[rowIndex - 1].Cells["CrAcctID"].Value;
                                    }

                                    // After any copy, the search dialog opens for whichever side
                                    // is still empty, checking debit first.
                                    if (dgvInvoice.Rows[rowIndex].Cells["Debit Account"].Value.ToString().Trim().Length ==0)
                                    {
                                        SSWindows();
                                    }
                                    else if (dgvInvoice.Rows[rowIndex].Cells["Credit Account"].Value.ToString().Trim().Length ==0)
                                    {
                                        SSWindows();
                                    }
                                }
                            }
                        }
                        else if (e.ColumnIndex > 5)
                        {
                            
                            // Auto narration example: Debit Account "Cash" and Credit Account
                            // "Sales" give "To Cash By Sales". It replaces whatever text the cell
                            // held.
                            if (e.ColumnIndex == 7) // Particulars
                            {
                                if (decimal.Parse(dgvInvoice.Rows[rowIndex].Cells["Amount"].Value.ToString()) != 0)
                                {
                                    if (AutoNaration)
                                    {
                                        dgvInvoice.Rows[rowIndex].Cells["Particulars"].Value = "To " + dgvInvoice.Rows[rowIndex].Cells["Debit Account"].Value.ToString() + " By " + dgvInvoice.Rows[rowIndex].Cells["Credit Account"].Value.ToString();
                                    }                                    
                                }
                            }

                            // With a nonzero amount, the total and numbering are refreshed when
                            // the cursor reaches column 6 or 7.
                            LstLineAmount = decimal.Parse(dgvInvoice.Rows[rowIndex].Cells["Amount"].Value.ToString());
                            if (LstLineAmount == 0 && dgvInvoice.Rows[rowIndex].Cells["AcctName"].Value.ToString().Trim().Length == 0)
                            {
                                SaveinProc("Auto");
                            }
                            else
                            {
                                CalculateTotal();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                }
            }
        }


        /// <summary>
        /// Renumbers SNo from 1 in grid order and sums Amount into miAmount, counting unparsable
        /// values as 0; amounts 100, 250.50 and 0 give 350.50. The total label is then moved to
        /// stay 20 pixels inside the grid's right edge, so it follows form resizing.
        /// </summary>
        private bool CalculateTotal()
        {
            bool Retsts = false;
            decimal mlAmt = 0;
            miAmount = 0;

            int i = 0;
            foreach (DataGridViewRow row in dgvInvoice.Rows)
            {
                // Renumbering here closes the gap left by a deleted line.
                row.Cells["SNo"].Value = i + 1;
                if (row.Cells["Amount"].Value != null)
                {
                    miAmount += decimal.TryParse(row.Cells["Amount"].Value.ToString(), out mlAmt) ? decimal.Parse(row.Cells["Amount"].Value.ToString()) : 0;
                }
                i++;
            }

            lblTotal.Text = miAmount.ToString();

            //** To Allow the size inc or dec of the amt window
            lblTotal.Left = dgvInvoice.Right - lblTotal.Width - 20;

            return Retsts;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveinProc("Manual");
        }
        /// <summary>
        /// Recomputes the total, then saves after a Yes answer. Mode "Manual" reports an empty
        /// voucher; "Auto" stays silent. The total must be recomputed first because checkEntry
        /// looks only at miAmount.
        /// </summary>
        private void SaveinProc(string mode)
        {
            CalculateTotal();
            //**check the entry that is there is something to be 
            //  saved or not if nothing blank return will be true.
            if (checkEntry(mode))
            {                
                if (MessageBox.Show("SAVE", "Want To Save Bill", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    UpdateDBase(mode);
                }
                else
                {
                    dgvInvoice.Focus();
                }
            }
            
        }

        /// <summary>
        /// Removes the voucher's rows from the detail tables by InvID. With "All" the tblVouchM
        /// master row is removed too. With any other value, such as the "Trans" passed by
        /// UpdateDBase, the master is kept so it can be updated in place.
        /// </summary>
        private void DeleteVoucher(string _AllorTran, string mInvID)
        {
            string MyQuery = "";
            string RetVal = "";
            decimal lout = 0;
            decimal mInvoiceID = decimal.TryParse(mInvID, out lout) ? decimal.Parse(mInvID) : 0;
            // Delete The Entire Voucher's M, T & O entries with the respective Invoice ID
            //Masters
            //Transactions
            //Other Imformations
            //Remarks
            //Temporary

            if (_AllorTran.Equals("All"))
            {
                MyQuery = "Delete tblVouchM WHERE InvID=" + mInvID;
                RetVal = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, MyQuery, TELRIBEX.ConnStrLOC);
            }

            MyQuery = "DELETE tblVouchO  WHERE InvID=" + mInvID;
            RetVal = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, MyQuery, TELRIBEX.ConnStrLOC);

            MyQuery = "DELETE tblVouchT WHERE InvID=" + mInvID;
            RetVal = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, MyQuery, TELRIBEX.ConnStrLOC);

            MyQuery = "DELETE tblVouchTrns WHERE InvID=" + mInvID;
            RetVal = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, MyQuery, TELRIBEX.ConnStrLOC);

            MyQuery = "DELETE tblVouchR WHERE InvID=" + mInvID;
            RetVal = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, MyQuery, TELRIBEX.ConnStrLOC);

            MyQuery = "DELETE tblVouchRem WHERE InvID=" + mInvID;
            RetVal = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, MyQuery, TELRIBEX.ConnStrLOC);
        }
        /// <summary>
        /// Writes the grid to the database. In "M" mode it first subtracts the stored amounts from
        /// tblAccounts and removes the old detail rows. Then, for each line with both account names
        /// filled, it writes or updates the master once and appends a D row and a C row to
        /// tblVouchT, adding the amount to the debit account's TotalDebit and the credit account's
        /// TotalCredit. It ends with ClearAll, so a saved voucher is replaced by a new empty one.
        /// </summary>
        private void UpdateDBase(string mode)
        {


            #region Pre Cleanings
            // Clean / Roll Back all the entries 
            // only in case of modification
            // rolling back the effects on all the accounts that
            // 1) The party recd in the line
            // and write the new to a collection 
            string MyQery;
            try
            {

                if (mEntOpt == "M" || mEntOpt == "D")
                {
                    // Sums amounts per account and side for the old voucher. For example, lines
                    // Cash to Sales 100 and Cash to Rent 50 give the groups (D, Cash, 150), (C,
                    // Sales, 100) and (C, Rent, 50). Each group is then subtracted from the
                    // matching total.
                    MyQery = "Select " +
                             " t.DrCr," +
                             " Sum(t.Amount)as [Amount]," +
                             " t.PartyID " +
                             ",A.AcctName " +
                             " from tblVouchT as t ";
                    MyQery += " Left outer join tblAccounts as A on A.AcctID = t.PartyID " +
                             "  where InvID =" + InvoiceID + "  group by PartyID,A.AcctName,t.DrCr";

                    DataTable tbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, MyQery, "", "tblVouchT", "" ,TELRIBEX.ConnStrLOC, "" ,"","");

                    if (tbl.Rows.Count > 0)
                    {
                        foreach (DataRow row in tbl.Rows) // Nomally 1 only
                        {
                            UpdatetblAccounts(row["PartyID"].ToString(), decimal.Parse(row["Amount"].ToString()), row["DrCr"].ToString().ToUpper().Contains("D") ? "DR" : "CR", "Reverse");
                        }
                    }
                    // The master row is kept; further down it is updated rather than reinserted.
                    DeleteVoucher("Trans", InvoiceID.ToString());
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            #endregion 


            #region  Master Field

            bool IsMasterWritten = false;
            // Lines with either account blank are skipped, so padding rows never produce records.
            for (int x = 0; x <= dgvInvoice.Rows.Count - 1; x++)
            {
                string Sqry = "";
                string mInvDate = "";
                string minvDateTime = "";
                bool IsAnyActiveTransaction = false;
                if (dgvInvoice.Rows[x].Cells["Debit Account"].Value != null && !dgvInvoice.Rows[x].Cells["Debit Account"].Value.ToString().Trim().Equals("")
                    && dgvInvoice.Rows[x].Cells["Debit Account"].Value.ToString().Length > 0)
                {
                    if (dgvInvoice.Rows[x].Cells["Credit Account"].Value != null && !dgvInvoice.Rows[x].Cells["Credit Account"].Value.ToString().Trim().Equals("") 
                        && dgvInvoice.Rows[x].Cells["Credit Account"].Value.ToString().Length > 0)
                    {
                        // For the "sql" server type, dates are sent as yyyyMMdd text; otherwise as
                        // DateTime.ToString() in the current culture. Line dates must be
                        // dd/MM/yyyy, the format that dtpInvDate_Leave writes.
                        if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
                        {
                            DateTime dt = DateTime.ParseExact(dgvInvoice.Rows[x].Cells["Date"].Value.ToString(),
                          "dd/MM/yyyy", CultureInfo.InvariantCulture);
                            mInvDate = dt.ToString("yyyyMMdd");
                            minvDateTime  = dtpMainInvDate.Value.ToString("yyyyMMdd");
                        }
                        else
                        {
                            DateTime dt = DateTime.ParseExact(dgvInvoice.Rows[x].Cells["Date"].Value.ToString(),
                          "dd/MM/yyyy", CultureInfo.InvariantCulture);
                            mInvDate = dt.ToString();
                            minvDateTime = dtpMainInvDate.Value.ToString();
                        }
                        IsAnyActiveTransaction = true;
                    }
                    else
                    {
                        IsAnyActiveTransaction = false;
                    }

                }
                else
                {
                    IsAnyActiveTransaction = false;
                }

                if (IsAnyActiveTransaction)
                {
                    //Master Balnk
                    try
                    {
                        // The master is written on the first filled line only: inserted in "A"
                        // mode, updated by InvID in "M" mode. Its Amount comes from lblTotal, so
                        // CalculateTotal must have run first.
                        if (!IsMasterWritten & (mEntOpt=="A" | mEntOpt =="M"))
                        {
                            IsMasterWritten = true;
                            Sqry = "";
                            DataTable tblM = new DataTable("FnV");
                            tblM.Columns.Add("FldName", typeof(string));
                            tblM.Columns.Add("FldType", typeof(string));
                            tblM.Columns.Add("FldVal", typeof(string));
                            tblM.Rows.Add(Datas.ReturnDataRow(tblM, "InvoiceNo", tbxInvoiceNo.Text, ""));
                            tblM.Rows.Add(Datas.ReturnDataRow(tblM, "Amount", lblTotal.Text.Replace(",",""), ""));
                            tblM.Rows.Add(Datas.ReturnDataRow(tblM, "NetAmount", lblTotal.Text.Replace(",", ""), ""));
                            tblM.Rows.Add(Datas.ReturnDataRow(tblM, "InvoiceCode", InvoiceCode, ""));
                            tblM.Rows.Add(Datas.ReturnDataRow(tblM, "InvoiceMode", InvoiceMode, ""));
                            tblM.Rows.Add(Datas.ReturnDataRow(tblM, "InvoiceType", InvoiceType, ""));
                            tblM.Rows.Add(Datas.ReturnDataRow(tblM, "InvoiceDate", minvDateTime, "D"));
                            Sqry = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchM", ref tblM, TELRIBEX.ConnStrLOC, (mEntOpt == "A" ? "A" : "M"), 
                                                   (mEntOpt == "A" ? "" : " InvID=" + InvoiceID));
                            // After an insert, the new InvID is read back by code, number and
                            // type. The detail rows below carry it, so this has to happen before
                            // them.
                            if (mEntOpt == "A")
                            {
                                InvoiceID = MyLocal.GetInvoiceID(TELRIBEX.ConnStrLOC, InvoiceCode, tbxInvoiceNo.Text.Trim(), InvoiceType).ToString();

                            }
                        }
                        // Master Entry Record is not showing Entries in this open bill - BELOW 'X' DEBIT ENTRY
                        if ((mEntOpt == "A" | mEntOpt == "M"))
                        {
                            // Debit half of the line. Both halves share the line's Sno, date,
                            // amount and particulars, and LoadInvoiceValues rebuilds each line
                            // from such a pair of rows taken in Sno order.
                            Sqry = "";
                            DataTable tblTDr = new DataTable("FnV");
                            tblTDr.Columns.Add("FldName", Type.GetType("System.String"));
                            tblTDr.Columns.Add("FldVal", Type.GetType("System.String"));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "InvID", InvoiceID, ""));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "InvoiceNo", tbxInvoiceNo.Text, ""));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "PartyID", dgvInvoice.Rows[x].Cells["DrAcctID"].Value.ToString(), ""));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "InvoiceDate", mInvDate, "D"));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "Amount", dgvInvoice.Rows[x].Cells["Amount"].Value.ToString(), ""));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "NetAmount", dgvInvoice.Rows[x].Cells["Amount"].Value.ToString(), ""));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "DrCr", "D", "S"));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "InvoiceCode", InvoiceCode, ""));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "ItemDesc", dgvInvoice.Rows[x].Cells["Particulars"].Value.ToString(), ""));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "Sno", dgvInvoice.Rows[x].Cells["Sno"].Value.ToString(), ""));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "InvoiceType", InvoiceType, ""));

                            Sqry = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchT", ref tblTDr, TELRIBEX.ConnStrLOC, "A", "");

                        }
                        // Debit Entry for the Item
                        decimal amt = decimal.Parse(dgvInvoice.Rows[x].Cells["Amount"].Value.ToString());
                        // Adds the amount to the debit account's TotalDebit.
                        UpdatetblAccounts(dgvInvoice.Rows[x].Cells["DrAcctID"].Value.ToString(), amt, "dr", "");

                        // Master Entry Record is not showing Entries in this open bill - BELOW 'X'  CREDIT ENTRY

                        if ((mEntOpt == "A" | mEntOpt == "M"))
                        {
                            // Credit half of the line, marked "C" and pointing at CrAcctID.
                            Sqry = "";
                            DataTable tblTDr = new DataTable("FnV");
                            tblTDr.Columns.Add("FldName", Type.GetType("System.String"));
                            tblTDr.Columns.Add("FldVal", Type.GetType("System.String"));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "InvID", InvoiceID, ""));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "InvoiceNo", tbxInvoiceNo.Text, ""));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "PartyID", dgvInvoice.Rows[x].Cells["CrAcctID"].Value.ToString(), ""));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "InvoiceDate", mInvDate, "D"));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "Amount", dgvInvoice.Rows[x].Cells["Amount"].Value.ToString(), ""));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "NetAmount", dgvInvoice.Rows[x].Cells["Amount"].Value.ToString(), ""));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "DrCr", "C", "S"));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "InvoiceCode", InvoiceCode, ""));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "ItemDesc", dgvInvoice.Rows[x].Cells["Particulars"].Value.ToString(), ""));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "Sno", dgvInvoice.Rows[x].Cells["Sno"].Value.ToString(), ""));
                            tblTDr.Rows.Add(Datas.ReturnDataRow(tblTDr, "InvoiceType", InvoiceType, ""));

                            Sqry = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchT", ref tblTDr, TELRIBEX.ConnStrLOC, "A", "");

                        }
                        // Credit Entry for the Item
                        amt = decimal.Parse(dgvInvoice.Rows[x].Cells["Amount"].Value.ToString());
                        // Adds the same amount to the credit account's TotalCredit, so the
                        // voucher's debits and credits stay equal.
                        UpdatetblAccounts(dgvInvoice.Rows[x].Cells["CrAcctID"].Value.ToString(), amt, "cr","");
                    }
                    catch (Exception ex){MessageBox.Show(ex.Message);}
                }
            }
            #endregion
            ClearAll();
        }
        //------------------ End of Account Record updating --------------------
        private void UpdatetblAccounts(string AcctID, decimal Amount, string DrCr, string _for)
        {
            try
            {
                string MyQry = "";
                string RetStss = "";
                if (_for.ToLower() == "reverse")
                {
                    MyQry = "Update tblAccounts SET " + (DrCr.ToUpper().Equals("DR") ? "TotalDebit = TotalDebit - " : "TotalCredit=TotalCredit - ") +
                                Amount + " WHERE AcctID = " + AcctID;
                    RetStss = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE,MyQry, TELRIBEX.ConnStrLOC);
                }
                else
                {
                    MyQry = "Update tblAccounts SET " + (DrCr.ToUpper().Equals("DR") ? "TotalDebit = TotalDebit + " : "TotalCredit=TotalCredit + ") +
                                Amount + " WHERE AcctID = " + AcctID;
                    RetStss = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, MyQry, TELRIBEX.ConnStrLOC);
                }
            }
            catch (Exception ex){MessageBox.Show(ex.Message);}
        }
        /// <summary>
        /// A zero total means there is nothing to save. In "manual" mode (any case) the user is
        /// told, and false is returned either way. Any nonzero total, positive or negative, passes.
        /// </summary>
        private bool checkEntry(string checkMode)
        {
            bool Entriesvalid = false;
            if (miAmount == 0)
            {
                if (checkMode.ToLower().Equals("manual"))
                {
                    MessageBox.Show("No Transactions Added");
                }
                return false;
                // No item was added to the form for bill 
                // then No entry will be saved
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Writes the picked date into the current line as dd/MM/yyyy, moves to column 2 and hides
        /// the picker. Moving to Debit Account fires CellEnter there, which may open the account
        /// search for the line.
        /// </summary>
        private void dtpInvDate_Leave(object sender, EventArgs e)
        {
            int rowIndex = dgvInvoice.CurrentRow.Index;
            dgvInvoice.CurrentRow.Cells["Date"].Value = dtpInvDate.Value.ToString("dd/MM/yyyy");
            dgvInvoice.CurrentCell = dgvInvoice[2, rowIndex];
            dtpInvDate.Visible = false;
        }
        /// <summary>
        /// These four toolbar handlers forward to NavigateVoucher, matching F6, F7, Ctrl+F6 and
        /// Ctrl+F7.
        /// </summary>
        private void btnTSMP_Click(object sender, EventArgs e)
        {
            NavigateVoucher("Prev");
        }

        private void btnTSMF_Click(object sender, EventArgs e)
        {
            NavigateVoucher("First");
        }

        private void btnTSMN_Click(object sender, EventArgs e)
        {
            NavigateVoucher("Next");
        }

        private void btnTSML_Click(object sender, EventArgs e)
        {
            NavigateVoucher("Last");
        }
        /// <summary>
        /// Asks before leaving the current voucher; only Yes continues, while No and Cancel both
        /// stay. A zero ID from GetInvoiceAID means there is no voucher in that direction.
        /// Otherwise the voucher is opened in "M" mode by ID, so the number passed along is not
        /// used for the lookup.
        /// </summary>
        public void NavigateVoucher(string _For)
        {
            if (MessageBox.Show("Change Made in the current Voucher Will not be saved , Continue Anyway", "Continue", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                decimal InvID = GetInvoiceAID(_For);
                if (InvID == 0)
                {
                    MessageBox.Show("Reached at the limit... Can't navigate further");
                }
                else
                {
                    mEntOpt = "M";
                    LoadInvoiceValues(tbxInvoiceNo.Text, InvID);
                }
            }
        }
        /// <summary>
        /// Opens a voucher by InvID, or by InvoiceCode and number when the ID is 0. The master row
        /// sets the number, total, InvoiceID and lock state. The tblVouchT rows, sorted by Sno, are
        /// then folded two at a time into grid lines. A master with no detail rows leaves the grid
        /// as it was.
        /// </summary>
        private void LoadInvoiceValues(string _InvNo, decimal _InvID)
        {
            string Qry = "Select InvoiceDate,InvoiceNo,NetAmount,InvID,IsLocked from tblVouchM ";
            bool IsInvLocked = false;
            bool MasterLoadSts = false;
            if (_InvID == 0)
            {
                Qry += " WHERE InvoiceCode='" + InvoiceCode + "' AND InvoiceNo=" + _InvNo;
            }
            else
            {
                Qry += " WHERE InvID=" + _InvID.ToString();
            }
            IsInvLocked = false;
            DataTable tblM = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Qry, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (tblM != null)
            {
                if (tblM.Rows.Count > 0)
                {
                    tbxInvoiceNo.Text = tblM.Rows[0]["InvoiceNo"].ToString();
                    lblTotal.Text = tblM.Rows[0]["NetAmount"].ToString();
                    // From here on, InvoiceID identifies the open voucher for save, delete, lock
                    // and navigation.
                    InvoiceID = tblM.Rows[0]["InvID"].ToString();
                    // IsLocked comes back as a bool whose text is "True" or "False"; only "True"
                    // counts as locked.
                    tsbLockUnlockInv.Text = tblM.Rows[0]["IsLocked"].ToString().Equals("True") ? "UnLock" : "Lock";
                    IsInvLocked = tblM.Rows[0]["IsLocked"].ToString().Equals("True") ? true : false;
                    setControlersforLockUnlockInvoice(IsInvLocked);
                    try
                    {
                        // If parsing fails, the master date picker keeps its previous value.
                        dtpMainInvDate.Value = DateTime.Parse(tblM.Rows[0]["InvoiceDate"].ToString());
                    }
                    catch (Exception)
                    {
                    }
                    MasterLoadSts = true;
                }
                else
                {
                    MessageBox.Show("Invoice is Empty...");
                }
            }
            else
            {
                MessageBox.Show("Something Went Wrong while Loading Invoice");
            }

            if (MasterLoadSts)
            {
                if (InvoiceID.Trim().Length > 0)
                {
                    Qry = "Select A.AcctName,T.InvoiceDate,T.NetAmount,T.ItemDesc,T.Sno,T.PartyID,T.DrCr " +
                          "From tblVouchT as T " +
                          "Left Outer Join tblAccounts as A on A.AcctID = T.PartyID " +
                          " WHERE InvID =" + InvoiceID + " order by T.Sno";
                    DataTable tblT = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Qry, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
                    if (tblT != null)
                    {
                        if (tblT.Rows.Count > 0)
                        {
                            dt4Grid.Rows.Clear(); // Clear all the previous loded/ added rows
                            // Each line is built from a pair of rows, and the first row of the
                            // pair decides the sides. Rows (1, D, Cash) and (1, C, Sales) become
                            // Debit Cash, Credit Sales; rows (2, C, Rent) and (2, D, Cash) become
                            // Credit Rent, Debit Cash. Date, particulars and amount come from the
                            // first row.
                            for (int i = 0; i < tblT.Rows.Count; i = i + 2)
                            {
                                DataRow row = dt4Grid.NewRow();
                                if (!string.IsNullOrEmpty(tblT.Rows[i]["Sno"].ToString()))
                                {
                                    row["Sno"] = decimal.Parse(tblT.Rows[i]["Sno"].ToString());
                                }
                                else
                                {
                                    row["Sno"] = 0;
                                }

                                if (!string.IsNullOrEmpty(tblT.Rows[i]["InvoiceDate"].ToString()))
                                {
                                    row["Date"] = Convert.ToDateTime(tblT.Rows[i]["InvoiceDate"].ToString()).ToString("dd/MM/yyyy");
                                }

                                if (!string.IsNullOrEmpty(tblT.Rows[i]["DrCr"].ToString()))
                                {
                                    if (tblT.Rows[i]["DrCr"].ToString().ToLower().Equals("d"))
                                    {
                                        if (!string.IsNullOrEmpty(tblT.Rows[i]["PartyID"].ToString()))
                                        {
                                            row["DrAcctID"] = decimal.Parse(tblT.Rows[i]["PartyID"].ToString());
                                        }
                                        else
                                        {
                                            row["DrAcctID"] = 0;
                                        }
                                        if (!string.IsNullOrEmpty(tblT.Rows[i]["AcctName"].ToString()))
                                        {
                                            row["Debit Account"] = tblT.Rows[i]["AcctName"].ToString();
                                        }
                                        else
                                        {
                                            // A missing account name is stored as the text "0",
                                            // since the name column holds strings.
                                            row["Debit Account"] = 0;
                                        }
                                        if (!string.IsNullOrEmpty(tblT.Rows[i + 1]["PartyID"].ToString()))
                                        {
                                            row["CrAcctID"] = decimal.Parse(tblT.Rows[i + 1]["PartyID"].ToString());
                                        }
                                        else
                                        {
                                            row["CrAcctID"] = 0;
                                        }
                                        if (!string.IsNullOrEmpty(tblT.Rows[i + 1]["AcctName"].ToString()))
                                        {
                                            row["Credit Account"] = tblT.Rows[i + 1]["AcctName"].ToString();
                                        }
                                        else
                                        {
                                            row["Credit Account"] = 0;
                                        }
                                    }
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(tblT.Rows[i]["PartyID"].ToString()))
                                        {
                                            row["CrAcctID"] = decimal.Parse(tblT.Rows[i]["PartyID"].ToString());
                                        }
                                        else
                                        {
                                            row["CrAcctID"] = 0;
                                        }
                                        if (!string.IsNullOrEmpty(tblT.Rows[i]["AcctName"].ToString()))
                                        {
                                            row["Credit Account"] = tblT.Rows[i]["AcctName"].ToString();
                                        }
                                        else
                                        {
                                            row["Credit Account"] = 0;
                                        }
                                        if (!string.IsNullOrEmpty(tblT.Rows[i + 1]["PartyID"].ToString()))
                                        {
                                            row["DrAcctID"] = decimal.Parse(tblT.Rows[i + 1]["PartyID"].ToString());
                                        }
                                        else
                                        {
                                            row["DrAcctID"] = 0;
                                        }
                                        if (!string.IsNullOrEmpty(tblT.Rows[i + 1]["AcctName"].ToString()))
                                        {
                                            row["Debit Account"] = tblT.Rows[i + 1]["AcctName"].ToString();
                                        }
                                        else
                                        {
                                            row["Debit Account"] = 0;
                                        }
                                    }
                                }
                                if (!string.IsNullOrEmpty(tblT.Rows[i]["ItemDesc"].ToString()))
                                {
                                    row["Particulars"] = tblT.Rows[i]["ItemDesc"].ToString();
                                }
                                else
                                {
                                    row["Particulars"] = "";
                                }
                                if (!string.IsNullOrEmpty(tblT.Rows[i]["NetAmount"].ToString()))
                                {
                                    row["Amount"] = decimal.Parse(tblT.Rows[i]["NetAmount"].ToString());
                                }
                                else
                                {
                                    row["Amount"] = 0;
                                }
                                dt4Grid.Rows.Add(row);
                            }
                            // Pads the grid to ROWSININVOICE lines, or adds a full ROWSININVOICE
                            // more when the voucher already has more lines; for example, 25 lines
                            // become 45 rows. Rebinding through null regenerates the columns, so
                            // SetGrid follows.
                            if (MasterLoadSts)
                            {
                                //Something Read to Be loaded into grid
                                AddEmptyLines(ROWSININVOICE - dt4Grid.Rows.Count < 0 ? ROWSININVOICE : ROWSININVOICE - dt4Grid.Rows.Count);
                                dgvInvoice.DataSource = null;
                                dgvInvoice.DataSource = dt4Grid;
                                SetGrid();
                                dgvInvoice.Refresh();
                                Application.DoEvents();
                                CalculateTotal();
                                Application.DoEvents();
                                this.Text = InvoiceName + " ( Updation )";
                            }
                            else
                            {
                                // no any thing to be loaded into from scra
                                InitializeVariables();
                                ClearAll();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the neighbouring voucher ID of the same type and code. First and Last take the
        /// smallest or largest InvID. With current ID 57, Prev takes the largest ID below 57 and
        /// Next the smallest above it. With no current voucher, Prev acts like Last and Next
        /// reports that nothing is available. Returns 0 when no row is found.
        /// </summary>
        private decimal GetInvoiceAID(string For)
        {
            decimal RetMInvAID = 0;
            #region To Get Corresponding Account id from the table M for previous id
            // Get the Corresponfing all info from the table M
            string Qry = "";
            // The closing quote after InvoiceCode is added by each branch below, together with the
            // ordering.
            Qry = "Select top(1) InvID from tblVouchM where InvoiceType = '" + InvoiceType + "' and InvoiceCode = '" + InvoiceCode;
            decimal lInvID = decimal.TryParse(InvoiceID, out RetMInvAID) ? decimal.Parse(InvoiceID) : 0;
            if (For.ToLower().Equals("first"))
            {
                Qry += "'  order by InvID ";
            }
            else if (For.ToLower().Equals("last"))
            {
                Qry += "'  order by InvID Desc";
            }
            else
            {
                if (lInvID > 0)
                {
                    if (For.ToLower().Equals("prev"))
                    {
                        Qry += "' and InvID < " + lInvID + "  order by InvID Desc";
                    }
                    else if (For.ToLower().Equals("next"))
                    {
                        Qry += "' and InvID > " + lInvID + "  order by InvID ";
                    }
                }
                else if (lInvID == 0)
                {
                    if (For.ToLower().Equals("prev"))
                    {
                        Qry += "' order by InvID Desc";
                    }
                    else if (For.ToLower().Equals("next"))
                    {
                        MessageBox.Show("Next Invoice Not Available");
                        return 0;
                    }
                }
            }
            // The TryParse above wrote the current ID into this variable, so it is reset here to
            // make a failed lookup return 0.
            RetMInvAID = 0;
            DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Qry, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    RetMInvAID = decimal.Parse(dt.Rows[0]["InvID"].ToString());
                }
            }
            return RetMInvAID;
            #endregion
        }

        private void btnSTList_Click(object sender, EventArgs e)
        {
            ShowSearchBillWindows();
        }

        /// <summary>
        /// Toggles the search panel. Each call resets the From date to TELRIBEX.mvpFYSDate. When
        /// opening, the panel is brought to the front and centred horizontally, and focus goes to
        /// the party name box.
        /// </summary>
        private void ShowSearchBillWindows()
        {
            dtpSrchDateFrom.Value = TELRIBEX.mvpFYSDate;
            lblSearchVouchNo.Visible = true;
            tbxSearchVouchNo.Visible = true;
             
            if (grpbxSearchBill.Visible)
            {
                grpbxSearchBill.Visible = false;
            }
            else
            {
                grpbxSearchBill.Visible = true;
                Application.DoEvents();
                grpbxSearchBill.BringToFront();
                CenterGroupBoxes(grpbxSearchBill);
                tbxSrchAcctName.Focus();
            }
        }

        /// <summary>
        /// Centres by form width using integer division: a 1000-pixel form and a 319-pixel box give
        /// Left = 500 - 159 = 341.
        /// </summary>
        private void CenterGroupBoxes(Control ctrl)
        {
            ctrl.Left = (this.Width / 2) - (ctrl.Width / 2);
        }

        private void btnSearchBill_Click(object sender, EventArgs e)
        {
            LoadSearchGrid();
        }

        /// <summary>
        /// Lists vouchers of the current code and type whose number contains the typed text, dated
        /// from the From date through the end of the To date, optionally within an amount range,
        /// newest first. It runs through SqlClient or SQL Server Compact depending on
        /// TELRIBEX.SERVERTYPE. With any other server type the table stays empty and "No Invoice
        /// Found." is shown.
        /// </summary>
        private void LoadSearchGrid()
        {
            string FromTranTable = "";
            string MQry = "";
            FromTranTable = "Vouch";
            lblSearchMessage.Text = "";
            dgvSearchBill.DataSource = null;

            // tblName carries "Vouch" on each row, and the FROM table is built from the same word,
            // giving tblVouchM.
            MQry = " Select " +
                     "'" + FromTranTable + "' as tblName," +
                     "M.InvID," +
                     "M.InvoiceNo," +
                     "Convert(Nvarchar,M.InvoiceDate,106) as [Invoice Date], " +
                     "A.AcctName as PartyName," +
                     "M.NetAmount," +
                     "M.ReverseCharges as [Rev charge] " +
                   "From tbl" + FromTranTable + "M as M ";
            MQry = MQry + " Left outer Join tblAccounts as A on M.PartyID = A.AcctID ";

            MQry = MQry + " WHERE M.InvoiceCode = '" + InvoiceCode + "' AND M.InvoiceType = '" + InvoiceType + "' AND M.InvoiceNo like @VouchNo AND ";

            // The amount range applies only when To is above 0; a From value on its own is
            // ignored.
            if (nudSearchTo.Value > 0)
            {
                MQry = MQry + " (M.Amount BETWEEN  " + nudSearchFrom.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND " + nudSearchTo.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ") AND ";
            }
            // A To date of 31/03 includes everything up to 31/03 23:59:59, because one day is
            // added and then one second taken off.
            MQry = MQry + " M.InvoiceDate between @Fromdt AND DATEADD(second , -1, DateAdd(Day,1, @Todt))  order by M.InvoiceDate desc";

            try
            {
                DataTable dt = new DataTable();

                if (TELRIBEX.SERVERTYPE.ToUpper().Equals("SQL"))
                {
                    using (SqlConnection conn = new SqlConnection(TELRIBEX.ConnStrLOC))
                    {
                        using (SqlCommand cmd = new SqlCommand(MQry, conn))
                        {
                            // The number filter is wrapped in % on both sides, so an empty box
                            // matches every number and "12" matches 12, 112 and 120.
                            cmd.Parameters.Add("@VouchNo", SqlDbType.NVarChar).Value = "%" + tbxSearchVouchNo.Text + "%";
                            cmd.Parameters.Add("@Fromdt", SqlDbType.DateTime).Value = dtpSrchDateFrom.Value.Date;
                            cmd.Parameters.Add("@Todt", SqlDbType.DateTime).Value = dtpSrchDateTo.Value.Date;
                            // Fill opens and closes the connection itself, so no explicit Open is
                            // needed here.
                            SqlDataAdapter adap = new SqlDataAdapter(cmd);
                            //Applying the Adapter to Datatable
                            adap.Fill(dt);
                        }
                    }
                }
                else if (TELRIBEX.SERVERTYPE.ToUpper().Equals("COMPACT"))
                {
                    using (SqlCeConnection conn = new SqlCeConnection(TELRIBEX.ConnStrLOC))
                    {
                        using (SqlCeCommand cmd = new SqlCeCommand(MQry, conn))
                        {
                            cmd.Parameters.Add("@VouchNo", SqlDbType.NVarChar).Value = "%" + tbxSearchVouchNo.Text + "%";
                            cmd.Parameters.Add("@Fromdt", SqlDbType.DateTime).Value = dtpSrchDateFrom.Value.Date;
                            cmd.Parameters.Add("@Todt", SqlDbType.DateTime).Value = dtpSrchDateTo.Value.Date;
                            SqlCeDataAdapter adap = new SqlCeDataAdapter(cmd);
                            //Applying the Adapter to Datatable
                            adap.Fill(dt);
                        }
                    }
                }

                // With results, the panel grows to 500 by 450 to show the grid; otherwise it
                // shrinks back and shows the message instead.
                if (dt.Rows.Count > 0)
                {
                    dgvSearchBill.DataSource = dt;
                    dgvSearchBill.Visible = true;
                    dgvSearchBill.Columns["InvID"].Visible = false;
                    dgvSearchBill.Columns["tblName"].Visible = false;
                    dgvSearchBill.Columns["InvoiceNo"].Width = 50;
                    dgvSearchBill.Columns["InvoiceNo"].HeaderText = "Vch No";

                    grpbxSearchBill.Width = 500;
                    grpbxSearchBill.Height = 450;
                    dgvSearchBill.Width = 470; ;
                    dgvSearchBill.Height = 270;
                }
                else
                {
                    grpbxSearchBill.Width = 320;
                    grpbxSearchBill.Height = 200;
                    dgvSearchBill.Visible = false;
                    lblSearchMessage.Text = "No Invoice Found.";
                }
                lblSearchNOR.Text = "Records : " + dt.Rows.Count.ToString() ;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Uses the grid's current row, which the double-click has just selected. In copy mode, the
        /// chosen voucher's lines are copied into the grid without changing InvoiceID or the entry
        /// mode. Otherwise, the voucher is opened in "M" mode. The panel is hidden in both cases.
        /// </summary>
        private void dgvSearchBill_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string LclTranTableName = "";
            LclTranTableName = dgvSearchBill.CurrentRow.Cells["tblName"].Value.ToString();
            if (msInvSearchMode.ToLower().Contains("copy"))
            {
                FillGrid2Copy(dgvSearchBill.CurrentRow.Cells["InvID"].Value.ToString());
            }
            else 
            {
                InvoiceID = dgvSearchBill.CurrentRow.Cells["InvID"].Value.ToString();
                mEntOpt = "M";
                tbxInvoiceNo.Text = dgvSearchBill.CurrentRow.Cells["InvoiceNo"].Value.ToString();    
                LoadInvoiceValues(tbxInvoiceNo.Text, decimal.Parse(InvoiceID));
            }
            grpbxSearchBill.Visible = false;
        }

        /// <summary>
        /// Uses the same pairing as LoadInvoiceValues, but the query selects no date and has no
        /// ORDER BY. Copied lines therefore get no Date, and pairs follow the order in which rows
        /// are returned. An empty ID, or one with no detail rows, leaves the grid unchanged.
        /// </summary>
        private void FillGrid2Copy(string mInvID2Copy)
        {
            if (mInvID2Copy.Trim().Length > 0)
            {
                string Qry = "Select A.AcctName,T.NetAmount,T.ItemDesc,T.Sno,T.PartyID,T.DrCr " +                    
                          "From tblVouchT as T " +
                          "Left Outer Join tblAccounts as A on A.AcctID = T.PartyID " +
                          " WHERE InvID =" + mInvID2Copy;
                DataTable tblT = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Qry, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
                if (tblT != null)
                {
                    if (tblT.Rows.Count > 0)
                    {
                        dt4Grid.Rows.Clear(); // Clear all the previous loded/ added rows

                        for (int i = 0; i < tblT.Rows.Count; i = i + 2)
                        {
                            DataRow row = dt4Grid.NewRow();
                            if (!string.IsNullOrEmpty(tblT.Rows[i]["Sno"].ToString()))
                            {
                                row["Sno"] = decimal.Parse(tblT.Rows[i]["Sno"].ToString());
                            }
                            else
                            {
                                row["Sno"] = 0;
                            }

                            if(!string.IsNullOrEmpty(tblT.Rows[i]["DrCr"].ToString()))
                            {
	                             if (tblT.Rows[i]["DrCr"].ToString().ToLower().Equals("d"))
	                            {
	                                if (!string.IsNullOrEmpty(tblT.Rows[i]["PartyID"].ToString()))
	                                {
	                                    row["DrAcctID"] = decimal.Parse(tblT.Rows[i]["PartyID"].ToString());
	                                }
	                                else
	                                {
	                                    row["DrAcctID"] = 0;
	                                }
	                                if (!string.IsNullOrEmpty(tblT.Rows[i]["AcctName"].ToString()))
	                                {
	                                    row["Debit Account"] = tblT.Rows[i]["AcctName"].ToString();
	                                }
	                                else
	                                {
	                                    row["Debit Account"] = 0;
	                                }
	                                if (!string.IsNullOrEmpty(tblT.Rows[i + 1]["PartyID"].ToString()))
	                                {
	                                    row["CrAcctID"] = decimal.Parse(tblT.Rows[i + 1]["PartyID"].ToString());
	                                }
	                                else
	                                {
	                                    row["CrAcctID"] = 0;
	                                }
	                                if (!string.IsNullOrEmpty(tblT.Rows[i + 1]["AcctName"].ToString()))
	                                {
	                                    row["Credit Account"] = tblT.Rows[i + 1]["AcctName"].ToString();
	                                }
	                                else
	                                {
	                                    row["Credit Account"] = 0;
	                                }
	                           }
	                            else
	                            {
	                                if (!string.IsNullOrEmpty(tblT.Rows[i]["PartyID"].ToString()))
	                                {
	                                    row["CrAcctID"] = decimal.Parse(tblT.Rows[i]["PartyID"].ToString());
	                                }
	                                else
	                                {
	                                    row["CrAcctID"] = 0;
	                                }
	                                if (!string.IsNullOrEmpty(tblT.Rows[i]["AcctName"].ToString()))
	                                {
	                                    row["Credit Account"] = tblT.Rows[i]["AcctName"].ToString();
	                                }
	                                else
	                                {
	                                    row["Credit Account"] = 0;
	                                }
	                                if (!string.IsNullOrEmpty(tblT.Rows[i + 1]["PartyID"].ToString()))
	                                {
	                                    row["DrAcctID"] = decimal.Parse(tblT.Rows[i + 1]["PartyID"].ToString());
	                                }
	                                else
	                                {
	                                    row["DrAcctID"] = 0;
	                                }
	                                if (!string.IsNullOrEmpty(tblT.Rows[i + 1]["AcctName"].ToString()))
	                                {
	                                    row["Debit Account"] = tblT.Rows[i + 1]["AcctName"].ToString();
	                                }
	                                else
	                                {
	                                    row["Debit Account"] = 0;
	                                }
                                }
                            }

                            if (!string.IsNullOrEmpty(tblT.Rows[i]["ItemDesc"].ToString()))
                            {
                                row["Particulars"] = tblT.Rows[i]["ItemDesc"].ToString();
                            }
                            else
                            {
                                row["Particulars"] = "";
                            }
                            if (!string.IsNullOrEmpty(tblT.Rows[i]["NetAmount"].ToString()))
                            {
                                row["Amount"] = decimal.Parse(tblT.Rows[i]["NetAmount"].ToString());
                            }
                            else
                            {
                                row["Amount"] = 0;
                            }
                            dt4Grid.Rows.Add(row);
                        }
                        {
                            //Something Read to Be loaded into grid
                            AddEmptyLines(ROWSININVOICE - dt4Grid.Rows.Count < 0 ? ROWSININVOICE : ROWSININVOICE - dt4Grid.Rows.Count);
                            dgvInvoice.DataSource = null;
                            dgvInvoice.DataSource = dt4Grid;
                            SetGrid();
                            dgvInvoice.Refresh();
                            Application.DoEvents();
                            CalculateTotal();
                            Application.DoEvents();
                            this.Text = InvoiceName + " ( Updation )";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as F8: starts a fresh voucher.
        /// </summary>
        private void btnSTNew_Click(object sender, EventArgs e)
        {
            ClearAll();
            dtpInvDate.Focus();
            Application.DoEvents();
        }

        private void btnTSDelete_Click(object sender, EventArgs e)
        {
            DeleteInv();   
        }

        /// <summary>
        /// Deletion needs an opened voucher (mode other than "A") and a user group other than
        /// "USER" in any case. After a Yes here, DelInvoice asks a second time.
        /// </summary>
        private void DeleteInv()
        {
            if (mEntOpt == "A")
            {
                MessageBox.Show("Please Select the Invoice First");
            }
            else
            {
                if (TELRIBEX.LOCAL_USER_GROUP.ToUpper().Equals("USER"))
                {
                    MessageBox.Show("Un-Suffcient Rights");
                }
                else
                {
                    if (MessageBox.Show("Delete", "Are You Sure Want To Delete THE COMPLETE INVOICE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        DelInvoice(tbxInvoiceNo.Text);
                        tbxInvoiceNo.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Subtracts the voucher's stored amounts from the account totals, grouped by account and
        /// side as in UpdateDBase. It then removes the master and all detail rows by InvoiceID and
        /// starts a new voucher. _InvNo is only checked for emptiness; InvoiceID decides which rows
        /// are deleted.
        /// </summary>
        private void DelInvoice(string _InvNo)
        {
            DataTable dt;

            if (string.IsNullOrEmpty(_InvNo))
            {
                // No Invoice is selected from the lIST
            }
            else
            {
                if (MessageBox.Show("DELETE", "Are You Sure Want To Delete The COMPLETE INVOICE ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    // To get invoice no to be deleted we need to find the full entry in the 
                    // tranaction table whther the sno is in odd series or even series
                    string mQry = "Select " +
                                  " t.DrCr," +
                                  " Sum(t.Amount)as [Amount]," +
                                  " t.PartyID " +
                                  ",A.AcctName " +
                                  " from tblVoucht as t ";
                    mQry += " Left outer join tblAccounts as A on A.AcctID = t.PartyID " +
                            " where InvID =" + InvoiceID + "   group by PartyID,A.AcctName,t.DrCr";
                    dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, mQry, "", "tblVouchT","" ,TELRIBEX.ConnStrLOC, "" ,"","");
                    if (dt.Rows.Count > 0)
                    {
                        // Rollback the Existing data 
                        // for The Debit entry in the named account
                        
                        foreach (DataRow row in dt.Rows) // Nomally 1 only
                        {
                            UpdatetblAccounts(row["PartyID"].ToString(), decimal.Parse(row["Amount"].ToString()), row["DrCr"].ToString().ToUpper().Contains("D") ? "DR" : "CR", "Reverse");
                        }
                    }

                    DeleteVoucher("All", InvoiceID.ToString());

                    ClearAll();
                }
            }
        }

        private void btnCancelSearch_Click(object sender, EventArgs e)
        {
            grpbxSearchBill.Visible = false;
        }

        /// <summary>
        /// Marks the current line as deleted in dt4Grid, rebinds so it disappears, and recomputes
        /// the total. CalculateTotal also renumbers SNo, so the numbering has no gap.
        /// </summary>
        private void btnTSVDeleteRow_Click(object sender, EventArgs e)
        {
            if (!dgvInvoice.CurrentRow.IsNewRow)
            {
                if (MessageBox.Show("Are You Sure Want To Delete The Current Line", "Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    dt4Grid.Rows[dgvInvoice.CurrentRow.Index].Delete();
                    dgvInvoice.DataSource = null;
                    dgvInvoice.DataSource = dt4Grid;
                    SetGrid();
                    CalculateTotal();
                }
            }
        }

        /// <summary>
        /// Closes the form and then releases it.
        /// </summary>
        private void ToolStripRClose_Click(object sender, EventArgs e)
        {
            Close();
            base.Dispose();
        }


        /// <summary>
        /// Flips auto narration and shows its state in the button's check mark and text.
        /// </summary>
        private void tsbVAutoNaration_Click(object sender, EventArgs e)
        {
            AutoNaration = !AutoNaration;
               tsbVAutoNaration.Checked = AutoNaration;
               tsbVAutoNaration.Text = "Auto Naration " + (AutoNaration ? "ON" : "OFF");
        }

        /// <summary>
        /// The "man" and "dev" groups (any case) toggle: button text "Lock" gives 1 and "UnLock"
        /// gives 0. Every other group can only lock. The master is updated first, then the detail
        /// rows.
        /// </summary>
        private void tsbLockUnlockInv_Click(object sender, EventArgs e)
        {
            string LockVal = "";
            if (TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("man") || TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("dev"))
            {
                LockVal = tsbLockUnlockInv.Text.ToLower().Equals("lock") ? "1" : "0";
            }
            else
            {
                LockVal = "1";
            }

            string RetStssM = ExecuteLockUpdate("tblVouchM", LockVal);

                    RetStssM = ExecuteLockUpdate("tblVouchT", LockVal);
                    // Only the tblVouchT count decides whether the button, overlay and controls
                    // change; the master count has been overwritten.
                    if (decimal.Parse(RetStssM) > 0)
                    {
                        tsbLockUnlockInv.Text = LockVal.Equals("1")  ? "UnLock" : "Lock";
                        pictureBox1.Visible = LockVal.Equals("1") ? true : false;
                        setControlersforLockUnlockInvoice(LockVal.Equals("1") ? true : false);
                        
                    }
        }

        /// <summary>
        /// Sets IsLocked in one table for the open voucher. It matches by InvID when m_InvoiceID is
        /// not empty, otherwise by code, type and the number in tbxInvoiceNo. Returns the affected
        /// row count as text, or "0" after an error (shown in a message box) or for an unknown
        /// server type.
        /// </summary>
        private string ExecuteLockUpdate(string tableName, string lockVal)
        {
            bool byID = !string.IsNullOrEmpty(m_InvoiceID.ToString());
            string qry = "Update " + tableName + " set IsLocked = " + lockVal + " where ";
            qry += byID ? " InvID = @InvID" : "InvoiceCode = @InvoiceCode and InvoiceType = @InvoiceType and InvoiceNo = @InvoiceNo";
            int rows = 0;
            try
            {
                if (TELRIBEX.SERVERTYPE.ToUpper().Equals("SQL"))
                {
                    using (SqlConnection conn = new SqlConnection(TELRIBEX.ConnStrLOC))
                    {
                        using (SqlCommand cmd = new SqlCommand(qry, conn))
                        {
                            if (byID)
                            {
                                cmd.Parameters.AddWithValue("@InvID", decimal.Parse(m_InvoiceID));
                            }
                            else
                            {
                                cmd.Parameters.Add("@InvoiceCode", SqlDbType.NVarChar).Value = InvoiceCode;
                                cmd.Parameters.Add("@InvoiceType", SqlDbType.NVarChar).Value = InvoiceType;
                                cmd.Parameters.AddWithValue("@InvoiceNo", decimal.Parse(tbxInvoiceNo.Text.Trim()));
                            }
                            conn.Open();
                            rows = cmd.ExecuteNonQuery();
                        }
                    }
                }
                else if (TELRIBEX.SERVERTYPE.ToUpper().Equals("COMPACT"))
                {
                    using (SqlCeConnection conn = new SqlCeConnection(TELRIBEX.ConnStrLOC))
                    {
                        using (SqlCeCommand cmd = new SqlCeCommand(qry, conn))
                        {
                            if (byID)
                            {
                                cmd.Parameters.AddWithValue("@InvID", decimal.Parse(m_InvoiceID));
                            }
                            else
                            {
                                cmd.Parameters.Add("@InvoiceCode", SqlDbType.NVarChar).Value = InvoiceCode;
                                cmd.Parameters.Add("@InvoiceType", SqlDbType.NVarChar).Value = InvoiceType;
                                cmd.Parameters.AddWithValue("@InvoiceNo", decimal.Parse(tbxInvoiceNo.Text.Trim()));
                            }
                            conn.Open();
                            rows = cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            return rows.ToString();
        }

        /// <summary>
        /// Shows the lock state: locking turns off the detail box, Save and Delete Invoice, and
        /// shows the overlay.
        /// </summary>
        private void setControlersforLockUnlockInvoice(bool IsLocked)
        {
            // Only "man" and "dev" can unlock, so a locked voucher turns the lock button off for
            // every other group.
            tsbLockUnlockInv.Enabled = !IsLocked || TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("man") || TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("dev");

            tsbLockUnlockInv.Text = IsLocked ? "UnLock" : "Lock";
            pictureBox1.Visible = IsLocked ? true : false;
            grpbxInvDetail.Enabled = !IsLocked;
            btnTSVSave.Enabled = !IsLocked;
            btnTSVDeleteInvoice.Enabled = !IsLocked;
            // The overlay becomes a square as tall as the grid, centred across it. An 817 by 452
            // grid gives a 452-pixel square with Left = 408 - 226 = 182.
            if (IsLocked)
            {
                pictureBox1.Width = dgvInvoice.Height;
                pictureBox1.Height = dgvInvoice.Height;
                pictureBox1.Left = (dgvInvoice.Width / 2) - (pictureBox1.Width / 2);
                pictureBox1.Top = dgvInvoice.Top;
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                this.Activate();
                this.Focus();
            }
        }

        /// <summary>
        /// Opens the same search panel in copy mode.
        /// </summary>
        private void tsbVCopyFrom_Click(object sender, EventArgs e)
        {
            msInvSearchMode = "copy";
            ShowSearchBillWindows();
        }

        /// <summary>
        /// Opens help for the voucher type: "JRV" maps to Journal, "CON" to Contra and anything
        /// else to NoHelp, appended to TELRIBEX.mvpHelpURL. The window joins this form's MDI parent
        /// and is not modal.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            string HelpBook = "";
            switch (InvoiceType.ToUpper())
            {
                case "JRV":
                    HelpBook = "Journal";
                    break;
                case "CON":
                    HelpBook = "Contra";
                    break;
                default:
                    HelpBook = "NoHelp";
                    break;
            }
            
            CASE.tools.frmHelpWIndow obj = new tools.frmHelpWIndow();
            obj.Heading = "Vouchers";
            obj.URL = TELRIBEX.mvpHelpURL + HelpBook;
            obj.MdiParent = this.MdiParent;
            obj.Show();
        }

        /// <summary>
        /// Same as F2: opens the account search for the current account cell.
        /// </summary>
        private void tsbVAddAccount_Click(object sender, EventArgs e)
        {
            SSWindows();
        }

        /// <summary>
        /// Parses with the formats list. AllowInnerWhite lets extra spaces between parts through,
        /// so "05  03  2024" matches "dd MM yyyy". Throws FormatException when no pattern fits.
        /// </summary>
        DateTime ParseDate(string input)
        {
            DateTime dateValue = DateTime.ParseExact(input, formats,
                                                 CultureInfo.InvariantCulture,
                                                 DateTimeStyles.AllowInnerWhite);
            return dateValue;
        }

        /// <summary>
        /// Rewrites a typed date in dd/MM/yyyy form; for example, "05032024" becomes "05/03/2024"
        /// through the "ddMMyyyy" pattern. Text that matches no pattern is left as typed.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                textBox1.Text = ParseDate(textBox1.Text).ToString("dd/MM/yyyy");
            }
            catch (FormatException)
            {
            }
        }

        /// <summary>
        /// Refreshes the weekday label for the master date when the picker loses focus.
        /// </summary>
        private void dtpMainInvDate_Leave(object sender, EventArgs e)
        {
            lblWDofInvDate.Text = MyLocal.ShowDayofWeek(dtpMainInvDate.Value);
        }

        /// <summary>
        /// Replaces the grid's default error dialog for bad cell values. Typing "abc" into Amount,
        /// a decimal column, raises a parse error: if its message contains the matched text, the
        /// short format notice is shown; otherwise a generic alert appears.
        /// </summary>
        private void dgvInvoice_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            string errMsg = e.Exception.Message.ToString();
            if (errMsg.Contains("Input string was not in a correct format."))
            {
                MessageBox.Show("Data not in a correct format.");
            }
            else
            {
                MessageBox.Show("Attention!!!");
            }
        }
        #endregion
    }
}
