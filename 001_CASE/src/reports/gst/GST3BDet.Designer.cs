namespace CASE.reports.gst
{
    partial class GST3BDet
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
            this.dgvReport31 = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblHead4 = new System.Windows.Forms.Label();
            this.dgvReport4 = new System.Windows.Forms.DataGridView();
            this.lblCompName = new System.Windows.Forms.Label();
            this.lblGSTIN = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblHead5 = new System.Windows.Forms.Label();
            this.lblHead32 = new System.Windows.Forms.Label();
            this.lblHead31 = new System.Windows.Forms.Label();
            this.dgvReport5 = new System.Windows.Forms.DataGridView();
            this.dgvReport32 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport31)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport32)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvReport31
            // 
            this.dgvReport31.AllowUserToAddRows = false;
            this.dgvReport31.AllowUserToDeleteRows = false;
            this.dgvReport31.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvReport31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReport31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport31.Location = new System.Drawing.Point(15, 97);
            this.dgvReport31.Name = "dgvReport31";
            this.dgvReport31.ReadOnly = true;
            this.dgvReport31.RowHeadersVisible = false;
            this.dgvReport31.Size = new System.Drawing.Size(860, 23);
            this.dgvReport31.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "From :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(269, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "To:";
            // 
            // dtpTo
            // 
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(298, 12);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(200, 20);
            this.dtpTo.TabIndex = 8;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(54, 12);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(200, 20);
            this.dtpFrom.TabIndex = 7;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerate.Location = new System.Drawing.Point(796, 16);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(75, 23);
            this.btnGenerate.TabIndex = 6;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.lblHead4);
            this.panel1.Controls.Add(this.dgvReport4);
            this.panel1.Controls.Add(this.lblCompName);
            this.panel1.Controls.Add(this.lblGSTIN);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblHead5);
            this.panel1.Controls.Add(this.lblHead32);
            this.panel1.Controls.Add(this.lblHead31);
            this.panel1.Controls.Add(this.dgvReport5);
            this.panel1.Controls.Add(this.dgvReport32);
            this.panel1.Controls.Add(this.dgvReport31);
            this.panel1.Location = new System.Drawing.Point(2, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(881, 434);
            this.panel1.TabIndex = 11;
            // 
            // lblHead4
            // 
            this.lblHead4.AutoSize = true;
            this.lblHead4.Location = new System.Drawing.Point(10, 191);
            this.lblHead4.Name = "lblHead4";
            this.lblHead4.Size = new System.Drawing.Size(72, 13);
            this.lblHead4.TabIndex = 13;
            this.lblHead4.Text = "4. Eligible ITC\r\n";
            this.lblHead4.Visible = false;
            // 
            // dgvReport4
            // 
            this.dgvReport4.AllowUserToAddRows = false;
            this.dgvReport4.AllowUserToDeleteRows = false;
            this.dgvReport4.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvReport4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReport4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport4.Location = new System.Drawing.Point(15, 216);
            this.dgvReport4.Name = "dgvReport4";
            this.dgvReport4.ReadOnly = true;
            this.dgvReport4.RowHeadersVisible = false;
            this.dgvReport4.Size = new System.Drawing.Size(860, 30);
            this.dgvReport4.TabIndex = 12;
            // 
            // lblCompName
            // 
            this.lblCompName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCompName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompName.Location = new System.Drawing.Point(224, 47);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.Size = new System.Drawing.Size(637, 19);
            this.lblCompName.TabIndex = 11;
            this.lblCompName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblGSTIN
            // 
            this.lblGSTIN.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGSTIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGSTIN.Location = new System.Drawing.Point(224, 19);
            this.lblGSTIN.Name = "lblGSTIN";
            this.lblGSTIN.Size = new System.Drawing.Size(637, 19);
            this.lblGSTIN.TabIndex = 10;
            this.lblGSTIN.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(190, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "2  Legal Name of the registered person";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "1  GSTIN";
            // 
            // lblHead5
            // 
            this.lblHead5.AutoSize = true;
            this.lblHead5.Location = new System.Drawing.Point(7, 272);
            this.lblHead5.Name = "lblHead5";
            this.lblHead5.Size = new System.Drawing.Size(291, 13);
            this.lblHead5.TabIndex = 6;
            this.lblHead5.Text = "5. Values of exempt, nil rated, and non-GST inward supplies:";
            this.lblHead5.Visible = false;
            // 
            // lblHead32
            // 
            this.lblHead32.AutoSize = true;
            this.lblHead32.Location = new System.Drawing.Point(7, 124);
            this.lblHead32.Name = "lblHead32";
            this.lblHead32.Size = new System.Drawing.Size(712, 13);
            this.lblHead32.TabIndex = 5;
            this.lblHead32.Text = "3.2  Of the supplied shown in 3.1(a) above, details of inter-state supplies made to unregistered persons, composition taxable persons, and UIN holders.";
            this.lblHead32.Visible = false;
            // 
            // lblHead31
            // 
            this.lblHead31.AutoSize = true;
            this.lblHead31.Location = new System.Drawing.Point(7, 77);
            this.lblHead31.Name = "lblHead31";
            this.lblHead31.Size = new System.Drawing.Size(291, 13);
            this.lblHead31.TabIndex = 4;
            this.lblHead31.Text = "3.1 Outward supplies and inward supplies on reverse charge";
            this.lblHead31.Visible = false;
            // 
            // dgvReport5
            // 
            this.dgvReport5.AllowUserToAddRows = false;
            this.dgvReport5.AllowUserToDeleteRows = false;
            this.dgvReport5.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvReport5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReport5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport5.Location = new System.Drawing.Point(15, 297);
            this.dgvReport5.Name = "dgvReport5";
            this.dgvReport5.ReadOnly = true;
            this.dgvReport5.RowHeadersVisible = false;
            this.dgvReport5.Size = new System.Drawing.Size(860, 30);
            this.dgvReport5.TabIndex = 3;
            // 
            // dgvReport32
            // 
            this.dgvReport32.AllowUserToAddRows = false;
            this.dgvReport32.AllowUserToDeleteRows = false;
            this.dgvReport32.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvReport32.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReport32.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport32.Location = new System.Drawing.Point(15, 156);
            this.dgvReport32.Name = "dgvReport32";
            this.dgvReport32.ReadOnly = true;
            this.dgvReport32.RowHeadersVisible = false;
            this.dgvReport32.Size = new System.Drawing.Size(860, 18);
            this.dgvReport32.TabIndex = 2;
            // 
            // GST3BDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 481);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.btnGenerate);
            this.Name = "GST3BDet";
            this.Text = "GST3BDet";
            this.Load += new System.EventHandler(this.GST3BDet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport31)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport32)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvReport31;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvReport32;
        private System.Windows.Forms.DataGridView dgvReport5;
        private System.Windows.Forms.Label lblHead5;
        private System.Windows.Forms.Label lblHead32;
        private System.Windows.Forms.Label lblHead31;
        private System.Windows.Forms.Label lblCompName;
        private System.Windows.Forms.Label lblGSTIN;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblHead4;
        private System.Windows.Forms.DataGridView dgvReport4;
    }
}
