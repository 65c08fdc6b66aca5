using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace CASE
{
    public partial class SelCompany : Form
    {

        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelCompany));
            this.bkgrdStart = new System.ComponentModel.BackgroundWorker();
            this.grpbxSelComp = new System.Windows.Forms.GroupBox();
            this.lblRegtype2 = new System.Windows.Forms.Label();
            this.lblRegType = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnAddCompany = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblSrch = new System.Windows.Forms.Label();
            this.dgvComp = new System.Windows.Forms.DataGridView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tbxPW = new System.Windows.Forms.TextBox();
            this.tbxUN = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.lblLogStatus = new System.Windows.Forms.Label();
            this.grpbxLogin = new System.Windows.Forms.GroupBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpbxSelComp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvComp).BeginInit();
            this.grpbxLogin.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbxSelComp
            // 
            this.grpbxSelComp.Controls.Add(this.lblRegtype2);
            this.grpbxSelComp.Controls.Add(this.lblRegType);
            this.grpbxSelComp.Controls.Add(this.btnRefresh);
            this.grpbxSelComp.Controls.Add(this.lblVersion);
            this.grpbxSelComp.Controls.Add(this.btnAddCompany);
            this.grpbxSelComp.Controls.Add(this.pictureBox2);
            this.grpbxSelComp.Controls.Add(this.pictureBox1);
            this.grpbxSelComp.Controls.Add(this.lblSrch);
            this.grpbxSelComp.Controls.Add(this.dgvComp);
            this.grpbxSelComp.Location = new System.Drawing.Point(7, 6);
            this.grpbxSelComp.Name = "grpbxSelComp";
            this.grpbxSelComp.Size = new System.Drawing.Size(431, 448);
            this.grpbxSelComp.TabIndex = 106;
            this.grpbxSelComp.TabStop = false;
            this.grpbxSelComp.Visible = false;
            // 
            // lblRegtype2
            // 
            this.lblRegtype2.AutoSize = true;
            this.lblRegtype2.Location = new System.Drawing.Point(316, 431);
            this.lblRegtype2.Name = "lblRegtype2";
            this.lblRegtype2.Size = new System.Drawing.Size(0, 13);
            this.lblRegtype2.TabIndex = 117;
            // 
            // lblRegType
            // 
            this.lblRegType.AutoSize = true;
            this.lblRegType.Location = new System.Drawing.Point(6, 16);
            this.lblRegType.Name = "lblRegType";
            this.lblRegType.Size = new System.Drawing.Size(0, 13);
            this.lblRegType.TabIndex = 116;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.White;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnRefresh.Location = new System.Drawing.Point(6, 52);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(24, 23);
            this.btnRefresh.TabIndex = 115;
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnRefresh, "Refresh");
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(240, 383);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(0, 13);
            this.lblVersion.TabIndex = 114;
            // 
            // btnAddCompany
            // 
            this.btnAddCompany.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddCompany.BackgroundImage")));
            this.btnAddCompany.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddCompany.FlatAppearance.BorderSize = 0;
            this.btnAddCompany.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddCompany.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnAddCompany.Location = new System.Drawing.Point(350, 370);
            this.btnAddCompany.Name = "btnAddCompany";
            this.btnAddCompany.Size = new System.Drawing.Size(74, 56);
            this.btnAddCompany.TabIndex = 113;
            this.btnAddCompany.Tag = "New Company";
            this.btnAddCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnAddCompany, "Create New Company");
            this.btnAddCompany.UseVisualStyleBackColor = true;
            this.btnAddCompany.Click += new System.EventHandler(this.btnAddCompany_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(233, 11);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(192, 62);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 101;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 331);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(192, 98);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 100;
            this.pictureBox1.TabStop = false;
            // 
            // lblSrch
            // 
            this.lblSrch.AutoSize = true;
            this.lblSrch.Location = new System.Drawing.Point(198, 61);
            this.lblSrch.Name = "lblSrch";
            this.lblSrch.Size = new System.Drawing.Size(0, 13);
            this.lblSrch.TabIndex = 99;
            this.lblSrch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSrch.TextChanged += new System.EventHandler(this.lblSrch_TextChanged);
            // 
            // dgvComp
            // 
            this.dgvComp.AllowUserToAddRows = false;
            this.dgvComp.AllowUserToResizeColumns = false;
            this.dgvComp.AllowUserToResizeRows = false;
            this.dgvComp.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvComp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvComp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvComp.ColumnHeadersVisible = false;
            this.dgvComp.GridColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvComp.Location = new System.Drawing.Point(5, 77);
            this.dgvComp.MultiSelect = false;
            this.dgvComp.Name = "dgvComp";
            this.dgvComp.ReadOnly = true;
            this.dgvComp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvComp.RowHeadersVisible = false;
            this.dgvComp.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvComp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvComp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvComp.Size = new System.Drawing.Size(420, 252);
            this.dgvComp.TabIndex = 98;
            this.dgvComp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvComp_KeyDown);
            this.dgvComp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvComp_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnCancel.Location = new System.Drawing.Point(137, 85);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 29);
            this.btnCancel.TabIndex = 113;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnOK.Location = new System.Drawing.Point(80, 85);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(51, 29);
            this.btnOK.TabIndex = 112;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tbxPW
            // 
            this.tbxPW.Location = new System.Drawing.Point(80, 60);
            this.tbxPW.Name = "tbxPW";
            this.tbxPW.PasswordChar = '*';
            this.tbxPW.Size = new System.Drawing.Size(130, 20);
            this.tbxPW.TabIndex = 109;
            // 
            // tbxUN
            // 
            this.tbxUN.Location = new System.Drawing.Point(80, 34);
            this.tbxUN.Name = "tbxUN";
            this.tbxUN.Size = new System.Drawing.Size(130, 20);
            this.tbxUN.TabIndex = 108;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(21, 63);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(53, 13);
            this.Label2.TabIndex = 111;
            this.Label2.Text = "Password";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(21, 37);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(60, 13);
            this.Label1.TabIndex = 110;
            this.Label1.Text = "User Name";
            // 
            // lblLogStatus
            // 
            this.lblLogStatus.AutoSize = true;
            this.lblLogStatus.Location = new System.Drawing.Point(73, 16);
            this.lblLogStatus.Name = "lblLogStatus";
            this.lblLogStatus.Size = new System.Drawing.Size(0, 13);
            this.lblLogStatus.TabIndex = 114;
            // 
            // grpbxLogin
            // 
            this.grpbxLogin.Controls.Add(this.tbxUN);
            this.grpbxLogin.Controls.Add(this.lblLogStatus);
            this.grpbxLogin.Controls.Add(this.Label1);
            this.grpbxLogin.Controls.Add(this.btnCancel);
            this.grpbxLogin.Controls.Add(this.Label2);
            this.grpbxLogin.Controls.Add(this.btnOK);
            this.grpbxLogin.Controls.Add(this.tbxPW);
            this.grpbxLogin.Location = new System.Drawing.Point(112, 109);
            this.grpbxLogin.Name = "grpbxLogin";
            this.grpbxLogin.Size = new System.Drawing.Size(231, 149);
            this.grpbxLogin.TabIndex = 115;
            this.grpbxLogin.TabStop = false;
            this.grpbxLogin.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(228, 440);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(71, 13);
            this.linkLabel1.TabIndex = 117;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.vendor.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 438);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(218, 16);
            this.label3.TabIndex = 116;
            this.label3.Text = "Contoso Systems";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 50;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "CASE";
            // 
            // SelCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(454, 459);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grpbxLogin);
            this.Controls.Add(this.grpbxSelComp);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SelCompany";
            this.Text = "Select Company";
            this.Load += new System.EventHandler(this.SelCompany_Load);
            this.Activated += new System.EventHandler(this.SelCompany_Activated);
            this.grpbxSelComp.ResumeLayout(false);
            this.grpbxSelComp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvComp).EndInit();
            this.grpbxLogin.ResumeLayout(false);
            this.grpbxLogin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        internal BackgroundWorker bkgrdStart;
        internal GroupBox grpbxSelComp;
        internal DataGridView dgvComp;
        private Label lblSrch;
        internal Button btnCancel;
        internal Button btnOK;
        internal TextBox tbxPW;
        internal TextBox tbxUN;
        internal Label Label2;
        internal Label Label1;
        private Label lblLogStatus;
        private GroupBox grpbxLogin;
        private LinkLabel linkLabel1;
        private Label label3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        internal Button btnAddCompany;
        internal Label lblVersion;
        internal Button btnRefresh;
        private System.Windows.Forms.ToolTip toolTip1;
        private Label lblRegType;
        private Label lblRegtype2;
    }
}
