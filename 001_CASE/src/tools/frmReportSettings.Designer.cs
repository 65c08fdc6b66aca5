namespace CASE.tools
{
    partial class frmReportSettings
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
            this.chbxShowDayWiseOB3 = new System.Windows.Forms.CheckBox();
            this.chbxIgnoreblank1 = new System.Windows.Forms.CheckBox();
            this.chbxSHowInvoiceNarr4 = new System.Windows.Forms.CheckBox();
            this.chbxSHowReferer2 = new System.Windows.Forms.CheckBox();
            this.grpbxAcctLedger = new System.Windows.Forms.GroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpbxAcctLedger.SuspendLayout();
            this.SuspendLayout();
            // 
            // chbxShowDayWiseOB3
            // 
            this.chbxShowDayWiseOB3.AutoSize = true;
            this.chbxShowDayWiseOB3.Location = new System.Drawing.Point(14, 38);
            this.chbxShowDayWiseOB3.Name = "chbxShowDayWiseOB3";
            this.chbxShowDayWiseOB3.Size = new System.Drawing.Size(146, 17);
            this.chbxShowDayWiseOB3.TabIndex = 2;
            this.chbxShowDayWiseOB3.Text = "Show Daywise Open Bal.";
            this.chbxShowDayWiseOB3.UseVisualStyleBackColor = true;
            // 
            // chbxIgnoreblank1
            // 
            this.chbxIgnoreblank1.AutoSize = true;
            this.chbxIgnoreblank1.Location = new System.Drawing.Point(14, 17);
            this.chbxIgnoreblank1.Name = "chbxIgnoreblank1";
            this.chbxIgnoreblank1.Size = new System.Drawing.Size(122, 17);
            this.chbxIgnoreblank1.TabIndex = 0;
            this.chbxIgnoreblank1.Text = "Ignore Blank Ledger";
            this.chbxIgnoreblank1.UseVisualStyleBackColor = true;
            // 
            // chbxSHowInvoiceNarr4
            // 
            this.chbxSHowInvoiceNarr4.AutoSize = true;
            this.chbxSHowInvoiceNarr4.Location = new System.Drawing.Point(195, 38);
            this.chbxSHowInvoiceNarr4.Name = "chbxSHowInvoiceNarr4";
            this.chbxSHowInvoiceNarr4.Size = new System.Drawing.Size(199, 17);
            this.chbxSHowInvoiceNarr4.TabIndex = 3;
            this.chbxSHowInvoiceNarr4.Text = "Show Invoice Remarks in Particulars";
            this.chbxSHowInvoiceNarr4.UseVisualStyleBackColor = true;
            // 
            // chbxSHowReferer2
            // 
            this.chbxSHowReferer2.AutoSize = true;
            this.chbxSHowReferer2.Location = new System.Drawing.Point(195, 17);
            this.chbxSHowReferer2.Name = "chbxSHowReferer2";
            this.chbxSHowReferer2.Size = new System.Drawing.Size(201, 17);
            this.chbxSHowReferer2.TabIndex = 1;
            this.chbxSHowReferer2.Text = "Show Reference Name In Particulars";
            this.chbxSHowReferer2.UseVisualStyleBackColor = true;
            // 
            // grpbxAcctLedger
            // 
            this.grpbxAcctLedger.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxAcctLedger.Controls.Add(this.chbxShowDayWiseOB3);
            this.grpbxAcctLedger.Controls.Add(this.chbxSHowInvoiceNarr4);
            this.grpbxAcctLedger.Controls.Add(this.chbxIgnoreblank1);
            this.grpbxAcctLedger.Controls.Add(this.chbxSHowReferer2);
            this.grpbxAcctLedger.Location = new System.Drawing.Point(5, 1);
            this.grpbxAcctLedger.Name = "grpbxAcctLedger";
            this.grpbxAcctLedger.Size = new System.Drawing.Size(429, 67);
            this.grpbxAcctLedger.TabIndex = 0;
            this.grpbxAcctLedger.TabStop = false;
            this.grpbxAcctLedger.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(358, 78);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmReportSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 109);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpbxAcctLedger);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportSettings";
            this.Opacity = 0.95;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.frmReportSettings_Load);
            this.grpbxAcctLedger.ResumeLayout(false);
            this.grpbxAcctLedger.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox chbxShowDayWiseOB3;
        private System.Windows.Forms.CheckBox chbxIgnoreblank1;
        private System.Windows.Forms.CheckBox chbxSHowInvoiceNarr4;
        private System.Windows.Forms.CheckBox chbxSHowReferer2;
        private System.Windows.Forms.GroupBox grpbxAcctLedger;
        private System.Windows.Forms.Button btnOK;
    }
}
