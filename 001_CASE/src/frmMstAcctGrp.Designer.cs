namespace CASE
{
    partial class frmMstAcctGrp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMstAcctGrp));
            this.Label1 = new System.Windows.Forms.Label();
            this.grpbxCatarogy = new System.Windows.Forms.GroupBox();
            this.cboParent = new System.Windows.Forms.ComboBox();
            this.cboGroupNature = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxCatagoryName = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.ChbxPreVal = new System.Windows.Forms.CheckBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.lblIsReplicated = new System.Windows.Forms.Label();
            this.btnSTList = new System.Windows.Forms.ToolStripButton();
            this.ToolStripRClose = new System.Windows.Forms.ToolStripButton();
            this.StBar = new System.Windows.Forms.StatusBar();
            this.StBarPMsg = new System.Windows.Forms.StatusBarPanel();
            this.StBarPSql = new System.Windows.Forms.StatusBarPanel();
            this.StBarPNOR = new System.Windows.Forms.StatusBarPanel();
            this.StBarMode = new System.Windows.Forms.StatusBarPanel();
            this.TlStripL = new System.Windows.Forms.ToolStrip();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTHelp = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTNew = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSDelete = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSSave = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMF = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMP = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMN = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSML = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnReplicateAll = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.grpbxCatarogy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPSql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPNOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarMode)).BeginInit();
            this.TlStripL.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label1.Location = new System.Drawing.Point(20, 84);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(52, 17);
            this.Label1.TabIndex = 210;
            this.Label1.Text = "Under";
            // 
            // grpbxCatarogy
            // 
            this.grpbxCatarogy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxCatarogy.Controls.Add(this.cboParent);
            this.grpbxCatarogy.Controls.Add(this.Label1);
            this.grpbxCatarogy.Controls.Add(this.cboGroupNature);
            this.grpbxCatarogy.Controls.Add(this.label2);
            this.grpbxCatarogy.Controls.Add(this.tbxCatagoryName);
            this.grpbxCatarogy.Controls.Add(this.Label8);
            this.grpbxCatarogy.Controls.Add(this.ChbxPreVal);
            this.grpbxCatarogy.Controls.Add(this.Label19);
            this.grpbxCatarogy.Controls.Add(this.lblIsReplicated);
            this.grpbxCatarogy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpbxCatarogy.Location = new System.Drawing.Point(11, 9);
            this.grpbxCatarogy.Name = "grpbxCatarogy";
            this.grpbxCatarogy.Size = new System.Drawing.Size(616, 333);
            this.grpbxCatarogy.TabIndex = 0;
            this.grpbxCatarogy.TabStop = false;
            this.grpbxCatarogy.Text = "Catagory";
            // 
            // cboParent
            // 
            this.cboParent.FormattingEnabled = true;
            this.cboParent.Location = new System.Drawing.Point(163, 84);
            this.cboParent.Name = "cboParent";
            this.cboParent.Size = new System.Drawing.Size(221, 21);
            this.cboParent.TabIndex = 1;
            this.cboParent.Leave += new System.EventHandler(this.cboParent_Leave);
            // 
            // cboGroupNature
            // 
            this.cboGroupNature.FormattingEnabled = true;
            this.cboGroupNature.Location = new System.Drawing.Point(163, 112);
            this.cboGroupNature.Name = "cboGroupNature";
            this.cboGroupNature.Size = new System.Drawing.Size(221, 21);
            this.cboGroupNature.TabIndex = 2;
            this.cboGroupNature.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(20, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 17);
            this.label2.TabIndex = 212;
            this.label2.Text = "Nature of Group";
            this.label2.Visible = false;
            // 
            // tbxCatagoryName
            // 
            this.tbxCatagoryName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxCatagoryName.Location = new System.Drawing.Point(163, 55);
            this.tbxCatagoryName.Name = "tbxCatagoryName";
            this.tbxCatagoryName.Size = new System.Drawing.Size(440, 23);
            this.tbxCatagoryName.TabIndex = 0;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label8.Location = new System.Drawing.Point(20, 55);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(49, 17);
            this.Label8.TabIndex = 209;
            this.Label8.Text = "Name";
            // 
            // ChbxPreVal
            // 
            this.ChbxPreVal.AutoSize = true;
            this.ChbxPreVal.Location = new System.Drawing.Point(396, 12);
            this.ChbxPreVal.Name = "ChbxPreVal";
            this.ChbxPreVal.Size = new System.Drawing.Size(103, 17);
            this.ChbxPreVal.TabIndex = 3;
            this.ChbxPreVal.Text = "Preserve Values";
            this.ChbxPreVal.UseVisualStyleBackColor = true;
            this.ChbxPreVal.Visible = false;
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label19.Location = new System.Drawing.Point(268, 12);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(87, 13);
            this.Label19.TabIndex = 192;
            this.Label19.Text = "Replicated -> ";
            // 
            // lblIsReplicated
            // 
            this.lblIsReplicated.AutoSize = true;
            this.lblIsReplicated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsReplicated.Location = new System.Drawing.Point(361, 12);
            this.lblIsReplicated.Name = "lblIsReplicated";
            this.lblIsReplicated.Size = new System.Drawing.Size(23, 13);
            this.lblIsReplicated.TabIndex = 191;
            this.lblIsReplicated.Text = "No";
            // 
            // btnSTList
            // 
            this.btnSTList.Image = ((System.Drawing.Image)(resources.GetObject("btnSTList.Image")));
            this.btnSTList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTList.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTList.Name = "btnSTList";
            this.btnSTList.Size = new System.Drawing.Size(104, 20);
            this.btnSTList.Text = "List (F5)";
            this.btnSTList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTList.ToolTipText = " ";
            this.btnSTList.Click += new System.EventHandler(this.btnSTList_Click_1);
            // 
            // ToolStripRClose
            // 
            this.ToolStripRClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripRClose.Name = "ToolStripRClose";
            this.ToolStripRClose.Size = new System.Drawing.Size(104, 19);
            this.ToolStripRClose.Text = "&Close";
            this.ToolStripRClose.ToolTipText = " ";
            this.ToolStripRClose.Click += new System.EventHandler(this.ToolStripRClose_Click);
            // 
            // StBar
            // 
            this.StBar.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.StBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.StBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.StBar.Location = new System.Drawing.Point(0, 355);
            this.StBar.Name = "StBar";
            this.StBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.StBarPMsg,
            this.StBarPSql,
            this.StBarPNOR,
            this.StBarMode});
            this.StBar.ShowPanels = true;
            this.StBar.Size = new System.Drawing.Size(640, 22);
            this.StBar.TabIndex = 205;
            this.StBar.Text = "StatusBar1";
            // 
            // StBarPMsg
            // 
            this.StBarPMsg.Name = "StBarPMsg";
            this.StBarPMsg.Width = 200;
            // 
            // StBarPSql
            // 
            this.StBarPSql.Name = "StBarPSql";
            this.StBarPSql.Width = 125;
            // 
            // StBarPNOR
            // 
            this.StBarPNOR.Name = "StBarPNOR";
            this.StBarPNOR.Text = "0/0";
            // 
            // StBarMode
            // 
            this.StBarMode.Name = "StBarMode";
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
            this.btnSTNew,
            this.ToolStripSeparator7,
            this.btnTSDelete,
            this.ToolStripSeparator11,
            this.btnTSSave,
            this.ToolStripSeparator6,
            this.btnTSMF,
            this.ToolStripSeparator12,
            this.btnTSMP,
            this.ToolStripSeparator13,
            this.btnTSMN,
            this.ToolStripSeparator14,
            this.btnTSML,
            this.ToolStripSeparator10,
            this.btnReplicateAll,
            this.ToolStripSeparator15});
            this.TlStripL.Location = new System.Drawing.Point(640, 0);
            this.TlStripL.Name = "TlStripL";
            this.TlStripL.Size = new System.Drawing.Size(107, 377);
            this.TlStripL.TabIndex = 207;
            this.TlStripL.Text = "ToolStrip";
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(104, 6);
            // 
            // btnSTHelp
            // 
            this.btnSTHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnSTHelp.Image")));
            this.btnSTHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTHelp.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTHelp.Name = "btnSTHelp";
            this.btnSTHelp.Size = new System.Drawing.Size(104, 20);
            this.btnSTHelp.Text = "&Help(F1) ";
            this.btnSTHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTHelp.ToolTipText = " ";
            this.btnSTHelp.Click += new System.EventHandler(this.btnSTHelp_Click);
            // 
            // ToolStripSeparator5
            // 
            this.ToolStripSeparator5.Name = "ToolStripSeparator5";
            this.ToolStripSeparator5.Size = new System.Drawing.Size(104, 6);
            // 
            // ToolStripSeparator8
            // 
            this.ToolStripSeparator8.Name = "ToolStripSeparator8";
            this.ToolStripSeparator8.Size = new System.Drawing.Size(104, 6);
            // 
            // btnSTNew
            // 
            this.btnSTNew.Image = ((System.Drawing.Image)(resources.GetObject("btnSTNew.Image")));
            this.btnSTNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTNew.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTNew.Name = "btnSTNew";
            this.btnSTNew.Size = new System.Drawing.Size(104, 20);
            this.btnSTNew.Text = "&New (F8)";
            this.btnSTNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTNew.ToolTipText = " ";
            this.btnSTNew.Click += new System.EventHandler(this.btnSTNew_Click);
            // 
            // ToolStripSeparator7
            // 
            this.ToolStripSeparator7.Name = "ToolStripSeparator7";
            this.ToolStripSeparator7.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSDelete
            // 
            this.btnTSDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSDelete.Name = "btnTSDelete";
            this.btnTSDelete.Size = new System.Drawing.Size(104, 19);
            this.btnTSDelete.Text = "&Delete (F9)";
            this.btnTSDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSDelete.ToolTipText = " ";
            this.btnTSDelete.Click += new System.EventHandler(this.btnTSDelete_Click);
            // 
            // ToolStripSeparator11
            // 
            this.ToolStripSeparator11.Name = "ToolStripSeparator11";
            this.ToolStripSeparator11.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSSave
            // 
            this.btnTSSave.Image = ((System.Drawing.Image)(resources.GetObject("btnTSSave.Image")));
            this.btnTSSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSSave.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnTSSave.Name = "btnTSSave";
            this.btnTSSave.Size = new System.Drawing.Size(104, 20);
            this.btnTSSave.Text = "&Save (F10)";
            this.btnTSSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSSave.ToolTipText = " ";
            this.btnTSSave.Click += new System.EventHandler(this.btnTSSave_Click);
            // 
            // ToolStripSeparator6
            // 
            this.ToolStripSeparator6.Name = "ToolStripSeparator6";
            this.ToolStripSeparator6.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSMF
            // 
            this.btnTSMF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMF.Name = "btnTSMF";
            this.btnTSMF.Size = new System.Drawing.Size(104, 19);
            this.btnTSMF.Text = "First";
            this.btnTSMF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMF.ToolTipText = " ";
            this.btnTSMF.Click += new System.EventHandler(this.btnTSMF_Click);
            // 
            // ToolStripSeparator12
            // 
            this.ToolStripSeparator12.Name = "ToolStripSeparator12";
            this.ToolStripSeparator12.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSMP
            // 
            this.btnTSMP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMP.Name = "btnTSMP";
            this.btnTSMP.Size = new System.Drawing.Size(104, 19);
            this.btnTSMP.Text = "Prev (PageUp)";
            this.btnTSMP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMP.ToolTipText = " ";
            this.btnTSMP.Click += new System.EventHandler(this.btnTSMP_Click);
            // 
            // ToolStripSeparator13
            // 
            this.ToolStripSeparator13.Name = "ToolStripSeparator13";
            this.ToolStripSeparator13.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSMN
            // 
            this.btnTSMN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMN.Name = "btnTSMN";
            this.btnTSMN.Size = new System.Drawing.Size(104, 19);
            this.btnTSMN.Text = "Next  (PageDown)";
            this.btnTSMN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMN.ToolTipText = " ";
            this.btnTSMN.Click += new System.EventHandler(this.btnTSMN_Click);
            // 
            // ToolStripSeparator14
            // 
            this.ToolStripSeparator14.Name = "ToolStripSeparator14";
            this.ToolStripSeparator14.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSML
            // 
            this.btnTSML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSML.Name = "btnTSML";
            this.btnTSML.Size = new System.Drawing.Size(104, 19);
            this.btnTSML.Text = "Last";
            this.btnTSML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSML.ToolTipText = " ";
            this.btnTSML.Click += new System.EventHandler(this.btnTSML_Click);
            // 
            // ToolStripSeparator10
            // 
            this.ToolStripSeparator10.Name = "ToolStripSeparator10";
            this.ToolStripSeparator10.Size = new System.Drawing.Size(104, 6);
            // 
            // btnReplicateAll
            // 
            this.btnReplicateAll.Image = ((System.Drawing.Image)(resources.GetObject("btnReplicateAll.Image")));
            this.btnReplicateAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReplicateAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReplicateAll.Name = "btnReplicateAll";
            this.btnReplicateAll.Size = new System.Drawing.Size(104, 20);
            this.btnReplicateAll.Text = "&Replicate";
            this.btnReplicateAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolStripSeparator15
            // 
            this.ToolStripSeparator15.Name = "ToolStripSeparator15";
            this.ToolStripSeparator15.Size = new System.Drawing.Size(104, 6);
            // 
            // frmMstAcctGrp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 377);
            this.Controls.Add(this.grpbxCatarogy);
            this.Controls.Add(this.StBar);
            this.Controls.Add(this.TlStripL);
            this.Name = "frmMstAcctGrp";
            this.Text = "Group Creation";
            this.Load += new System.EventHandler(this.frmMstAcctGrp_Load);
            this.grpbxCatarogy.ResumeLayout(false);
            this.grpbxCatarogy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPSql)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPNOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarMode)).EndInit();
            this.TlStripL.ResumeLayout(false);
            this.TlStripL.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.GroupBox grpbxCatarogy;
        internal System.Windows.Forms.TextBox tbxCatagoryName;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.CheckBox ChbxPreVal;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.Label lblIsReplicated;
        internal System.Windows.Forms.ToolStripButton btnSTList;
        internal System.Windows.Forms.ToolStripButton ToolStripRClose;
        internal System.Windows.Forms.StatusBar StBar;
        internal System.Windows.Forms.StatusBarPanel StBarPMsg;
        internal System.Windows.Forms.StatusBarPanel StBarPSql;
        internal System.Windows.Forms.StatusBarPanel StBarPNOR;
        internal System.Windows.Forms.StatusBarPanel StBarMode;
        internal System.Windows.Forms.ToolStrip TlStripL;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripButton btnSTHelp;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator5;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator8;
        internal System.Windows.Forms.ToolStripButton btnSTNew;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator7;
        internal System.Windows.Forms.ToolStripButton btnTSDelete;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator11;
        internal System.Windows.Forms.ToolStripButton btnTSSave;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator6;
        internal System.Windows.Forms.ToolStripButton btnTSMF;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator12;
        internal System.Windows.Forms.ToolStripButton btnTSMP;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator13;
        internal System.Windows.Forms.ToolStripButton btnTSMN;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator14;
        internal System.Windows.Forms.ToolStripButton btnTSML;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator10;
        internal System.Windows.Forms.ToolStripButton btnReplicateAll;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator15;
        private System.Windows.Forms.ComboBox cboGroupNature;
        internal System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboParent;
    }
}
