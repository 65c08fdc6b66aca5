using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CASE.tools {
    public partial class frmReportEmailSettings {
        private IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tools.frmReportEmailSettings));
            this.grpbxMailBody = new System.Windows.Forms.GroupBox();
            this.chbxIsHTML = new System.Windows.Forms.CheckBox();
            this.tbxMailBody = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxMailSubject = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblReportName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblHelp = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.TlStripL = new System.Windows.Forms.ToolStrip();
            this.ToolStripRClose = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTHelp = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTList = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSSave = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMF = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMP = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMN = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSML = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.grpbxMailBody.SuspendLayout();
            this.TlStripL.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbxMailBody
            // 
            this.grpbxMailBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxMailBody.Controls.Add(this.chbxIsHTML);
            this.grpbxMailBody.Controls.Add(this.tbxMailBody);
            this.grpbxMailBody.Controls.Add(this.label4);
            this.grpbxMailBody.Controls.Add(this.tbxMailSubject);
            this.grpbxMailBody.Location = new System.Drawing.Point(6, 31);
            this.grpbxMailBody.Name = "grpbxMailBody";
            this.grpbxMailBody.Size = new System.Drawing.Size(573, 206);
            this.grpbxMailBody.TabIndex = 43;
            this.grpbxMailBody.TabStop = false;
            // 
            // chbxIsHTML
            // 
            this.chbxIsHTML.AutoSize = true;
            this.chbxIsHTML.Location = new System.Drawing.Point(6, 18);
            this.chbxIsHTML.Name = "chbxIsHTML";
            this.chbxIsHTML.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxIsHTML.Size = new System.Drawing.Size(130, 17);
            this.chbxIsHTML.TabIndex = 43;
            this.chbxIsHTML.Text = "Body In HTML Format";
            this.chbxIsHTML.UseVisualStyleBackColor = true;
            // 
            // tbxMailBody
            // 
            this.tbxMailBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxMailBody.Location = new System.Drawing.Point(6, 67);
            this.tbxMailBody.Multiline = true;
            this.tbxMailBody.Name = "tbxMailBody";
            this.tbxMailBody.Size = new System.Drawing.Size(556, 133);
            this.tbxMailBody.TabIndex = 38;
            this.tbxMailBody.Text = "Message";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 41;
            this.label4.Text = "Subject :";
            // 
            // tbxMailSubject
            // 
            this.tbxMailSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxMailSubject.Location = new System.Drawing.Point(56, 41);
            this.tbxMailSubject.Name = "tbxMailSubject";
            this.tbxMailSubject.Size = new System.Drawing.Size(506, 20);
            this.tbxMailSubject.TabIndex = 40;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Report Name :";
            // 
            // lblReportName
            // 
            this.lblReportName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReportName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblReportName.Location = new System.Drawing.Point(94, 9);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(485, 18);
            this.lblReportName.TabIndex = 44;
            this.lblReportName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(606, 246);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 45;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(525, 246);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 46;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHelp.AutoSize = true;
            this.lblHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelp.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblHelp.Location = new System.Drawing.Point(12, 253);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(33, 15);
            this.lblHelp.TabIndex = 293;
            this.lblHelp.Text = "Help";
            this.lblHelp.MouseLeave += new System.EventHandler(this.lblHelp_MouseLeave);
            this.lblHelp.MouseEnter += new System.EventHandler(this.lblHelp_MouseEnter);
            // 
            // label82
            // 
            this.label82.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(51, 207);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(165, 60);
            this.label82.TabIndex = 292;
            this.label82.Text = "Set:\r\n{FromDate} for Date (From)\r\n{ToDate} for Date (To)\r\n{RepName} for Repo" +
                "rtName\r\n";
            this.label82.Visible = false;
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
            this.btnTSSave,
            this.ToolStripSeparator6,
            this.btnTSMF,
            this.ToolStripSeparator12,
            this.btnTSMP,
            this.ToolStripSeparator13,
            this.btnTSMN,
            this.ToolStripSeparator14,
            this.btnTSML,
            this.ToolStripSeparator15});
            this.TlStripL.Location = new System.Drawing.Point(582, 0);
            this.TlStripL.Name = "TlStripL";
            this.TlStripL.Size = new System.Drawing.Size(106, 277);
            this.TlStripL.TabIndex = 294;
            this.TlStripL.Text = "ToolStrip";
            // 
            // ToolStripRClose
            // 
            this.ToolStripRClose.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripRClose.Image")));
            this.ToolStripRClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolStripRClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripRClose.Name = "ToolStripRClose";
            this.ToolStripRClose.Size = new System.Drawing.Size(103, 20);
            this.ToolStripRClose.Text = "&Close";
            this.ToolStripRClose.ToolTipText = " ";
            this.ToolStripRClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(103, 6);
            // 
            // btnSTHelp
            // 
            this.btnSTHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnSTHelp.Image")));
            this.btnSTHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTHelp.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTHelp.Name = "btnSTHelp";
            this.btnSTHelp.Size = new System.Drawing.Size(103, 20);
            this.btnSTHelp.Text = "&Help(F1) ";
            this.btnSTHelp.ToolTipText = " ";
            // 
            // ToolStripSeparator5
            // 
            this.ToolStripSeparator5.Name = "ToolStripSeparator5";
            this.ToolStripSeparator5.Size = new System.Drawing.Size(103, 6);
            // 
            // btnSTList
            // 
            this.btnSTList.Image = ((System.Drawing.Image)(resources.GetObject("btnSTList.Image")));
            this.btnSTList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTList.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTList.Name = "btnSTList";
            this.btnSTList.Size = new System.Drawing.Size(103, 20);
            this.btnSTList.Text = "List (F2)";
            this.btnSTList.ToolTipText = " ";
            // 
            // ToolStripSeparator8
            // 
            this.ToolStripSeparator8.Name = "ToolStripSeparator8";
            this.ToolStripSeparator8.Size = new System.Drawing.Size(103, 6);
            // 
            // btnTSSave
            // 
            this.btnTSSave.Image = ((System.Drawing.Image)(resources.GetObject("btnTSSave.Image")));
            this.btnTSSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSSave.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnTSSave.Name = "btnTSSave";
            this.btnTSSave.Size = new System.Drawing.Size(103, 20);
            this.btnTSSave.Text = "&Save (F10)";
            this.btnTSSave.ToolTipText = " ";
            this.btnTSSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ToolStripSeparator6
            // 
            this.ToolStripSeparator6.Name = "ToolStripSeparator6";
            this.ToolStripSeparator6.Size = new System.Drawing.Size(103, 6);
            // 
            // btnTSMF
            // 
            this.btnTSMF.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMF.Image")));
            this.btnTSMF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMF.Name = "btnTSMF";
            this.btnTSMF.Size = new System.Drawing.Size(103, 20);
            this.btnTSMF.Text = "First (Ctrl + F6)";
            this.btnTSMF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMF.ToolTipText = " ";
            this.btnTSMF.Click += new System.EventHandler(this.btnTSMF_Click);
            // 
            // ToolStripSeparator12
            // 
            this.ToolStripSeparator12.Name = "ToolStripSeparator12";
            this.ToolStripSeparator12.Size = new System.Drawing.Size(103, 6);
            // 
            // btnTSMP
            // 
            this.btnTSMP.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMP.Image")));
            this.btnTSMP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMP.Name = "btnTSMP";
            this.btnTSMP.Size = new System.Drawing.Size(103, 20);
            this.btnTSMP.Text = "Prev (F6)";
            this.btnTSMP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMP.ToolTipText = " ";
            this.btnTSMP.Click += new System.EventHandler(this.btnTSMP_Click);
            // 
            // ToolStripSeparator13
            // 
            this.ToolStripSeparator13.Name = "ToolStripSeparator13";
            this.ToolStripSeparator13.Size = new System.Drawing.Size(103, 6);
            // 
            // btnTSMN
            // 
            this.btnTSMN.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMN.Image")));
            this.btnTSMN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMN.Name = "btnTSMN";
            this.btnTSMN.Size = new System.Drawing.Size(103, 20);
            this.btnTSMN.Text = "Next  (F7)";
            this.btnTSMN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMN.ToolTipText = " ";
            this.btnTSMN.Click += new System.EventHandler(this.btnTSMN_Click);
            // 
            // ToolStripSeparator14
            // 
            this.ToolStripSeparator14.Name = "ToolStripSeparator14";
            this.ToolStripSeparator14.Size = new System.Drawing.Size(103, 6);
            // 
            // btnTSML
            // 
            this.btnTSML.Image = ((System.Drawing.Image)(resources.GetObject("btnTSML.Image")));
            this.btnTSML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSML.Name = "btnTSML";
            this.btnTSML.Size = new System.Drawing.Size(103, 20);
            this.btnTSML.Text = "Last (Ctrl + F7)";
            this.btnTSML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSML.ToolTipText = " ";
            this.btnTSML.Click += new System.EventHandler(this.btnTSML_Click);
            // 
            // ToolStripSeparator15
            // 
            this.ToolStripSeparator15.Name = "ToolStripSeparator15";
            this.ToolStripSeparator15.Size = new System.Drawing.Size(103, 6);
            // 
            // frmReportEmailSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 277);
            this.Controls.Add(this.TlStripL);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.label82);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblReportName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grpbxMailBody);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(704, 315);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(404, 234);
            this.Name = "frmReportEmailSettings";
            this.ShowIcon = false;
            this.Text = "Email Master";
            this.Load += new System.EventHandler(this.frmReportEmailSettings_Load);
            this.grpbxMailBody.ResumeLayout(false);
            this.grpbxMailBody.PerformLayout();
            this.TlStripL.ResumeLayout(false);
            this.TlStripL.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal ToolStrip TlStripL;
        internal ToolStripButton ToolStripRClose;
        internal ToolStripSeparator ToolStripSeparator1;
        internal ToolStripButton btnSTHelp;
        internal ToolStripSeparator ToolStripSeparator5;
        internal ToolStripButton btnSTList;
        internal ToolStripSeparator ToolStripSeparator8;
        internal ToolStripButton btnTSSave;
        internal ToolStripSeparator ToolStripSeparator6;
        internal ToolStripButton btnTSMF;
        internal ToolStripSeparator ToolStripSeparator12;
        internal ToolStripButton btnTSMP;
        internal ToolStripSeparator ToolStripSeparator13;
        internal ToolStripButton btnTSMN;
        internal ToolStripSeparator ToolStripSeparator14;
        internal ToolStripButton btnTSML;
        internal ToolStripSeparator ToolStripSeparator15;
        private GroupBox grpbxMailBody;
        private TextBox tbxMailBody;
        private Label label4;
        private TextBox tbxMailSubject;
        private Label label1;
        private Label lblReportName;
        private Button btnCancel;
        private Button btnSave;
        private CheckBox chbxIsHTML;
        private Label lblHelp;
        private Label label82;
    }
}
