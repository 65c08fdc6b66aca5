/*
 * Imports bank statement rows from a CSV or Excel file and posts them as bank payment or receipt
 * vouchers. The user picks a file and clicks OK. A reader fills a DataTable shown in the grid and
 * records each header's name and position in dtColumns, which then feeds the column-mapping
 * combos. Import File validates the choices and loads the two vouchers' codes and last invoice
 * numbers into fields. It then writes every grid row whose Dr/Cr text is recognized and that is
 * not already stored as a header, two ledger lines, account total updates and a remarks row. F2
 * assigns a searched account to matching or selected rows; rows left without one post against the
 * secondary account.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Excel = Microsoft.Office.Interop.Excel;
using CASE.classes;


namespace CASE.tools
{
    public class frmImportExport : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Becomes the window caption when the form loads, so it has to be set through FormName
        /// before the form is shown.
        /// </summary>
        private string msFormName = "";
        /// <summary>
        /// Highest payment invoice number found for the chosen payment voucher; UpdateDBaseDT adds
        /// one before each payment row, so numbers continue from the stored maximum during one
        /// import run.
        /// </summary>
        private int PayInvoiceNo = 0;
        /// <summary>
        /// Same counter for receipts, advanced for each row whose Dr/Cr text contains "cr".
        /// </summary>
        private int RecInvoiceNo = 0;
        /// <summary>
        /// Bank account ID as text; Load parses it with int.Parse to preselect the bank, so it must
        /// hold a whole number whenever the bank list has more than one item.
        /// </summary>
        private string msBankID = "";
        /// <summary>
        /// Header name and position of each column the last read found; its two columns are created
        /// in Load and each read clears and refills the rows. CSV positions start at 0, Excel
        /// positions at 1.
        /// </summary>
        DataTable dtColumns = new DataTable();

        /// <summary>
        /// Code and type of the chosen payment and receipt vouchers, loaded by
        /// GetVoucherAndInvoiceDetails; if a lookup finds no row, the earlier values stay.
        /// </summary>
        string PayInvoiceCode;
        string PayInvoiceType;
        string RecInvoiceCode;
        string RecInvoiceType;
        #region Form Designer Stuff

        private System.Windows.Forms.TextBox tbxPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnReadFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboAcctName;
        private System.Windows.Forms.Button btnImportFile;
        private System.Windows.Forms.ComboBox cboPayVouch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboRecVouch;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.DateTimePicker dtpTODate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView dgvReport;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbotxnDateFormat;
        private System.Windows.Forms.ComboBox cboSecondaryAccount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboColDate;
        private System.Windows.Forms.ComboBox cboColDesc;
        private System.Windows.Forms.ComboBox cboColDrCr;
        private System.Windows.Forms.ComboBox cboColAmount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel pnlColNamesNIndices;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboColInstrumentNo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the bank combo and the path box start disabled, Import File stays
        /// disabled until a read fills the grid, and the column-mapping panel stays hidden until a
        /// read finds headers.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbxPath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnReadFile = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cboAcctName = new System.Windows.Forms.ComboBox();
            this.btnImportFile = new System.Windows.Forms.Button();
            this.cboPayVouch = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbotxnDateFormat = new System.Windows.Forms.ComboBox();
            this.cboRecVouch = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.dtpTODate = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.cboSecondaryAccount = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboColDate = new System.Windows.Forms.ComboBox();
            this.cboColDesc = new System.Windows.Forms.ComboBox();
            this.cboColDrCr = new System.Windows.Forms.ComboBox();
            this.cboColAmount = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.pnlColNamesNIndices = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cboColInstrumentNo = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.pnlColNamesNIndices.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbxPath
            // 
            this.tbxPath.Enabled = false;
            this.tbxPath.Location = new System.Drawing.Point(63, 61);
            this.tbxPath.Name = "tbxPath";
            this.tbxPath.Size = new System.Drawing.Size(831, 20);
            this.tbxPath.TabIndex = 206;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 207;
            this.label1.Text = "File Path:";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(900, 59);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(24, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnReadFile
            // 
            this.btnReadFile.Location = new System.Drawing.Point(930, 59);
            this.btnReadFile.Name = "btnReadFile";
            this.btnReadFile.Size = new System.Drawing.Size(78, 23);
            this.btnReadFile.TabIndex = 3;
            this.btnReadFile.Text = "OK";
            this.btnReadFile.UseVisualStyleBackColor = true;
            this.btnReadFile.Click += new System.EventHandler(this.btnReadFile_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(253, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 212;
            this.label2.Text = "Bank Account:";
            // 
            // cboAcctName
            // 
            this.cboAcctName.Enabled = false;
            this.cboAcctName.FormattingEnabled = true;
            this.cboAcctName.Location = new System.Drawing.Point(329, 11);
            this.cboAcctName.Name = "cboAcctName";
            this.cboAcctName.Size = new System.Drawing.Size(187, 21);
            this.cboAcctName.TabIndex = 4;
            // 
            // btnImportFile
            // 
            this.btnImportFile.Enabled = false;
            this.btnImportFile.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImportFile.Location = new System.Drawing.Point(900, 87);
            this.btnImportFile.Name = "btnImportFile";
            this.btnImportFile.Size = new System.Drawing.Size(108, 44);
            this.btnImportFile.TabIndex = 5;
            this.btnImportFile.Text = "Import File";
            this.btnImportFile.UseVisualStyleBackColor = true;
            this.btnImportFile.Click += new System.EventHandler(this.btnImportFile_Click);
            // 
            // cboPayVouch
            // 
            this.cboPayVouch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayVouch.FormattingEnabled = true;
            this.cboPayVouch.Location = new System.Drawing.Point(660, 11);
            this.cboPayVouch.Name = "cboPayVouch";
            this.cboPayVouch.Size = new System.Drawing.Size(144, 21);
            this.cboPayVouch.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(553, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 215;
            this.label3.Text = "Bank Payment Vch:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(828, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 26);
            this.label7.TabIndex = 219;
            this.label7.Text = "Transaction \r\nDate Format:";
            // 
            // cbotxnDateFormat
            // 
            this.cbotxnDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotxnDateFormat.FormattingEnabled = true;
            this.cbotxnDateFormat.Items.AddRange(new object[] {
            "dd/MM/yyyy",
            "yyyy/MM/dd",
            "MM/dd/yyyy"});
            this.cbotxnDateFormat.Location = new System.Drawing.Point(899, 19);
            this.cbotxnDateFormat.Name = "cbotxnDateFormat";
            this.cbotxnDateFormat.Size = new System.Drawing.Size(108, 21);
            this.cbotxnDateFormat.TabIndex = 218;
            // 
            // cboRecVouch
            // 
            this.cboRecVouch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecVouch.FormattingEnabled = true;
            this.cboRecVouch.Location = new System.Drawing.Point(660, 34);
            this.cboRecVouch.Name = "cboRecVouch";
            this.cboRecVouch.Size = new System.Drawing.Size(144, 21);
            this.cboRecVouch.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(557, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 13);
            this.label4.TabIndex = 217;
            this.label4.Text = "Bank Receipt Vch:";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(63, 12);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(144, 20);
            this.dtpFromDate.TabIndex = 0;
            // 
            // dtpTODate
            // 
            this.dtpTODate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTODate.Location = new System.Drawing.Point(63, 35);
            this.dtpTODate.Name = "dtpTODate";
            this.dtpTODate.Size = new System.Drawing.Size(144, 20);
            this.dtpTODate.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(28, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 220;
            this.label5.Text = "From:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(38, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 221;
            this.label6.Text = "To:";
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dgvReport.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Location = new System.Drawing.Point(3, 145);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new System.Drawing.Size(1078, 486);
            this.dgvReport.TabIndex = 222;
            // 
            // cboSecondaryAccount
            // 
            this.cboSecondaryAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSecondaryAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSecondaryAccount.FormattingEnabled = true;
            this.cboSecondaryAccount.Location = new System.Drawing.Point(329, 34);
            this.cboSecondaryAccount.Name = "cboSecondaryAccount";
            this.cboSecondaryAccount.Size = new System.Drawing.Size(187, 21);
            this.cboSecondaryAccount.TabIndex = 226;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(227, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 13);
            this.label8.TabIndex = 227;
            this.label8.Text = "Secondary Account:";
            // 
            // cboColDate
            // 
            this.cboColDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboColDate.FormattingEnabled = true;
            this.cboColDate.Location = new System.Drawing.Point(378, 5);
            this.cboColDate.Name = "cboColDate";
            this.cboColDate.Size = new System.Drawing.Size(144, 21);
            this.cboColDate.TabIndex = 228;
            // 
            // cboColDesc
            // 
            this.cboColDesc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboColDesc.FormattingEnabled = true;
            this.cboColDesc.Location = new System.Drawing.Point(112, 5);
            this.cboColDesc.Name = "cboColDesc";
            this.cboColDesc.Size = new System.Drawing.Size(144, 21);
            this.cboColDesc.TabIndex = 229;
            // 
            // cboColDrCr
            // 
            this.cboColDrCr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboColDrCr.FormattingEnabled = true;
            this.cboColDrCr.Location = new System.Drawing.Point(112, 29);
            this.cboColDrCr.Name = "cboColDrCr";
            this.cboColDrCr.Size = new System.Drawing.Size(144, 21);
            this.cboColDrCr.TabIndex = 230;
            // 
            // cboColAmount
            // 
            this.cboColAmount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboColAmount.FormattingEnabled = true;
            this.cboColAmount.Location = new System.Drawing.Point(378, 29);
            this.cboColAmount.Name = "cboColAmount";
            this.cboColAmount.Size = new System.Drawing.Size(144, 21);
            this.cboColAmount.TabIndex = 231;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(307, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 232;
            this.label9.Text = "Date Column:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(101, 13);
            this.label10.TabIndex = 233;
            this.label10.Text = "Description Column:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(36, 32);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 13);
            this.label11.TabIndex = 234;
            this.label11.Text = "Dr/Cr Column:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(294, 32);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 13);
            this.label12.TabIndex = 235;
            this.label12.Text = "Amount Column:";
            // 
            // pnlColNamesNIndices
            // 
            this.pnlColNamesNIndices.Controls.Add(this.cboColInstrumentNo);
            this.pnlColNamesNIndices.Controls.Add(this.label17);
            this.pnlColNamesNIndices.Controls.Add(this.label11);
            this.pnlColNamesNIndices.Controls.Add(this.cboColDate);
            this.pnlColNamesNIndices.Controls.Add(this.cboColDesc);
            this.pnlColNamesNIndices.Controls.Add(this.label12);
            this.pnlColNamesNIndices.Controls.Add(this.cboColDrCr);
            this.pnlColNamesNIndices.Controls.Add(this.cboColAmount);
            this.pnlColNamesNIndices.Controls.Add(this.label10);
            this.pnlColNamesNIndices.Controls.Add(this.label9);
            this.pnlColNamesNIndices.Controls.Add(this.label16);
            this.pnlColNamesNIndices.Controls.Add(this.label15);
            this.pnlColNamesNIndices.Controls.Add(this.label14);
            this.pnlColNamesNIndices.Controls.Add(this.label13);
            this.pnlColNamesNIndices.Location = new System.Drawing.Point(53, 86);
            this.pnlColNamesNIndices.Name = "pnlColNamesNIndices";
            this.pnlColNamesNIndices.Size = new System.Drawing.Size(841, 53);
            this.pnlColNamesNIndices.TabIndex = 236;
            this.pnlColNamesNIndices.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(522, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(12, 15);
            this.label13.TabIndex = 236;
            this.label13.Text = "*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(522, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(12, 15);
            this.label14.TabIndex = 237;
            this.label14.Text = "*";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(255, 5);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(12, 15);
            this.label15.TabIndex = 238;
            this.label15.Text = "*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(255, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(12, 15);
            this.label16.TabIndex = 239;
            this.label16.Text = "*";
            // 
            // cboColInstrumentNo
            // 
            this.cboColInstrumentNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboColInstrumentNo.FormattingEnabled = true;
            this.cboColInstrumentNo.Location = new System.Drawing.Point(654, 5);
            this.cboColInstrumentNo.Name = "cboColInstrumentNo";
            this.cboColInstrumentNo.Size = new System.Drawing.Size(144, 21);
            this.cboColInstrumentNo.TabIndex = 240;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(536, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(118, 26);
            this.label17.TabIndex = 241;
            this.label17.Text = "Instrument/Cheque No.\r\n Column:";
            // 
            // frmImportExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 634);
            this.Controls.Add(this.pnlColNamesNIndices);
            this.Controls.Add(this.cboAcctName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnImportFile);
            this.Controls.Add(this.cbotxnDateFormat);
            this.Controls.Add(this.cboRecVouch);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboSecondaryAccount);
            this.Controls.Add(this.cboPayVouch);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpTODate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.btnReadFile);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbxPath);
            this.MinimumSize = new System.Drawing.Size(1098, 350);
            this.Name = "frmImportExport";
            this.Text = "Bank Import";
            this.Load += new System.EventHandler(this.frmImportExport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.pnlColNamesNIndices.ResumeLayout(false);
            this.pnlColNamesNIndices.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public string FormName
        {
            get { return msFormName; }
            set { msFormName = value; }
        }

        public string BankID
        {
            get { return msBankID; }
            set { msBankID = value; }
        }

        public frmImportExport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any message whose WParam equals the F2 key code counts as F2: it opens the account
        /// search and is reported handled, while every other key returns false.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool bHandle = false;
            if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F2))
            {
                //F2 Action
                SSWindows();
                bHandle = true;
            }
            return bHandle;
        }

        /// <summary>
        /// Fills the bank, secondary-account and voucher lists, preselects the bank and creates the
        /// dtColumns schema, so it must run before any file is read.
        /// </summary>
        private void frmImportExport_Load(object sender, EventArgs e)
        {
            this.Text = msFormName;
            // Banks are accounts whose group type contains BANK; case matching follows the
            // database's LIKE behaviour.
            DataTable dtl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName ,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like '%BANK%' ORDER BY A.AcctName", "", "tblAccounts", "",TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(dtl, "AcctName", "AcctId", ref cboAcctName);

            // Accounts in groups whose type contains "sundry"; the one chosen is the party for
            // every row that F2 left without an account.
            dtl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName ,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like '%sundry%' ORDER BY A.AcctName", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(dtl, "AcctName", "AcctId", ref cboSecondaryAccount);

            string conn = TELRIBEX.ConnStrLOC;
            // Payment vouchers are of type BANP and receipt vouchers of type BANR; their IDs
            // become the combo values read by GetVoucherAndInvoiceDetails.
            dtl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select VoucherName ,VoucherID from tblVoucherMaster where VoucherType = 'BANP'", "", "tblVoucherMaster", "",TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(dtl, "VoucherName", "VoucherId", ref cboPayVouch);

            dtl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select VoucherName ,VoucherID from tblVoucherMaster where VoucherType  = 'BANR'", "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(dtl, "VoucherName", "VoucherId", ref cboRecVouch);

            // Preselection happens only with more than one item, and a non-numeric BankID makes
            // int.Parse throw here.
            if (cboAcctName.Items.Count > 1)
            {
                cboAcctName.SelectedValue = int.Parse(msBankID);
            }

            dtColumns.Columns.Add("ColumnName", typeof(string));
            dtColumns.Columns.Add("ColumnIndex", typeof(int));

            // Index 0 selects dd/MM/yyyy, so the empty-format check in btnReadFile normally
            // passes.
            cbotxnDateFormat.SelectedIndex = 0;
        }

        /// <summary>
        /// FilterIndex is 1-based, so 2 opens the dialog on the .xls filter; the chosen path only
        /// goes into the disabled box and nothing is read until OK.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Title = "Browse Excel/CSV Files";
            f.CheckFileExists = true;
            f.CheckPathExists = true;
            f.DefaultExt = ".csv";
            f.Filter = "CSV files|*.csv|Excel files|*.xls|Excel|*.xlsx";
            f.FilterIndex = 2;
            f.RestoreDirectory = true;

            if (f.ShowDialog() == DialogResult.OK)
            {
                tbxPath.Text = f.FileName;
            }
        }

        private void ImportAccountsCSV()
        {
            // Clearing the mapping keeps headers of an earlier file out of the combos.
            if (dtColumns.Rows.Count > 0)
            {
                dtColumns.Rows.Clear();
            }

            try
            {
                string filePath = tbxPath.Text;

                // Removing every carriage return before splitting on line feeds accepts both
                // Windows and Unix line endings; a trailing newline leaves an empty last line,
                // which the blank-line check below skips.
                string[] lines = File.ReadAllText(filePath).Replace("\r", string.Empty).Split('\n');
                // A one-line file has headers but no data, so nothing is shown.
                if (lines.Length > 1)
                {
                    DataTable dt = new DataTable();
                    // add the header

                    for (int i = 0; i <= lines.Length - 1; i++)
                    {
                        // A comma inside double quotes belongs to the field, and the quotes around
                        // a field are dropped, so "NEFT, SALARY" stays one field.
                        string[] fields = Regex.Split(lines[i], ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)").Select(f => Regex.Replace(f, "^\"|\"$", "").Replace("\"\"", "\"")).ToArray();
                        // A row is built for every line, header included, but only data lines are
                        // added to the table.
                        DataRow drRow = dt.NewRow();
                        for (int j = 0; j <= fields.Length - 1; j++)
                        {

                            try
                            {
                                // Blank fields are skipped: in the header they get no column and
                                // no mapping entry, and in data lines the cell stays empty.
                                if (!string.IsNullOrEmpty(fields[j].Trim()))
                                {
                                    if (i == 0)
                                    {
                                        // A repeated header name makes Add throw; the inner catch
                                        // swallows it, so the repeat gets neither a column nor a
                                        // mapping entry.
                                        dt.Columns.Add(fields[j]);
                                        DataRow dr = dtColumns.NewRow();
                                        dr["ColumnName"] = fields[j];
                                        // Stores the 0-based field position, so the header
                                        // Date,Narration,Amount maps Narration to 1.
                                        dr["ColumnIndex"] = j;
                                        dtColumns.Rows.Add(dr);
                                    }
                                    else
                                    {
                                        // Cells are set by position; a field past the last column
                                        // throws, and the inner catch drops that value.
                                        drRow[j] = fields[j];
                                    }
                                }
                            }
                            catch (Exception er)
                            {

                            }
                        }
                        // add the row
                        if (i > 0 && lines[i].Trim().Length > 0)
                        {
                            dt.Rows.Add(drRow);
                        }
                    }
                    
                    // Helper columns follow the file's own: hidden Type, Mode for the payment
                    // mode, and AcctName/AcctID for an account set with F2. A file header already
                    // using one of these names makes Add throw, and the outer catch shows the
                    // message.
                    dt.Columns.Add("Type");
                    dt.Columns.Add("Mode");
                    dt.Columns.Add("AcctName");
                    dt.Columns.Add("AcctID");
                    
                    // The grid is unbound and its columns cleared so columns from an earlier file
                    // do not stay; if no data rows were read, the grid stays empty.
                    dgvReport.DataSource = null;
                    dgvReport.Columns.Clear();

                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.DataSource = dt;
                        // AcctID is hidden but still read during import, where a filled value
                        // replaces the secondary account.
                        dgvReport.Columns["Mode"].ReadOnly = true;
                        dgvReport.Columns["Type"].Visible = false;
                        dgvReport.Columns["AcctID"].Visible = false;
                        dgvReport.Columns["AcctName"].ReadOnly = true;
                        dgvReport.Parent.Refresh();
                        btnImportFile.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the first worksheet of a workbook through Excel automation, opened read-only. Row
        /// 1 gives the headers. A later row is loaded only when its date in sheet column 2 falls in
        /// the picked range and it has at least one non-empty value, and its Mode is filled from
        /// the description column.
        /// </summary>
        private void ImportAccounts()
        {
            if (dtColumns.Rows.Count > 0)
            {
                dtColumns.Rows.Clear();
            }

            try
            {                
                string filePath = tbxPath.Text;               

                Excel.Application xlApp = new Excel.Application();
                Excel.Workbook xlWorkbook = xlApp.Workbooks.Open(filePath, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                Excel.Worksheet xlWorksheet = (Excel.Worksheet)xlWorkbook.Worksheets.get_Item(1);
                // UsedRange decides how many rows and columns are read.
                Excel.Range xlRange = xlWorksheet.UsedRange;

                int rowCount = 0;
                int colCount = 0;
                string cellValue = "";

                rowCount = xlRange.Rows.Count;
                colCount = xlRange.Columns.Count;

                DataTable dt = new DataTable();
                // add the header

                for (int j = 1; j <= colCount; j++)
                {
                    // An empty header cell has a null Value2, so ToString throws and the catch
                    // leaves that column out of both the table and the mapping.
                    try
                    {
                        cellValue = (((Excel.Range)xlWorksheet.Cells[1, j]).Value2).ToString();
                        dt.Columns.Add(cellValue);

                        DataRow dr = dtColumns.NewRow();
                        dr["ColumnName"] = cellValue;
                        // Excel positions start at 1, unlike the CSV reader's 0-based positions.
                        dr["ColumnIndex"] = j;
                        dtColumns.Rows.Add(dr);
                    }
                    catch (Exception ex)
                    {

                    }
                }

                dt.Columns.Add("Type");
                dt.Columns.Add("Mode");
                dt.Columns.Add("AcctName");
                dt.Columns.Add("AcctID");

                // Data starts at sheet row 2, below the header.
                for (int i = 2; i <= rowCount; i++)
                {
                    DataRow row = dt.NewRow();
                    // An empty date cell throws here, and the outer catch ends the whole read with
                    // a message. ParseExact needs the first ten characters to match the chosen
                    // format exactly.
                    string txnDate = (((Excel.Range)xlWorksheet.Cells[i, 2]).Value2).ToString();
                    // This path always reads the date from sheet column 2. The From day counts
                    // whole; the To date is compared with the picker's time of day.
                    DateTime date = DateTime.ParseExact(txnDate.Substring(0, 10), cbotxnDateFormat.Text, System.Globalization.CultureInfo.InvariantCulture);
                    if (date < dtpTODate.Value && date >= dtpFromDate.Value.Date)
                    {
                        for (int j = 1; j <= colCount; j++)
                        {
                            try
                            {
                                cellValue = (((Excel.Range)xlWorksheet.Cells[i, j]).Value2).ToString();
                                // Sheet column j lands in table position j-1; an empty cell throws
                                // and the catch leaves the cell blank.
                                row[j - 1] = cellValue;
                            }
                            catch (Exception ex)
                            {

                            }
                        }

                        // The row is added once, at its first non-empty value, so a row whose
                        // cells are all empty is left out.
                        if (row != null)
                        {
                            foreach (var o in row.ItemArray)
                            {
                                if (!string.IsNullOrEmpty(o.ToString()))
                                {
                                    // The position comes from whatever the description combo holds
                                    // at read time; Convert gives 0 when its value is null.
                                    row["Mode"] = checkMode(row, Convert.ToInt16(cboColDesc.SelectedValue));

                                    dt.Rows.Add(row);
                                    break;
                                }
                            }
                        }
                    }
                }


                //cleanup
                xlWorkbook.Close(true, null, null);
                // Closes the workbook, quits Excel and releases the COM objects so the Excel
                // process can end.
                xlApp.Quit();

                if (Marshal.IsComObject(xlWorksheet)) Marshal.ReleaseComObject(xlWorksheet);
                if (Marshal.IsComObject(xlWorkbook)) Marshal.ReleaseComObject(xlWorkbook);
                if (Marshal.IsComObject(xlApp)) Marshal.ReleaseComObject(xlApp);

                dgvReport.DataSource = null;
                dgvReport.Columns.Clear();

                if (dt.Rows.Count > 0)
                {
                    dgvReport.DataSource = dt;
                    dgvReport.Columns["Mode"].ReadOnly = true;
                    dgvReport.Columns["Type"].Visible = false;
                    dgvReport.Columns["AcctID"].Visible = false;
                    dgvReport.Columns["AcctName"].ReadOnly = true;
                    dgvReport.Parent.Refresh();
                    btnImportFile.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lowercases the value at position DescriptionRow and returns the first keyword found in
        /// the order NEFT, RTGS, IMPS, Cheque, Cash, otherwise OTHER. For "IMPS cash deposit" the
        /// result is IMPS, because imps is tested before cash. A position past the row's end
        /// throws.
        /// </summary>
        private string checkMode(DataRow row, int DescriptionRow)
        {
            string returnMode = "";
            string rowDesc = row.ItemArray[DescriptionRow].ToString().ToLower();

            if (rowDesc.Contains("neft"))
            {
                returnMode = "NEFT";
            }
            else if (rowDesc.Contains("rtgs"))
            {
                returnMode = "RTGS";
            }
            else if (rowDesc.Contains("imps"))
            {
                returnMode = "IMPS";
            }
            else if (rowDesc.Contains("cheque"))
            {
                returnMode = "Cheque";
            }

            else if (rowDesc.Contains("cash"))
            {
                returnMode = "Cash";
            }
            else
            {
                returnMode = "OTHER";
            }

            return returnMode;
        }

        private void btnReadFile_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cbotxnDateFormat.Text))
            {
                MessageBox.Show("Select Respestive Txn Date Format");
                cbotxnDateFormat.Focus();
            }
            else
            {
                // Any path containing .csv, in any case, goes to the CSV reader; every other path,
                // .xls and .xlsx included, goes through Excel.
                if (tbxPath.Text.ToLower().Contains(".csv"))
                {
                    ImportAccountsCSV();
                }
                else
                {
                    ImportAccounts();
                }

                if (dtColumns.Rows.Count > 0)
                {
                    // Each combo gets its own copy of dtColumns: combos bound to one shared table
                    // share a binding position, so choosing a column in one would change all the
                    // others.
                    DataTable dt = new DataTable();
                    dt = dtColumns.Copy();
                    cboColDesc.DataSource = dt;
                    cboColDesc.ValueMember = "ColumnIndex";
                    cboColDesc.DisplayMember = "ColumnName";

                    dt = dtColumns.Copy();
                    cboColDate.DataSource = dt;
                    cboColDate.ValueMember = "ColumnIndex";
                    cboColDate.DisplayMember = "ColumnName";

                    dt = dtColumns.Copy();
                    cboColAmount.DataSource = dt;
                    cboColAmount.ValueMember = "ColumnIndex";
                    cboColAmount.DisplayMember = "ColumnName";

                    dt = dtColumns.Copy();
                    cboColDrCr.DataSource = dt;
                    cboColDrCr.ValueMember = "ColumnIndex";
                    cboColDrCr.DisplayMember = "ColumnName";

                    dt = dtColumns.Copy();
                    cboColInstrumentNo.DataSource = dt;
                    cboColInstrumentNo.ValueMember = "ColumnIndex";
                    cboColInstrumentNo.DisplayMember = "ColumnName";
                    // The instrument column is optional, so none is chosen until the user picks one.
                    cboColInstrumentNo.SelectedIndex = -1;

                    // The panel appears only when at least one header was found.
                    pnlColNamesNIndices.Visible = true;
                }
            }
        }

        /// <summary>
        /// After the checks, loads voucher codes and last invoice numbers once, then posts grid
        /// rows in the grid's displayed order through UpdateDBaseDT. The first exception stops the
        /// loop; rows already posted stay written, and the message names the failing row counting
        /// from 1.
        /// </summary>
        private void btnImportFile_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.AppStarting;
            if (IsGridEntryOk())
            {
                int rID = 0;
                GetVoucherAndInvoiceDetails();
                DataRow dr;
                string ErrorText;
                try
                {
                    foreach (DataGridViewRow row in dgvReport.Rows)
                    {
                        rID = rID + 1;

                        dr = ((DataRowView)row.DataBoundItem).Row;
                        UpdateDBaseDT(dr);
                    }

                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Done");
                }
                catch (Exception Err)
                {
                    ErrorText = "Error in row " + rID + Environment.NewLine;
                    MessageBox.Show(ErrorText + Err.Message.ToString());
                }
            }
        }

        /// <summary>
        /// The first four checks all run, so several messages can appear in a row; the column
        /// checks stop at the first one missing. Only the instrument column may stay unset. A
        /// voucher whose shown text contains "select" in any case counts as not chosen.
        /// </summary>
        private bool IsGridEntryOk()
        {
            bool bIsOK = true;
            if (dgvReport.Rows.Count == 0)
            {
                bIsOK = false;
                MessageBox.Show("No Record to affect");
                cboAcctName.Focus();
            }

            if (cboAcctName.SelectedValue == null)
            {
                bIsOK = false;
                MessageBox.Show("Select a bank for folllowing vouchers to add");
                cboAcctName.Focus();
            }

            if (cboSecondaryAccount.SelectedValue == null || cboSecondaryAccount.SelectedIndex == -1)
            {
                bIsOK = false;
                MessageBox.Show("Select a Secondary Account for folllowing vouchers to add");
                cboSecondaryAccount.Focus();
            }
            if (cboPayVouch.SelectedValue == null || cboRecVouch.SelectedValue == null || cboPayVouch.Text.ToLower().Contains("select") || cboRecVouch.Text.ToLower().Contains("select") )
            {
                bIsOK = false;
                MessageBox.Show("Select respective voucher for Payment and Receipt");
                cboRecVouch.Focus();
            }

            if (cboColDesc.SelectedValue == null)
            {
                MessageBox.Show("Select Description Column from grid");
                cboColDesc.Focus();
                return false;
            }
            else if (cboColDrCr.SelectedValue == null)
            {
                MessageBox.Show("Select Debit/Credit Column from grid");
                cboColDrCr.Focus();
                return false;
            }
            else if (cboColDate.SelectedValue == null)
            {
                MessageBox.Show("Select Transaction Date Column from grid");
                cboColDate.Focus();
                return false;
            }
            else if (cboColAmount.SelectedValue == null)
            {
                MessageBox.Show("Select Amount Column from grid");
                cboColAmount.Focus();
                return false;
            }
            return bIsOK;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, so it's
        /// becomes it''s; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// A value that parses as an invariant-culture number is emitted unquoted, so 1,250.50
        /// becomes 1250.50. Thousands separators, surrounding spaces and a sign are accepted.
        /// Anything else becomes a quoted, escaped text literal, so abc becomes 'abc'.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return "'" + SqlText(value) + "'";
        }

        /// <summary>
        /// Reads the code and type of both chosen vouchers, then the highest stored invoice number
        /// for each code and type pair. When there is none the number is 0, so the first row posted
        /// gets 1. A stored number that is not a whole number makes Int32.Parse throw.
        /// </summary>
        private void GetVoucherAndInvoiceDetails()
        {
            string SelectSQL = "Select * from tblVoucherMaster where VoucherID = '" + SqlText(Convert.ToString(cboPayVouch.SelectedValue)) + "'";
            DataTable dtl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SelectSQL,"", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dtl.Rows.Count > 0)
            {
                PayInvoiceCode = dtl.Rows[0]["VoucherCode"].ToString();
                PayInvoiceType = dtl.Rows[0]["VoucherType"].ToString();
            }

            SelectSQL = "Select * from tblVoucherMaster where VoucherID = '" + SqlText(Convert.ToString(cboRecVouch.SelectedValue)) + "'";
            dtl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SelectSQL, "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dtl.Rows.Count > 0)
            {
                RecInvoiceCode = dtl.Rows[0]["VoucherCode"].ToString();
                RecInvoiceType = dtl.Rows[0]["VoucherType"].ToString();
            }

            // Top(1) with descending order picks the highest number.
            SelectSQL = "Select Top(1) InvoiceNo from tblVouchM where InvoiceType = '" + SqlText(PayInvoiceType)
                        + "' and InvoiceCode = '" + SqlText(PayInvoiceCode) + "' order by InvoiceNo desc";

            dtl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SelectSQL, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");

            if (dtl.Rows.Count > 0)
            {
                PayInvoiceNo = Int32.Parse(dtl.Rows[0]["InvoiceNo"].ToString());
            }
            else
            {
                PayInvoiceNo = 0;
            }

            SelectSQL = "Select Top(1) InvoiceNo from tblVouchM where InvoiceType = '" + SqlText(RecInvoiceType)
                        + "' and InvoiceCode = '" + SqlText(RecInvoiceCode) + "' order by InvoiceNo desc";

            dtl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SelectSQL, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");

            if (dtl.Rows.Count > 0)
            {
                RecInvoiceNo = Int32.Parse(dtl.Rows[0]["InvoiceNo"].ToString());
            }
            else
            {
                RecInvoiceNo = 0;
            }
        }

        /// <summary>
        /// Reports whether a voucher with the same type, code, day, remarks, amount, party and bank
        /// account is already stored, so a statement read twice is not posted twice.
        /// </summary>
        private bool CheckIsExists(string InvoiceType, string InvoiceCode, string Amount, string Date, string AcctID, string CorrespAcctID, string Remarks)
        {
            bool IsExists = false;
            // Because Rem.Remarks is tested in the WHERE clause, a voucher with no remarks row
            // never matches.
            string SelectSQL = "Select * from tblVouchM as M Left Outer Join tblVouchRem as Rem on M.InvID = Rem.InvID where " + 
                " M.InvoiceType = '"  + SqlText(InvoiceType) + "' and " ;
            // Date arrives as yyyyMMdd; the range runs from that day's midnight to one second
            // before the next midnight, so any time on that day matches.
            SelectSQL = SelectSQL +" M.InvoiceCode = '" + SqlText(InvoiceCode) + "' and M.InvoiceDate Between '" + SqlText(Date) + "' and DateAdd(day,1, DateAdd(second,-1,'" + SqlText(Date) + "')) and " ;
            SelectSQL = SelectSQL + " Rem.Remarks = '" + SqlText(Remarks) + "' and M.Amount = " + SqlNumber(Amount) + " and M.PartyID = " + SqlNumber(AcctID) + " and ";
            SelectSQL = SelectSQL + " Convert(nvarchar,M.CorrespAcctID) = '" + SqlText(CorrespAcctID) + "'" ;

            DataTable dtl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SelectSQL, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dtl.Rows.Count > 0)
            {
                IsExists = true;
            }
            return IsExists;
        } 

        /// <summary>
        /// Posts one grid row as a voucher, reading date, Dr/Cr, amount and description from the
        /// columns named by the mapping combos' display text. Unless the Dr/Cr text is unrecognized
        /// or CheckIsExists finds the row, it inserts a tblVouchM header, a tblVouchT line for the
        /// party (SNo 0) and one for the bank (SNo 1), then a tblVouchRem row. Each account's
        /// totals are updated when its line insert returns "1".
        /// </summary>
        private void UpdateDBaseDT(DataRow dgridRow)
        {
            string sql = "";
            string InvoiceCode = "";
            string InvoiceType = "";
            string InvoiceNo = "";
            // Only the first ten characters are parsed with the chosen format; a shorter value
            // throws and stops the whole import.
            DateTime dtTxnTime = DateTime.ParseExact(dgridRow[cboColDate.Text].ToString().Substring(0, 10), cbotxnDateFormat.Text, System.Globalization.CultureInfo.InvariantCulture);
            decimal InvID = 0;
            bool isValidCrDr = true;
    
            // Credit is tested first, by substring: "CR" or "Credit" gives a receipt and "DR" a
            // payment, but "Debit" contains neither pair, so that row is skipped. The counter is
            // advanced before the duplicate check below.
            if (dgridRow[cboColDrCr.Text].ToString().ToLower().Contains("cr"))
            {
                RecInvoiceNo = RecInvoiceNo + 1;
                InvoiceCode = RecInvoiceCode;
                InvoiceType = RecInvoiceType;
                InvoiceNo = RecInvoiceNo.ToString();
            }
            else if (dgridRow[cboColDrCr.Text].ToString().ToLower().Contains("dr"))
            {
                PayInvoiceNo = PayInvoiceNo + 1;
                InvoiceCode = PayInvoiceCode;
                InvoiceType = PayInvoiceType;
                InvoiceNo = PayInvoiceNo.ToString();
            }
            else
            {
                isValidCrDr = false;
            }
            string TxnTime = "";

            // Server types containing "sql" get a yyyyMMdd date; others get the current culture's
            // default date and time text.
            if (TELRIBEX.SERVERTYPE.ToLower().Contains("sql"))
            {
                TxnTime = dtTxnTime.ToString("yyyyMMdd");
            }
            else
            {
                TxnTime = dtTxnTime.ToString();
            }

            // An account set with F2 is used as the party; otherwise the secondary account is.
            string opponentAccountID = string.IsNullOrEmpty(dgridRow["AcctID"].ToString()) ? cboSecondaryAccount.SelectedValue.ToString() : dgridRow["AcctID"].ToString();

            // Row is fixed to A, so every block below runs and the header is always inserted,
            // never updated.
            string Row = "A";

            if (isValidCrDr && (!CheckIsExists(InvoiceType, InvoiceCode, dgridRow[cboColAmount.Text].ToString(), dtTxnTime.ToString("yyyyMMdd"), opponentAccountID, cboAcctName.SelectedValue.ToString(), dgridRow[cboColDesc.Text].ToString())))
            {
                if (Row == "A" || Row == "M")
                {
                    DataTable ds1 = new DataTable("FnV");
                    ds1.Columns.Add("FldName", System.Type.GetType("System.String"));
                    ds1.Columns.Add("FldType", System.Type.GetType("System.String"));
                    ds1.Columns.Add("FldVal", System.Type.GetType("System.String"));

                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "InvoiceType", InvoiceType, ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "InvoiceCode", InvoiceCode, ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "InvoiceNo", InvoiceNo, ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "InvoiceDate", TxnTime, ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "PartyID", opponentAccountID, "S"));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "Amount", dgridRow[cboColAmount.Text].ToString(), ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "NetAmount", dgridRow[cboColAmount.Text].ToString(), ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "AdjustAmt", "0.00", ""));
                    // Payments (type banp) are marked D and anything else C.
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "DebitCredit", InvoiceType.ToLower().Equals("banp") ? "D" : "C", "S"));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "CorrespAcctID", cboAcctName.SelectedValue.ToString(), ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "IsLocked", "false", ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "AcctStockAffected", "BOTH", ""));

                    sql = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchM", ref ds1, TELRIBEX.ConnStrLOC, Row, Row == "A" ? "" : " InvID=" + InvID);
                    // The new header's InvID is looked up by code, number and type so the lines
                    // and remarks can point to it.
                    if (Row == "A") InvID = MyLocal.GetInvoiceID(TELRIBEX.ConnStrLOC, InvoiceCode, InvoiceNo.ToString(), InvoiceType);

                }

                // Party line: debited for a payment and credited for a receipt.
                if (Row == "A" | Row == "M")
                {
                    DataTable ds1 = new DataTable("FnV");
                    ds1.Columns.Add("FldName", System.Type.GetType("System.String"));
                    ds1.Columns.Add("FldVal", System.Type.GetType("System.String"));

                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "InvID", InvID.ToString(), ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "InvoiceNo", InvoiceNo, ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "PartyID", opponentAccountID, "S"));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "InvoiceDate", TxnTime, ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "DrCr", InvoiceType.ToLower().Equals("banp") ? "D" : "C", "S"));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "Amount", dgridRow[cboColAmount.Text].ToString(), ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "NetAmount", dgridRow[cboColAmount.Text].ToString(), ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "InvoiceCode", InvoiceCode, ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "InvoiceType", InvoiceType, ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "SNo", "0", "S"));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "AcctStockAffected", "BOTH", ""));
                    sql = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchT", ref ds1, TELRIBEX.ConnStrLOC, "A", "");

                    if (sql == "1")
                    {
                        UpdatetblAccounts(opponentAccountID, dgridRow[cboColAmount.Text].ToString(), InvoiceType.ToLower().Equals("banp") ? "Dr" : "Cr");
                    }
                }

                // Bank line on the opposite side: credited for banp or casp types and debited
                // otherwise, so the two lines balance for the same amount.
                if (Row == "A" | Row == "M")
                {
                    DataTable ds1 = new DataTable("FnV");
                    ds1.Columns.Add("FldName", System.Type.GetType("System.String"));
                    ds1.Columns.Add("FldVal", System.Type.GetType("System.String"));

                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "InvID", InvID.ToString(), ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "InvoiceNo", InvoiceNo, ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "PartyID", cboAcctName.SelectedValue.ToString(), "I"));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "InvoiceDate", TxnTime, ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "DrCr", InvoiceType.ToLower().Equals("casp") || InvoiceType.ToLower().Equals("banp") ? "C" : "D" , "S"));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "Amount", dgridRow[cboColAmount.Text].ToString(), ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "NetAmount", dgridRow[cboColAmount.Text].ToString(), ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "InvoiceCode", InvoiceCode, ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "InvoiceType", InvoiceType, ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "SNo", "1", "S"));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "IsLocked", "false", ""));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "AcctStockAffected", "BOTH", ""));


                    sql = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchT", ref ds1, TELRIBEX.ConnStrLOC, "A", "");

                    if (sql == "1")
                    {
                        // The bank's totals move opposite to the party's: a payment credits the
                        // bank and a receipt debits it.
                        UpdatetblAccounts(cboAcctName.SelectedValue.ToString(), dgridRow[cboColAmount.Text].ToString(), InvoiceType.ToLower().Equals("banp") ? "Cr" : "Dr");
                    }
                }
                // Remarks row: the description, the payment mode, the instrument number when that
                // column is chosen, and the transaction date as instrument date.
                if (Row == "A" | Row == "M")
                {
                    DataTable ds1 = new DataTable("FnV");
                    ds1.Columns.Add("FldName", System.Type.GetType("System.String"));
                    ds1.Columns.Add("FldVal", System.Type.GetType("System.String"));

                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "InvID", InvID.ToString(), ""));
                    // checkMode needs a table position, so IndexOf finds the description column by
                    // name; the combo's stored position starts at 1 for Excel files and at 0 for
                    // CSV.
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "Remarks", dgridRow[cboColDesc.Text].ToString(), ""));
                    // The mode is taken from the description column chosen for the import.
                    dgridRow["Mode"] = checkMode(dgridRow, dgridRow.Table.Columns.IndexOf(cboColDesc.Text));
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "ModeOfPay", dgridRow["Mode"].ToString(), ""));
                    // With no instrument column chosen, no InstrumentNo field is sent.
                    if (cboColInstrumentNo.SelectedValue != null)
                    {
                        ds1.Rows.Add(Datas.ReturnDataRow(ds1, "InstrumentNo", dgridRow[cboColInstrumentNo.Text].ToString(), ""));
                    }
                    ds1.Rows.Add(Datas.ReturnDataRow(ds1, "InstrumentDate", TxnTime, ""));

                    sql = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchRem", ref ds1, TELRIBEX.ConnStrLOC, "A", "");
                }

            }
        }

        /// <summary>
        /// Adds the amount to TotalDebit when DrCr is "dr" in any case, otherwise to TotalCredit,
        /// for one account. Errors show a message and are swallowed, so the import goes on.
        /// </summary>
        private void UpdatetblAccounts(string _AcctID, string _Amount, string DrCr)
        {
            try
            {
                string strsql = "";

                strsql = "Update tblAccounts SET " + (DrCr.ToLower().Equals("dr") ? "TotalDebit = TotalDebit + " : "TotalCredit = TotalCredit + ") + SqlNumber(_Amount) + " WHERE AcctID = " + SqlNumber(_AcctID);

                string retVal = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, strsql, TELRIBEX.ConnStrLOC);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }

        }

        /// <summary>
        /// Opens the account search. After a choice, it copies that account's name and ID into
        /// every grid row whose description equals the current row's and into every selected row.
        /// UpdateDBaseDT then posts those rows against this account instead of the secondary
        /// account.
        /// </summary>
        private void SSWindows()
        {
            clSearch s = new clSearch();
            s.TableName = "tblAccounts";
            s.RetIDFLD = "AcctID";
            s.RetFLDCode = "AcctName";
            s.RetFLDName = "AcctName";
            s.FieldsToShow = "AcctName";
            s.Heading = "Account Search";
            s.ConnString = TELRIBEX.ConnStrLOC;

            if (s.ShowDialog() == DialogResult.OK)
            {
                string RetVal = s.ReturnValue;
                DataTable dtb = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select AcctName,AcctID from tblAccounts where AcctID='" + SqlText(RetVal) + "'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
                if (dtb.Rows.Count > 0 && dgvReport.CurrentRow != null)
                {
                    // A negative index is treated as row 0.
                    int CurrentRow = dgvReport.CurrentRow.Index <= 0 ? 0 : dgvReport.CurrentRow.Index;

                    foreach (DataGridViewRow row in dgvReport.Rows)
                    {
                        // The description column is found by its name, as the import finds it.
                        string DescriptionColumn = cboColDesc.Text;

                        // Descriptions are compared as text, so every row whose narration is
                        // exactly NEFT SALARY gets the same account in one step.
                        if (row.Cells[DescriptionColumn].Value.ToString() == dgvReport.Rows[CurrentRow].Cells[DescriptionColumn].Value.ToString())
                        {
                            row.Cells["AcctName"].Value=dtb.Rows[0]["AcctName"].ToString(); 
                            row.Cells["AcctID"].Value =dtb.Rows[0]["AcctID"].ToString(); 
                        }

                        if (row.Selected)
                        {
                            row.Cells["AcctName"].Value=dtb.Rows[0]["AcctName"].ToString(); 
                            row.Cells["AcctID"].Value =dtb.Rows[0]["AcctID"].ToString();
                        }
                        
                    }
                }
            }
        }
    }
}
