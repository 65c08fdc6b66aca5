namespace CASE.crv
{
    partial class crvAcctLedger
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                ReportDoc.Close();
                ReportDoc.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbxEmailList = new System.Windows.Forms.TextBox();
            this.btnEmail = new System.Windows.Forms.Button();
            this.Button1 = new System.Windows.Forms.Button();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.llblStatus = new System.Windows.Forms.LinkLabel();
            this.panelWait = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.grpbxSentDet = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.dgvSentMailDet = new System.Windows.Forms.DataGridView();
            this.btnSentMailDet = new System.Windows.Forms.Button();
            this.grpbxEmail = new System.Windows.Forms.GroupBox();
            this.panelWait.SuspendLayout();
            this.grpbxSentDet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSentMailDet)).BeginInit();
            this.grpbxEmail.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbxEmailList
            // 
            this.tbxEmailList.Location = new System.Drawing.Point(224, 16);
            this.tbxEmailList.Name = "tbxEmailList";
            this.tbxEmailList.Size = new System.Drawing.Size(280, 20);
            this.tbxEmailList.TabIndex = 9;
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(143, 14);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(75, 23);
            this.btnEmail.TabIndex = 8;
            this.btnEmail.Text = "Email";
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(408, 9);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(75, 23);
            this.Button1.TabIndex = 7;
            this.Button1.Text = "Print";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Visible = false;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(960, 496);
            this.crystalReportViewer1.TabIndex = 6;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // llblStatus
            // 
            this.llblStatus.AutoSize = true;
            this.llblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llblStatus.Location = new System.Drawing.Point(520, 18);
            this.llblStatus.Name = "llblStatus";
            this.llblStatus.Size = new System.Drawing.Size(0, 15);
            this.llblStatus.TabIndex = 10;
            this.llblStatus.Click += new System.EventHandler(this.llblStatus_Click);
            // 
            // panelWait
            // 
            this.panelWait.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panelWait.Controls.Add(this.label1);
            this.panelWait.Location = new System.Drawing.Point(346, 221);
            this.panelWait.Name = "panelWait";
            this.panelWait.Size = new System.Drawing.Size(268, 43);
            this.panelWait.TabIndex = 13;
            this.panelWait.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(62, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sending E-Mail...";
            // 
            // grpbxSentDet
            // 
            this.grpbxSentDet.Controls.Add(this.button2);
            this.grpbxSentDet.Controls.Add(this.dgvSentMailDet);
            this.grpbxSentDet.Location = new System.Drawing.Point(217, 50);
            this.grpbxSentDet.Name = "grpbxSentDet";
            this.grpbxSentDet.Size = new System.Drawing.Size(477, 170);
            this.grpbxSentDet.TabIndex = 16;
            this.grpbxSentDet.TabStop = false;
            this.grpbxSentDet.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(397, 148);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(74, 21);
            this.button2.TabIndex = 1;
            this.button2.Text = "ok";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // dgvSentMailDet
            // 
            this.dgvSentMailDet.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvSentMailDet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSentMailDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSentMailDet.Location = new System.Drawing.Point(6, 14);
            this.dgvSentMailDet.Name = "dgvSentMailDet";
            this.dgvSentMailDet.RowHeadersVisible = false;
            this.dgvSentMailDet.Size = new System.Drawing.Size(465, 133);
            this.dgvSentMailDet.TabIndex = 0;
            // 
            // btnSentMailDet
            // 
            this.btnSentMailDet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSentMailDet.Location = new System.Drawing.Point(6, 13);
            this.btnSentMailDet.Name = "btnSentMailDet";
            this.btnSentMailDet.Size = new System.Drawing.Size(131, 26);
            this.btnSentMailDet.TabIndex = 15;
            this.btnSentMailDet.Text = "Show Email Details";
            this.btnSentMailDet.UseVisualStyleBackColor = true;
            this.btnSentMailDet.Click += new System.EventHandler(this.btnSentMailDet_Click);
            // 
            // grpbxEmail
            // 
            this.grpbxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxEmail.Controls.Add(this.btnSentMailDet);
            this.grpbxEmail.Controls.Add(this.btnEmail);
            this.grpbxEmail.Controls.Add(this.tbxEmailList);
            this.grpbxEmail.Controls.Add(this.llblStatus);
            this.grpbxEmail.Location = new System.Drawing.Point(356, -5);
            this.grpbxEmail.Name = "grpbxEmail";
            this.grpbxEmail.Size = new System.Drawing.Size(602, 44);
            this.grpbxEmail.TabIndex = 17;
            this.grpbxEmail.TabStop = false;
            // 
            // crvAcctLedger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 496);
            this.Controls.Add(this.grpbxEmail);
            this.Controls.Add(this.grpbxSentDet);
            this.Controls.Add(this.panelWait);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.crystalReportViewer1);
            this.MinimumSize = new System.Drawing.Size(976, 324);
            this.Name = "crvAcctLedger";
            this.Text = "crvAcctLedger";
            this.Load += new System.EventHandler(this.crvAcctLedger_Load);
            this.panelWait.ResumeLayout(false);
            this.panelWait.PerformLayout();
            this.grpbxSentDet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSentMailDet)).EndInit();
            this.grpbxEmail.ResumeLayout(false);
            this.grpbxEmail.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox tbxEmailList;
        internal System.Windows.Forms.Button btnEmail;
        internal System.Windows.Forms.Button Button1;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.LinkLabel llblStatus;
        private System.Windows.Forms.Panel panelWait;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpbxSentDet;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataGridView dgvSentMailDet;
        internal System.Windows.Forms.Button btnSentMailDet;
        private System.Windows.Forms.GroupBox grpbxEmail;
    }
}
