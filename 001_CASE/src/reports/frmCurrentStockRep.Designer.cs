namespace CASE.reports
{
    partial class frmCurrentStockRep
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvStockReport = new System.Windows.Forms.DataGridView();
            this.btnGenerateRep = new System.Windows.Forms.Button();
            this.grpbxWait = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.chbxIgnoreNullVal = new System.Windows.Forms.CheckBox();
            this.cbostockType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockReport)).BeginInit();
            this.grpbxWait.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvStockReport
            // 
            this.dgvStockReport.AllowUserToAddRows = false;
            this.dgvStockReport.AllowUserToDeleteRows = false;
            this.dgvStockReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvStockReport.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvStockReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvStockReport.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockReport.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvStockReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStockReport.DefaultCellStyle = defaultCellStyle;
            this.dgvStockReport.Location = new System.Drawing.Point(5, 54);
            this.dgvStockReport.Name = "dgvStockReport";
            this.dgvStockReport.ReadOnly = true;
            this.dgvStockReport.RowHeadersVisible = false;
            this.dgvStockReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockReport.Size = new System.Drawing.Size(936, 392);
            this.dgvStockReport.TabIndex = 4;
            this.dgvStockReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStockReport_CellDoubleClick);
            // 
            // btnGenerateRep
            // 
            this.btnGenerateRep.Location = new System.Drawing.Point(700, 20);
            this.btnGenerateRep.Name = "btnGenerateRep";
            this.btnGenerateRep.Size = new System.Drawing.Size(75, 23);
            this.btnGenerateRep.TabIndex = 3;
            this.btnGenerateRep.Text = "Generate";
            this.toolTip1.SetToolTip(this.btnGenerateRep, "Generate (F8)");
            this.btnGenerateRep.UseVisualStyleBackColor = true;
            this.btnGenerateRep.Click += new System.EventHandler(this.btnGenerateRep_Click);
            // 
            // grpbxWait
            // 
            this.grpbxWait.Controls.Add(this.label3);
            this.grpbxWait.Location = new System.Drawing.Point(366, 175);
            this.grpbxWait.Name = "grpbxWait";
            this.grpbxWait.Size = new System.Drawing.Size(200, 100);
            this.grpbxWait.TabIndex = 4;
            this.grpbxWait.TabStop = false;
            this.grpbxWait.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(29, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(155, 32);
            this.label3.TabIndex = 0;
            this.label3.Text = "Please Wait\r\nGenerating Reports...\r\n";
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(51, 21);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(99, 20);
            this.dtpDate.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Date:";
            // 
            // chbxIgnoreNullVal
            // 
            this.chbxIgnoreNullVal.AutoSize = true;
            this.chbxIgnoreNullVal.Checked = true;
            this.chbxIgnoreNullVal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxIgnoreNullVal.Location = new System.Drawing.Point(468, 24);
            this.chbxIgnoreNullVal.Name = "chbxIgnoreNullVal";
            this.chbxIgnoreNullVal.Size = new System.Drawing.Size(82, 17);
            this.chbxIgnoreNullVal.TabIndex = 2;
            this.chbxIgnoreNullVal.Text = "Ignore Nulls";
            this.chbxIgnoreNullVal.UseVisualStyleBackColor = true;
            // 
            // cbostockType
            // 
            this.cbostockType.FormattingEnabled = true;
            this.cbostockType.Items.AddRange(new object[] {
            "Both",
            "Product",
            "Service"});
            this.cbostockType.Location = new System.Drawing.Point(297, 20);
            this.cbostockType.Name = "cbostockType";
            this.cbostockType.Size = new System.Drawing.Size(121, 21);
            this.cbostockType.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(226, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Stock Type:";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(781, 20);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 10;
            this.btnPrint.Text = "Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print (F4)");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(862, 20);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 32;
            this.button2.Text = "Export";
            this.toolTip1.SetToolTip(this.button2, "Export (F5)");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmCurrentStockRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 450);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbostockType);
            this.Controls.Add(this.chbxIgnoreNullVal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.grpbxWait);
            this.Controls.Add(this.btnGenerateRep);
            this.Controls.Add(this.dgvStockReport);
            this.Name = "frmCurrentStockRep";
            this.Text = "Stock Report";
            this.Load += new System.EventHandler(this.frmCurrentStockRep_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockReport)).EndInit();
            this.grpbxWait.ResumeLayout(false);
            this.grpbxWait.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvStockReport;
        private System.Windows.Forms.Button btnGenerateRep;
        private System.Windows.Forms.GroupBox grpbxWait;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chbxIgnoreNullVal;
        private System.Windows.Forms.ComboBox cbostockType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
