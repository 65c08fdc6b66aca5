namespace CASE.reports
{
    partial class frmAcctLedger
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.grpbxSearch = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxSearchFilter = new System.Windows.Forms.TextBox();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.chbxShowDayWiseOB = new System.Windows.Forms.CheckBox();
            this.cboPartyName = new System.Windows.Forms.ComboBox();
            this.chbxIgnoreblank = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            this.rbtnSelected = new System.Windows.Forms.RadioButton();
            this.grpbxWait = new System.Windows.Forms.GroupBox();
            this.lblMessageStatus = new System.Windows.Forms.Label();
            this.lblstatus = new System.Windows.Forms.Label();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.lbxAcctList = new System.Windows.Forms.ListBox();
            this.grpbxAcctList = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSelAcctOK = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.llblCancel = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            this.grpbxSearch.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.grpbxWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.grpbxAcctList.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.grpbxSearch);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.lblCount);
            this.groupBox1.Controls.Add(this.chbxShowDayWiseOB);
            this.groupBox1.Controls.Add(this.cboPartyName);
            this.groupBox1.Controls.Add(this.chbxIgnoreblank);
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtpTo);
            this.groupBox1.Controls.Add(this.dtpFrom);
            this.groupBox1.Controls.Add(this.btnGenerate);
            this.groupBox1.Location = new System.Drawing.Point(3, -4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1058, 67);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(969, 26);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 28);
            this.button2.TabIndex = 32;
            this.button2.Text = "Export";
            this.toolTip1.SetToolTip(this.button2, "Export (F5)");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // grpbxSearch
            // 
            this.grpbxSearch.Controls.Add(this.label6);
            this.grpbxSearch.Controls.Add(this.tbxSearchFilter);
            this.grpbxSearch.Controls.Add(this.btnPrev);
            this.grpbxSearch.Controls.Add(this.btnNext);
            this.grpbxSearch.Location = new System.Drawing.Point(528, 10);
            this.grpbxSearch.Name = "grpbxSearch";
            this.grpbxSearch.Size = new System.Drawing.Size(193, 51);
            this.grpbxSearch.TabIndex = 17;
            this.grpbxSearch.TabStop = false;
            this.grpbxSearch.Visible = false;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(61, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 15);
            this.label6.TabIndex = 20;
            this.label6.Text = "Search";
            // 
            // tbxSearchFilter
            // 
            this.tbxSearchFilter.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.tbxSearchFilter.Location = new System.Drawing.Point(25, 25);
            this.tbxSearchFilter.Name = "tbxSearchFilter";
            this.tbxSearchFilter.Size = new System.Drawing.Size(141, 20);
            this.tbxSearchFilter.TabIndex = 17;
            this.tbxSearchFilter.TextChanged += new System.EventHandler(this.tbxSearchFilter_TextChanged);
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPrev.Location = new System.Drawing.Point(4, 24);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(20, 23);
            this.btnPrev.TabIndex = 19;
            this.btnPrev.Text = "<";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnNext.Location = new System.Drawing.Point(167, 24);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(20, 23);
            this.btnNext.TabIndex = 18;
            this.btnNext.Text = ">";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(5, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 15);
            this.label5.TabIndex = 17;
            this.label5.Text = "Account";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(728, 23);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(49, 35);
            this.button1.TabIndex = 16;
            this.button1.Text = "Lock/Unlock";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(462, 17);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(37, 13);
            this.lblCount.TabIndex = 9;
            this.lblCount.Text = "count:";
            this.lblCount.Visible = false;
            // 
            // chbxShowDayWiseOB
            // 
            this.chbxShowDayWiseOB.AutoSize = true;
            this.chbxShowDayWiseOB.Location = new System.Drawing.Point(340, 38);
            this.chbxShowDayWiseOB.Name = "chbxShowDayWiseOB";
            this.chbxShowDayWiseOB.Size = new System.Drawing.Size(146, 17);
            this.chbxShowDayWiseOB.TabIndex = 4;
            this.chbxShowDayWiseOB.Text = "Show Daywise Open Bal.";
            this.chbxShowDayWiseOB.UseVisualStyleBackColor = true;
            this.chbxShowDayWiseOB.Visible = false;
            // 
            // cboPartyName
            // 
            this.cboPartyName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPartyName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPartyName.FormattingEnabled = true;
            this.cboPartyName.Location = new System.Drawing.Point(62, 12);
            this.cboPartyName.Name = "cboPartyName";
            this.cboPartyName.Size = new System.Drawing.Size(266, 21);
            this.cboPartyName.TabIndex = 0;
            // 
            // chbxIgnoreblank
            // 
            this.chbxIgnoreblank.AutoSize = true;
            this.chbxIgnoreblank.Location = new System.Drawing.Point(340, 17);
            this.chbxIgnoreblank.Name = "chbxIgnoreblank";
            this.chbxIgnoreblank.Size = new System.Drawing.Size(122, 17);
            this.chbxIgnoreblank.TabIndex = 3;
            this.chbxIgnoreblank.Text = "Ignore Blank Ledger";
            this.chbxIgnoreblank.UseVisualStyleBackColor = true;
            this.chbxIgnoreblank.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(873, 26);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 28);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print (F4)");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(21, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 15);
            this.label3.TabIndex = 7;
            this.label3.Text = "From";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(188, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(212, 37);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(116, 20);
            this.dtpTo.TabIndex = 2;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(62, 37);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(116, 20);
            this.dtpFrom.TabIndex = 1;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Location = new System.Drawing.Point(779, 26);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(90, 28);
            this.btnGenerate.TabIndex = 5;
            this.btnGenerate.Text = "Generate";
            this.toolTip1.SetToolTip(this.btnGenerate, "Generate (F8)");
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rbtnAll);
            this.groupBox5.Controls.Add(this.rbtnSelected);
            this.groupBox5.Location = new System.Drawing.Point(782, 226);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(145, 54);
            this.groupBox5.TabIndex = 12;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Accounts";
            this.groupBox5.Visible = false;
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.Checked = true;
            this.rbtnAll.Location = new System.Drawing.Point(61, 13);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(36, 17);
            this.rbtnAll.TabIndex = 11;
            this.rbtnAll.TabStop = true;
            this.rbtnAll.Text = "All";
            this.rbtnAll.UseVisualStyleBackColor = true;
            this.rbtnAll.CheckedChanged += new System.EventHandler(this.rbtnSelectAcct_CheckedChanged);
            // 
            // rbtnSelected
            // 
            this.rbtnSelected.AutoSize = true;
            this.rbtnSelected.Location = new System.Drawing.Point(61, 31);
            this.rbtnSelected.Name = "rbtnSelected";
            this.rbtnSelected.Size = new System.Drawing.Size(67, 17);
            this.rbtnSelected.TabIndex = 10;
            this.rbtnSelected.Text = "Selected";
            this.rbtnSelected.UseVisualStyleBackColor = true;
            this.rbtnSelected.CheckedChanged += new System.EventHandler(this.rbtnSelectAcct_CheckedChanged);
            // 
            // grpbxWait
            // 
            this.grpbxWait.Controls.Add(this.llblCancel);
            this.grpbxWait.Controls.Add(this.lblMessageStatus);
            this.grpbxWait.Controls.Add(this.lblstatus);
            this.grpbxWait.Location = new System.Drawing.Point(288, 163);
            this.grpbxWait.Name = "grpbxWait";
            this.grpbxWait.Size = new System.Drawing.Size(488, 208);
            this.grpbxWait.TabIndex = 1;
            this.grpbxWait.TabStop = false;
            this.grpbxWait.Visible = false;
            // 
            // lblMessageStatus
            // 
            this.lblMessageStatus.AutoSize = true;
            this.lblMessageStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageStatus.Location = new System.Drawing.Point(177, 88);
            this.lblMessageStatus.Name = "lblMessageStatus";
            this.lblMessageStatus.Size = new System.Drawing.Size(151, 32);
            this.lblMessageStatus.TabIndex = 0;
            this.lblMessageStatus.Text = "Please Wait\r\nGenerating Report ...\r\n";
            // 
            // lblstatus
            // 
            this.lblstatus.AutoSize = true;
            this.lblstatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstatus.Location = new System.Drawing.Point(17, 134);
            this.lblstatus.Name = "lblstatus";
            this.lblstatus.Size = new System.Drawing.Size(0, 16);
            this.lblstatus.TabIndex = 1;
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvReport.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReport.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReport.Location = new System.Drawing.Point(2, 66);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReport.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReport.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvReport.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new System.Drawing.Size(1060, 365);
            this.dgvReport.TabIndex = 1;
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            // 
            // lbxAcctList
            // 
            this.lbxAcctList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbxAcctList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbxAcctList.FormattingEnabled = true;
            this.lbxAcctList.Location = new System.Drawing.Point(6, 33);
            this.lbxAcctList.Name = "lbxAcctList";
            this.lbxAcctList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxAcctList.Size = new System.Drawing.Size(252, 264);
            this.lbxAcctList.TabIndex = 10;
            // 
            // grpbxAcctList
            // 
            this.grpbxAcctList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.grpbxAcctList.BackColor = System.Drawing.SystemColors.Control;
            this.grpbxAcctList.Controls.Add(this.label4);
            this.grpbxAcctList.Controls.Add(this.btnSelAcctOK);
            this.grpbxAcctList.Controls.Add(this.lbxAcctList);
            this.grpbxAcctList.Location = new System.Drawing.Point(447, 48);
            this.grpbxAcctList.Name = "grpbxAcctList";
            this.grpbxAcctList.Size = new System.Drawing.Size(264, 377);
            this.grpbxAcctList.TabIndex = 11;
            this.grpbxAcctList.TabStop = false;
            this.grpbxAcctList.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(9, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 15);
            this.label4.TabIndex = 12;
            this.label4.Text = "Account Name";
            // 
            // btnSelAcctOK
            // 
            this.btnSelAcctOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSelAcctOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelAcctOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelAcctOK.Location = new System.Drawing.Point(137, 342);
            this.btnSelAcctOK.Name = "btnSelAcctOK";
            this.btnSelAcctOK.Size = new System.Drawing.Size(123, 28);
            this.btnSelAcctOK.TabIndex = 11;
            this.btnSelAcctOK.Text = "ok";
            this.btnSelAcctOK.UseVisualStyleBackColor = true;
            this.btnSelAcctOK.Click += new System.EventHandler(this.btnSelAcctOK_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // llblCancel
            // 
            this.llblCancel.AutoSize = true;
            this.llblCancel.Location = new System.Drawing.Point(442, 192);
            this.llblCancel.Name = "llblCancel";
            this.llblCancel.Size = new System.Drawing.Size(40, 13);
            this.llblCancel.TabIndex = 2;
            this.llblCancel.TabStop = true;
            this.llblCancel.Text = "Cancel";
            this.llblCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblCancel_LinkClicked);
            // 
            // frmAcctLedger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 433);
            this.Controls.Add(this.grpbxWait);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpbxAcctList);
            this.MinimumSize = new System.Drawing.Size(1080, 380);
            this.Name = "frmAcctLedger";
            this.Text = "Account Ledger";
            this.Load += new System.EventHandler(this.frmAcctLedger_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpbxSearch.ResumeLayout(false);
            this.grpbxSearch.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.grpbxWait.ResumeLayout(false);
            this.grpbxWait.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.grpbxAcctList.ResumeLayout(false);
            this.grpbxAcctList.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpbxWait;
        private System.Windows.Forms.Label lblMessageStatus;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.DataGridView dgvReport;
        private System.Windows.Forms.ListBox lbxAcctList;
        private System.Windows.Forms.RadioButton rbtnAll;
        private System.Windows.Forms.RadioButton rbtnSelected;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.GroupBox grpbxAcctList;
        private System.Windows.Forms.Button btnSelAcctOK;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chbxIgnoreblank;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cboPartyName;
        private System.Windows.Forms.CheckBox chbxShowDayWiseOB;
        private System.Windows.Forms.Label lblstatus;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox tbxSearchFilter;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox grpbxSearch;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.LinkLabel llblCancel;

    }
}
